namespace Cyvanor
{
    partial class GroupsDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.checkBoxGroupA = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupB = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupC = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupD = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupE = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupF = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.linkLabelCheckAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelCheckA = new System.Windows.Forms.LinkLabel();
            this.labelAb = new System.Windows.Forms.Label();
            this.labelAs = new System.Windows.Forms.Label();
            this.labelBs = new System.Windows.Forms.Label();
            this.labelBb = new System.Windows.Forms.Label();
            this.labelCs = new System.Windows.Forms.Label();
            this.labelCb = new System.Windows.Forms.Label();
            this.labelDs = new System.Windows.Forms.Label();
            this.labelDb = new System.Windows.Forms.Label();
            this.labelEs = new System.Windows.Forms.Label();
            this.labelEb = new System.Windows.Forms.Label();
            this.labelFs = new System.Windows.Forms.Label();
            this.labelFb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(7, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(144, 29);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Editt which groups the\r\nsymbol @@@@ is in. ";
            // 
            // checkBoxGroupA
            // 
            this.checkBoxGroupA.AutoSize = true;
            this.checkBoxGroupA.Location = new System.Drawing.Point(12, 60);
            this.checkBoxGroupA.Name = "checkBoxGroupA";
            this.checkBoxGroupA.Size = new System.Drawing.Size(33, 17);
            this.checkBoxGroupA.TabIndex = 1;
            this.checkBoxGroupA.Text = "&A";
            this.checkBoxGroupA.UseVisualStyleBackColor = true;
            this.checkBoxGroupA.CheckedChanged += new System.EventHandler(this.checkBoxGroup_CheckedChanged);
            // 
            // checkBoxGroupB
            // 
            this.checkBoxGroupB.AutoSize = true;
            this.checkBoxGroupB.Location = new System.Drawing.Point(10, 100);
            this.checkBoxGroupB.Name = "checkBoxGroupB";
            this.checkBoxGroupB.Size = new System.Drawing.Size(33, 17);
            this.checkBoxGroupB.TabIndex = 2;
            this.checkBoxGroupB.Text = "&B";
            this.checkBoxGroupB.UseVisualStyleBackColor = true;
            this.checkBoxGroupB.CheckedChanged += new System.EventHandler(this.checkBoxGroup_CheckedChanged);
            // 
            // checkBoxGroupC
            // 
            this.checkBoxGroupC.AutoSize = true;
            this.checkBoxGroupC.Location = new System.Drawing.Point(10, 148);
            this.checkBoxGroupC.Name = "checkBoxGroupC";
            this.checkBoxGroupC.Size = new System.Drawing.Size(33, 17);
            this.checkBoxGroupC.TabIndex = 3;
            this.checkBoxGroupC.Text = "&C";
            this.checkBoxGroupC.UseVisualStyleBackColor = true;
            this.checkBoxGroupC.CheckedChanged += new System.EventHandler(this.checkBoxGroup_CheckedChanged);
            // 
            // checkBoxGroupD
            // 
            this.checkBoxGroupD.AutoSize = true;
            this.checkBoxGroupD.Location = new System.Drawing.Point(9, 198);
            this.checkBoxGroupD.Name = "checkBoxGroupD";
            this.checkBoxGroupD.Size = new System.Drawing.Size(34, 17);
            this.checkBoxGroupD.TabIndex = 4;
            this.checkBoxGroupD.Text = "&D";
            this.checkBoxGroupD.UseVisualStyleBackColor = true;
            this.checkBoxGroupD.CheckedChanged += new System.EventHandler(this.checkBoxGroup_CheckedChanged);
            // 
            // checkBoxGroupE
            // 
            this.checkBoxGroupE.AutoSize = true;
            this.checkBoxGroupE.Location = new System.Drawing.Point(9, 247);
            this.checkBoxGroupE.Name = "checkBoxGroupE";
            this.checkBoxGroupE.Size = new System.Drawing.Size(33, 17);
            this.checkBoxGroupE.TabIndex = 5;
            this.checkBoxGroupE.Text = "&E";
            this.checkBoxGroupE.UseVisualStyleBackColor = true;
            this.checkBoxGroupE.CheckedChanged += new System.EventHandler(this.checkBoxGroup_CheckedChanged);
            // 
            // checkBoxGroupF
            // 
            this.checkBoxGroupF.AutoSize = true;
            this.checkBoxGroupF.Location = new System.Drawing.Point(9, 298);
            this.checkBoxGroupF.Name = "checkBoxGroupF";
            this.checkBoxGroupF.Size = new System.Drawing.Size(32, 17);
            this.checkBoxGroupF.TabIndex = 6;
            this.checkBoxGroupF.Text = "&F";
            this.checkBoxGroupF.UseVisualStyleBackColor = true;
            this.checkBoxGroupF.CheckedChanged += new System.EventHandler(this.checkBoxGroup_CheckedChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(282, 362);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "&Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // linkLabelCheckAll
            // 
            this.linkLabelCheckAll.AutoSize = true;
            this.linkLabelCheckAll.Location = new System.Drawing.Point(91, 367);
            this.linkLabelCheckAll.Name = "linkLabelCheckAll";
            this.linkLabelCheckAll.Size = new System.Drawing.Size(60, 13);
            this.linkLabelCheckAll.TabIndex = 8;
            this.linkLabelCheckAll.TabStop = true;
            this.linkLabelCheckAll.Text = "Check ALL";
            this.linkLabelCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckAll_LinkClicked);
            // 
            // linkLabelCheckA
            // 
            this.linkLabelCheckA.AutoSize = true;
            this.linkLabelCheckA.Location = new System.Drawing.Point(9, 367);
            this.linkLabelCheckA.Name = "linkLabelCheckA";
            this.linkLabelCheckA.Size = new System.Drawing.Size(38, 13);
            this.linkLabelCheckA.TabIndex = 9;
            this.linkLabelCheckA.TabStop = true;
            this.linkLabelCheckA.Text = "Only A";
            this.linkLabelCheckA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckA_LinkClicked);
            // 
            // labelAb
            // 
            this.labelAb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAb.Location = new System.Drawing.Point(51, 57);
            this.labelAb.Name = "labelAb";
            this.labelAb.Size = new System.Drawing.Size(303, 23);
            this.labelAb.TabIndex = 10;
            this.labelAb.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelAs
            // 
            this.labelAs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAs.Location = new System.Drawing.Point(51, 77);
            this.labelAs.Name = "labelAs";
            this.labelAs.Size = new System.Drawing.Size(303, 20);
            this.labelAs.TabIndex = 11;
            this.labelAs.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelBs
            // 
            this.labelBs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBs.Location = new System.Drawing.Point(49, 119);
            this.labelBs.Name = "labelBs";
            this.labelBs.Size = new System.Drawing.Size(303, 20);
            this.labelBs.TabIndex = 13;
            this.labelBs.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelBb
            // 
            this.labelBb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBb.Location = new System.Drawing.Point(49, 99);
            this.labelBb.Name = "labelBb";
            this.labelBb.Size = new System.Drawing.Size(303, 23);
            this.labelBb.TabIndex = 12;
            this.labelBb.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelCs
            // 
            this.labelCs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCs.Location = new System.Drawing.Point(49, 167);
            this.labelCs.Name = "labelCs";
            this.labelCs.Size = new System.Drawing.Size(303, 20);
            this.labelCs.TabIndex = 15;
            this.labelCs.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelCb
            // 
            this.labelCb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCb.Location = new System.Drawing.Point(49, 147);
            this.labelCb.Name = "labelCb";
            this.labelCb.Size = new System.Drawing.Size(303, 23);
            this.labelCb.TabIndex = 14;
            this.labelCb.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelDs
            // 
            this.labelDs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDs.Location = new System.Drawing.Point(49, 217);
            this.labelDs.Name = "labelDs";
            this.labelDs.Size = new System.Drawing.Size(303, 20);
            this.labelDs.TabIndex = 17;
            this.labelDs.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelDb
            // 
            this.labelDb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDb.Location = new System.Drawing.Point(49, 197);
            this.labelDb.Name = "labelDb";
            this.labelDb.Size = new System.Drawing.Size(303, 23);
            this.labelDb.TabIndex = 16;
            this.labelDb.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelEs
            // 
            this.labelEs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEs.Location = new System.Drawing.Point(49, 266);
            this.labelEs.Name = "labelEs";
            this.labelEs.Size = new System.Drawing.Size(303, 20);
            this.labelEs.TabIndex = 19;
            this.labelEs.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelEb
            // 
            this.labelEb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEb.Location = new System.Drawing.Point(49, 246);
            this.labelEb.Name = "labelEb";
            this.labelEb.Size = new System.Drawing.Size(303, 23);
            this.labelEb.TabIndex = 18;
            this.labelEb.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelFs
            // 
            this.labelFs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFs.Location = new System.Drawing.Point(49, 317);
            this.labelFs.Name = "labelFs";
            this.labelFs.Size = new System.Drawing.Size(303, 20);
            this.labelFs.TabIndex = 21;
            this.labelFs.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // labelFb
            // 
            this.labelFb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFb.Location = new System.Drawing.Point(49, 297);
            this.labelFb.Name = "labelFb";
            this.labelFb.Size = new System.Drawing.Size(303, 23);
            this.labelFb.TabIndex = 20;
            this.labelFb.Text = "WWWWWWWWWW.WWWWWWWWWW.WWWWWWWWWW.WW";
            // 
            // GroupsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 397);
            this.Controls.Add(this.labelFs);
            this.Controls.Add(this.labelFb);
            this.Controls.Add(this.labelEs);
            this.Controls.Add(this.labelEb);
            this.Controls.Add(this.labelDs);
            this.Controls.Add(this.labelDb);
            this.Controls.Add(this.labelCs);
            this.Controls.Add(this.labelCb);
            this.Controls.Add(this.labelBs);
            this.Controls.Add(this.labelBb);
            this.Controls.Add(this.labelAs);
            this.Controls.Add(this.labelAb);
            this.Controls.Add(this.linkLabelCheckA);
            this.Controls.Add(this.linkLabelCheckAll);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkBoxGroupF);
            this.Controls.Add(this.checkBoxGroupE);
            this.Controls.Add(this.checkBoxGroupD);
            this.Controls.Add(this.checkBoxGroupC);
            this.Controls.Add(this.checkBoxGroupB);
            this.Controls.Add(this.checkBoxGroupA);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GroupsDlg";
            this.Text = "Brirodor - Edit Groups";
            this.Load += new System.EventHandler(this.GroupsDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.CheckBox checkBoxGroupA;
        private System.Windows.Forms.CheckBox checkBoxGroupB;
        private System.Windows.Forms.CheckBox checkBoxGroupC;
        private System.Windows.Forms.CheckBox checkBoxGroupD;
        private System.Windows.Forms.CheckBox checkBoxGroupE;
        private System.Windows.Forms.CheckBox checkBoxGroupF;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.LinkLabel linkLabelCheckAll;
        private System.Windows.Forms.LinkLabel linkLabelCheckA;
        private System.Windows.Forms.Label labelAb;
        private System.Windows.Forms.Label labelAs;
        private System.Windows.Forms.Label labelBs;
        private System.Windows.Forms.Label labelBb;
        private System.Windows.Forms.Label labelCs;
        private System.Windows.Forms.Label labelCb;
        private System.Windows.Forms.Label labelDs;
        private System.Windows.Forms.Label labelDb;
        private System.Windows.Forms.Label labelEs;
        private System.Windows.Forms.Label labelEb;
        private System.Windows.Forms.Label labelFs;
        private System.Windows.Forms.Label labelFb;
    }
}
