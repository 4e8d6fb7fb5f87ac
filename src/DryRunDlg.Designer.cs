namespace Cyvanor
{
    partial class DryRunDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DryRunDlg));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonDryRunit = new System.Windows.Forms.Button();
            this.numericUpDownNYears = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridViewDry = new System.Windows.Forms.DataGridView();
            this.N = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Buy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelABCCounts = new System.Windows.Forms.Label();
            this.labelDEFCounts = new System.Windows.Forms.Label();
            this.buttonHelpDryRun = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDry)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 395);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 49);
            this.label1.TabIndex = 2;
            this.label1.Text = "abc\r\ndef\r\n";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(219, 395);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 49);
            this.label2.TabIndex = 3;
            this.label2.Text = "123\r\n456";
            // 
            // buttonDryRunit
            // 
            this.buttonDryRunit.Location = new System.Drawing.Point(605, 410);
            this.buttonDryRunit.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDryRunit.Name = "buttonDryRunit";
            this.buttonDryRunit.Size = new System.Drawing.Size(99, 34);
            this.buttonDryRunit.TabIndex = 8;
            this.buttonDryRunit.Text = "&Run";
            this.buttonDryRunit.UseVisualStyleBackColor = true;
            this.buttonDryRunit.Click += new System.EventHandler(this.buttonDryRunit_Click);
            // 
            // numericUpDownNYears
            // 
            this.numericUpDownNYears.Location = new System.Drawing.Point(650, 386);
            this.numericUpDownNYears.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDownNYears.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownNYears.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownNYears.Name = "numericUpDownNYears";
            this.numericUpDownNYears.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownNYears.TabIndex = 7;
            this.numericUpDownNYears.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(604, 388);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Years";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MediumBlue;
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(584, 49);
            this.label4.TabIndex = 0;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // dataGridViewDry
            // 
            this.dataGridViewDry.AllowUserToAddRows = false;
            this.dataGridViewDry.AllowUserToDeleteRows = false;
            this.dataGridViewDry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.N,
            this.Date,
            this.Order,
            this.Symbol,
            this.Rule,
            this.Buy,
            this.Sell,
            this.PL});
            this.dataGridViewDry.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewDry.EnableHeadersVisualStyles = false;
            this.dataGridViewDry.Location = new System.Drawing.Point(3, 62);
            this.dataGridViewDry.MultiSelect = false;
            this.dataGridViewDry.Name = "dataGridViewDry";
            this.dataGridViewDry.ReadOnly = true;
            this.dataGridViewDry.RowHeadersVisible = false;
            this.dataGridViewDry.Size = new System.Drawing.Size(701, 319);
            this.dataGridViewDry.TabIndex = 1;
            // 
            // N
            // 
            this.N.HeaderText = "N";
            this.N.MinimumWidth = 60;
            this.N.Name = "N";
            this.N.ReadOnly = true;
            this.N.Width = 60;
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.MaxInputLength = 10;
            this.Date.MinimumWidth = 90;
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 90;
            // 
            // Order
            // 
            this.Order.HeaderText = "Order#";
            this.Order.MinimumWidth = 100;
            this.Order.Name = "Order";
            this.Order.ReadOnly = true;
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.MaxInputLength = 32;
            this.Symbol.MinimumWidth = 60;
            this.Symbol.Name = "Symbol";
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 60;
            // 
            // Rule
            // 
            this.Rule.HeaderText = "Rule";
            this.Rule.MaxInputLength = 32;
            this.Rule.MinimumWidth = 100;
            this.Rule.Name = "Rule";
            this.Rule.ReadOnly = true;
            // 
            // Buy
            // 
            this.Buy.HeaderText = "Buy";
            this.Buy.MaxInputLength = 32;
            this.Buy.MinimumWidth = 90;
            this.Buy.Name = "Buy";
            this.Buy.ReadOnly = true;
            this.Buy.Width = 90;
            // 
            // Sell
            // 
            this.Sell.HeaderText = "Sell";
            this.Sell.MaxInputLength = 32;
            this.Sell.MinimumWidth = 90;
            this.Sell.Name = "Sell";
            this.Sell.ReadOnly = true;
            this.Sell.Width = 90;
            // 
            // PL
            // 
            this.PL.HeaderText = "PL";
            this.PL.MaxInputLength = 32;
            this.PL.MinimumWidth = 90;
            this.PL.Name = "PL";
            this.PL.ReadOnly = true;
            this.PL.Width = 90;
            // 
            // labelABCCounts
            // 
            this.labelABCCounts.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelABCCounts.Location = new System.Drawing.Point(464, 395);
            this.labelABCCounts.Name = "labelABCCounts";
            this.labelABCCounts.Size = new System.Drawing.Size(63, 49);
            this.labelABCCounts.TabIndex = 4;
            this.labelABCCounts.Text = "A 88,888\r\nB\r\nC";
            // 
            // labelDEFCounts
            // 
            this.labelDEFCounts.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDEFCounts.Location = new System.Drawing.Point(524, 395);
            this.labelDEFCounts.Name = "labelDEFCounts";
            this.labelDEFCounts.Size = new System.Drawing.Size(63, 49);
            this.labelDEFCounts.TabIndex = 5;
            this.labelDEFCounts.Text = "A 88,888\r\nB\r\nC";
            // 
            // buttonHelpDryRun
            // 
            this.buttonHelpDryRun.Image = global::Cyvanor.Properties.Resources.question_icon32x32;
            this.buttonHelpDryRun.Location = new System.Drawing.Point(665, 10);
            this.buttonHelpDryRun.Name = "buttonHelpDryRun";
            this.buttonHelpDryRun.Size = new System.Drawing.Size(32, 32);
            this.buttonHelpDryRun.TabIndex = 53;
            this.buttonHelpDryRun.UseVisualStyleBackColor = true;
            this.buttonHelpDryRun.Click += new System.EventHandler(this.buttonHelpDryRun_Click);
            // 
            // DryRunDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 449);
            this.Controls.Add(this.buttonHelpDryRun);
            this.Controls.Add(this.labelDEFCounts);
            this.Controls.Add(this.labelABCCounts);
            this.Controls.Add(this.dataGridViewDry);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownNYears);
            this.Controls.Add(this.buttonDryRunit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DryRunDlg";
            this.Text = "Brirodor - Dry Run";
            this.Load += new System.EventHandler(this.DryRunDlg_Load);
            this.Shown += new System.EventHandler(this.DryRunDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonDryRunit;
        private System.Windows.Forms.NumericUpDown numericUpDownNYears;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridViewDry;
        private System.Windows.Forms.Label labelABCCounts;
        private System.Windows.Forms.Label labelDEFCounts;
        private System.Windows.Forms.Button buttonHelpDryRun;
        private System.Windows.Forms.DataGridViewTextBoxColumn N;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Order;
        private System.Windows.Forms.DataGridViewTextBoxColumn Symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rule;
        private System.Windows.Forms.DataGridViewTextBoxColumn Buy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sell;
        private System.Windows.Forms.DataGridViewTextBoxColumn PL;
    }
}
