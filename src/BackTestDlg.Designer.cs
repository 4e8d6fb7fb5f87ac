namespace Cyvanor
{
    partial class BackTestDlg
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackTestDlg));
            this.chartU = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelInfo1 = new System.Windows.Forms.Label();
            this.labelPL = new System.Windows.Forms.Label();
            this.buttonHelpBacktest = new System.Windows.Forms.Button();
            this.checkBoxVolSMA = new System.Windows.Forms.CheckBox();
            this.labelInfo2 = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.comboBoxTimeSpan = new System.Windows.Forms.ComboBox();
            this.labelHelptext = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chartU)).BeginInit();
            this.SuspendLayout();
            // 
            // chartU
            // 
            this.chartU.BackColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX2.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.Name = "ChartArea1";
            this.chartU.ChartAreas.Add(chartArea1);
            this.chartU.Location = new System.Drawing.Point(-3, 74);
            this.chartU.Name = "chartU";
            series1.ChartArea = "ChartArea1";
            series1.Name = "Series1";
            this.chartU.Series.Add(series1);
            this.chartU.Size = new System.Drawing.Size(970, 517);
            this.chartU.TabIndex = 2;
            this.chartU.Text = "chart1";
            this.chartU.Click += new System.EventHandler(this.chartU_Click);
            this.chartU.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartU_MouseDoubleClick);
            this.chartU.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartU_MouseMove);
            // 
            // labelInfo1
            // 
            this.labelInfo1.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo1.Location = new System.Drawing.Point(497, 9);
            this.labelInfo1.Name = "labelInfo1";
            this.labelInfo1.Size = new System.Drawing.Size(218, 62);
            this.labelInfo1.TabIndex = 8;
            this.labelInfo1.Text = "A\r\nB\r\nC\r\nD";
            // 
            // labelPL
            // 
            this.labelPL.BackColor = System.Drawing.Color.Transparent;
            this.labelPL.Location = new System.Drawing.Point(9, 9);
            this.labelPL.Name = "labelPL";
            this.labelPL.Size = new System.Drawing.Size(482, 62);
            this.labelPL.TabIndex = 9;
            this.labelPL.Text = "1\r\n2\r\n3\r\n4";
            // 
            // buttonHelpBacktest
            // 
            this.buttonHelpBacktest.Image = global::Cyvanor.Properties.Resources.question_icon32x32;
            this.buttonHelpBacktest.Location = new System.Drawing.Point(12, 597);
            this.buttonHelpBacktest.Name = "buttonHelpBacktest";
            this.buttonHelpBacktest.Size = new System.Drawing.Size(32, 32);
            this.buttonHelpBacktest.TabIndex = 10;
            this.buttonHelpBacktest.UseVisualStyleBackColor = true;
            this.buttonHelpBacktest.Click += new System.EventHandler(this.buttonHelpBacktest_Click);
            // 
            // checkBoxVolSMA
            // 
            this.checkBoxVolSMA.AutoSize = true;
            this.checkBoxVolSMA.Location = new System.Drawing.Point(580, 604);
            this.checkBoxVolSMA.Name = "checkBoxVolSMA";
            this.checkBoxVolSMA.Size = new System.Drawing.Size(141, 17);
            this.checkBoxVolSMA.TabIndex = 11;
            this.checkBoxVolSMA.Text = "Volume / (50 Day  SMA)";
            this.checkBoxVolSMA.UseVisualStyleBackColor = true;
            this.checkBoxVolSMA.CheckedChanged += new System.EventHandler(this.checkBoxVolSMA_CheckedChanged);
            // 
            // labelInfo2
            // 
            this.labelInfo2.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo2.Location = new System.Drawing.Point(721, 9);
            this.labelInfo2.Name = "labelInfo2";
            this.labelInfo2.Size = new System.Drawing.Size(218, 62);
            this.labelInfo2.TabIndex = 12;
            this.labelInfo2.Text = "E\r\nF\r\nG\r\nH";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Checked = false;
            this.dateTimePickerStart.CustomFormat = "yyyy-MM";
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStart.Location = new System.Drawing.Point(755, 601);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(80, 20);
            this.dateTimePickerStart.TabIndex = 13;
            this.dateTimePickerStart.Value = new System.DateTime(2018, 1, 4, 22, 3, 0, 0);
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            // 
            // comboBoxTimeSpan
            // 
            this.comboBoxTimeSpan.FormattingEnabled = true;
            this.comboBoxTimeSpan.Items.AddRange(new object[] {
            "1 Month",
            "3 Months",
            "6 Months",
            "1 Year",
            "2 Years",
            "3 Years",
            "4 Years",
            "5 Year"});
            this.comboBoxTimeSpan.Location = new System.Drawing.Point(855, 601);
            this.comboBoxTimeSpan.Name = "comboBoxTimeSpan";
            this.comboBoxTimeSpan.Size = new System.Drawing.Size(72, 21);
            this.comboBoxTimeSpan.TabIndex = 14;
            this.comboBoxTimeSpan.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeSpan_SelectedIndexChanged);
            // 
            // labelHelptext
            // 
            this.labelHelptext.AutoSize = true;
            this.labelHelptext.ForeColor = System.Drawing.Color.Navy;
            this.labelHelptext.Location = new System.Drawing.Point(219, 597);
            this.labelHelptext.Name = "labelHelptext";
            this.labelHelptext.Size = new System.Drawing.Size(181, 26);
            this.labelHelptext.TabIndex = 15;
            this.labelHelptext.Text = "Left double click on chart to zoom in \r\nRight double click to zoom out";
            // 
            // BackTestDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 637);
            this.Controls.Add(this.labelHelptext);
            this.Controls.Add(this.comboBoxTimeSpan);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.labelInfo2);
            this.Controls.Add(this.checkBoxVolSMA);
            this.Controls.Add(this.buttonHelpBacktest);
            this.Controls.Add(this.labelPL);
            this.Controls.Add(this.labelInfo1);
            this.Controls.Add(this.chartU);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BackTestDlg";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Brirodor - Backtest Stock";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BackTest_FormClosed);
            this.Load += new System.EventHandler(this.BackTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartU)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chartU;
        private System.Windows.Forms.Label labelInfo1;
        private System.Windows.Forms.Label labelPL;
        private System.Windows.Forms.Button buttonHelpBacktest;
        private System.Windows.Forms.CheckBox checkBoxVolSMA;
        private System.Windows.Forms.Label labelInfo2;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.ComboBox comboBoxTimeSpan;
        private System.Windows.Forms.Label labelHelptext;
    }
}
