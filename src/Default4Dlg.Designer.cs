namespace Cyvanor
{
    partial class Default4Dlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonConservative = new System.Windows.Forms.Button();
            this.buttonVeryConservative = new System.Windows.Forms.Button();
            this.buttonModerate = new System.Windows.Forms.Button();
            this.buttonAgressive = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonConservative
            // 
            this.buttonConservative.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonConservative.Location = new System.Drawing.Point(12, 69);
            this.buttonConservative.Name = "buttonConservative";
            this.buttonConservative.Size = new System.Drawing.Size(206, 51);
            this.buttonConservative.TabIndex = 1;
            this.buttonConservative.Text = "Default #&2";
            this.buttonConservative.UseVisualStyleBackColor = false;
            this.buttonConservative.Click += new System.EventHandler(this.buttonConservative_Click);
            // 
            // buttonVeryConservative
            // 
            this.buttonVeryConservative.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonVeryConservative.Location = new System.Drawing.Point(12, 12);
            this.buttonVeryConservative.Name = "buttonVeryConservative";
            this.buttonVeryConservative.Size = new System.Drawing.Size(206, 51);
            this.buttonVeryConservative.TabIndex = 0;
            this.buttonVeryConservative.Text = "Default #&1";
            this.buttonVeryConservative.UseVisualStyleBackColor = false;
            this.buttonVeryConservative.Click += new System.EventHandler(this.buttonStingy_Click);
            // 
            // buttonModerate
            // 
            this.buttonModerate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonModerate.Location = new System.Drawing.Point(12, 126);
            this.buttonModerate.Name = "buttonModerate";
            this.buttonModerate.Size = new System.Drawing.Size(206, 51);
            this.buttonModerate.TabIndex = 2;
            this.buttonModerate.Text = "Default #&3";
            this.buttonModerate.UseVisualStyleBackColor = false;
            this.buttonModerate.Click += new System.EventHandler(this.buttonModerate_Click);
            // 
            // buttonAgressive
            // 
            this.buttonAgressive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.buttonAgressive.Location = new System.Drawing.Point(12, 183);
            this.buttonAgressive.Name = "buttonAgressive";
            this.buttonAgressive.Size = new System.Drawing.Size(206, 51);
            this.buttonAgressive.TabIndex = 3;
            this.buttonAgressive.Text = "Default #&4";
            this.buttonAgressive.UseVisualStyleBackColor = false;
            this.buttonAgressive.Click += new System.EventHandler(this.buttonAgressive_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(12, 241);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(206, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Default4Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(228, 276);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAgressive);
            this.Controls.Add(this.buttonModerate);
            this.Controls.Add(this.buttonVeryConservative);
            this.Controls.Add(this.buttonConservative);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Default4Dlg";
            this.Text = "Brirodor - Set Defaults";
            this.Load += new System.EventHandler(this.BuyDefaultDlg_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonConservative;
        private System.Windows.Forms.Button buttonVeryConservative;
        private System.Windows.Forms.Button buttonModerate;
        private System.Windows.Forms.Button buttonAgressive;
        private System.Windows.Forms.Button buttonCancel;
    }
}
