namespace Cyvanor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridViewBuyCompoundInterest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Months,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn8});
            this.dataGridViewBuyCompoundInterest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewBuyCompoundInterest.GridColor = System.Drawing.Color.Blue;
            this.dataGridViewBuyCompoundInterest.Location = new System.Drawing.Point(800, 65);
            this.dataGridViewBuyCompoundInterest.MultiSelect = false;
            this.dataGridViewBuyCompoundInterest.Name = "dataGridViewBuyCompoundInterest";
            this.dataGridViewBuyCompoundInterest.ReadOnly = true;
            this.dataGridViewBuyCompoundInterest.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewBuyCompoundInterest.RowHeadersVisible = false;
            this.dataGridViewBuyCompoundInterest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewBuyCompoundInterest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBuyCompoundInterest.ShowEditingIcon = false;
            this.dataGridViewBuyCompoundInterest.Size = new System.Drawing.Size(166, 397);
            this.dataGridViewBuyCompoundInterest.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dataGridViewBuyCompoundInterest, "Education Display Showing\r\nThe magic of compound Interests");
            // 
            // Months
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Months.DefaultCellStyle = dataGridViewCellStyle1;
            this.Months.HeaderText = "Months";
            this.Months.MaxInputLength = 10;
            this.Months.MinimumWidth = 46;
            this.Months.Name = "Months";
            this.Months.ReadOnly = true;
            this.Months.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Months.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Months.Width = 46;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn6.HeaderText = "Monthly";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 16;
            this.dataGridViewTextBoxColumn6.MinimumWidth = 46;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 46;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn8.HeaderText = "Simple";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 16;
            this.dataGridViewTextBoxColumn8.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 90;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(891, 479);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Dry Run...";
            this.toolTip1.SetToolTip(this.button1, "Open Dry Run dialog ");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonDryRun_Click);
            // 
            // comboBoxBuyGroup
            // 
            this.comboBoxBuyGroup.FormattingEnabled = true;
            this.comboBoxBuyGroup.Items.AddRange(new object[] {
            "Group A",
            "Group B",
            "Group C",
            "Group D",
            "Group E",
            "Group F"});
            this.comboBoxBuyGroup.Location = new System.Drawing.Point(29, 13);
            this.comboBoxBuyGroup.Name = "comboBoxBuyGroup";
            this.comboBoxBuyGroup.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBuyGroup.TabIndex = 0;
            this.comboBoxBuyGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxBuyGroup_SelectedIndexChanged);
            // 
            // groupBoxBuyABCDEF
            // 
            this.groupBoxBuyABCDEF.BackColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuy52wklowupper);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuy52wkBottomHi);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuy52wklotext);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuy52wkBottomLow);
            this.groupBoxBuyABCDEF.Controls.Add(this.radioButtonBuy52wkBottom);
            this.groupBoxBuyABCDEF.Controls.Add(this.radioButtonBuy52wkRange);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyname);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuymovingavg);
            this.groupBoxBuyABCDEF.Controls.Add(this.checkBoxBuyEnable);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuyRsiCrossDays);
            this.groupBoxBuyABCDEF.Controls.Add(this.textBoxBuyName);
            this.groupBoxBuyABCDEF.Controls.Add(this.buttonBuySaveTest);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuyRsiCrossValue);
            this.groupBoxBuyABCDEF.Controls.Add(this.comboBoxBuyMA2);
            this.groupBoxBuyABCDEF.Controls.Add(this.comboBoxBuyMA1);
            this.groupBoxBuyABCDEF.Controls.Add(this.checkBoxBuyAutoBacktest);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuy2ndma);
            this.groupBoxBuyABCDEF.Controls.Add(this.comboBoxBuyRsiCrossOAB);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyrsicrossdays);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyandrsicross);
            this.groupBoxBuyABCDEF.Controls.Add(this.buttonBuyDefaults);
            this.groupBoxBuyABCDEF.Controls.Add(this.comboBoxBuyOBV);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyonbalancevolume);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuy3dots);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuyRsiRangeMax);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyema);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyusing);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuySlopeEmaDays);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuySlopeDays);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuypossloeago);
            this.groupBoxBuyABCDEF.Controls.Add(this.comboBoxBuyMA3);
            this.groupBoxBuyABCDEF.Controls.Add(this.comboBoxBuyBollinger);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyandBollenger);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuyVolPercentage);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuydaysaverage);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuyVolDays);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuypercoflast);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuypercbelow52wkhigh);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuy52WkHi);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuypercabove52wklow);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuy52WkLo);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyrsirangedays);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuyRsiRangeDays);
            this.groupBoxBuyABCDEF.Controls.Add(this.numericUpDownBuyRsiRangeMin);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyanddojipattern);
            this.groupBoxBuyABCDEF.Controls.Add(this.comboBoxBuyDoji);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyvolumehigherby);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyabove);
            this.groupBoxBuyABCDEF.Controls.Add(this.labelBuyandrsirange);
            this.groupBoxBuyABCDEF.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxBuyABCDEF.Location = new System.Drawing.Point(28, 45);
            this.groupBoxBuyABCDEF.Name = "groupBoxBuyABCDEF";
            this.groupBoxBuyABCDEF.Size = new System.Drawing.Size(740, 433);
            this.groupBoxBuyABCDEF.TabIndex = 25;
            this.groupBoxBuyABCDEF.TabStop = false;
            this.groupBoxBuyABCDEF.Text = "Buy Rules (All Rules must be True)";
            // 
            // labelBuy52wklowupper
            // 
            this.labelBuy52wklowupper.AutoSize = true;
            this.labelBuy52wklowupper.ForeColor = System.Drawing.Color.LightCoral;
            this.labelBuy52wklowupper.Location = new System.Drawing.Point(467, 194);
            this.labelBuy52wklowupper.Name = "labelBuy52wklowupper";
            this.labelBuy52wklowupper.Size = new System.Drawing.Size(129, 13);
            this.labelBuy52wklowupper.TabIndex = 49;
            this.labelBuy52wklowupper.Text = "% above the 52 week low";
            // 
            // numericUpDownBuy52wkBottomHi
            // 
            this.numericUpDownBuy52wkBottomHi.Location = new System.Drawing.Point(405, 192);
            this.numericUpDownBuy52wkBottomHi.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numericUpDownBuy52wkBottomHi.Name = "numericUpDownBuy52wkBottomHi";
            this.numericUpDownBuy52wkBottomHi.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownBuy52wkBottomHi.TabIndex = 48;
            this.numericUpDownBuy52wkBottomHi.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownBuy52wkBottomHi.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuy52wklotext
            // 
            this.labelBuy52wklotext.AutoSize = true;
            this.labelBuy52wklotext.ForeColor = System.Drawing.Color.LightCoral;
            this.labelBuy52wklotext.Location = new System.Drawing.Point(188, 194);
            this.labelBuy52wklotext.Name = "labelBuy52wklotext";
            this.labelBuy52wklotext.Size = new System.Drawing.Size(211, 13);
            this.labelBuy52wklotext.TabIndex = 47;
            this.labelBuy52wklotext.Text = "% or less below 52 week low and less than ";
            // 
            // numericUpDownBuy52wkBottomLow
            // 
            this.numericUpDownBuy52wkBottomLow.Location = new System.Drawing.Point(127, 190);
            this.numericUpDownBuy52wkBottomLow.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownBuy52wkBottomLow.Name = "numericUpDownBuy52wkBottomLow";
            this.numericUpDownBuy52wkBottomLow.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownBuy52wkBottomLow.TabIndex = 46;
            this.numericUpDownBuy52wkBottomLow.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownBuy52wkBottomLow.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // radioButtonBuy52wkBottom
            // 
            this.radioButtonBuy52wkBottom.AutoSize = true;
            this.radioButtonBuy52wkBottom.ForeColor = System.Drawing.Color.LightCoral;
            this.radioButtonBuy52wkBottom.Location = new System.Drawing.Point(13, 192);
            this.radioButtonBuy52wkBottom.Name = "radioButtonBuy52wkBottom";
            this.radioButtonBuy52wkBottom.Size = new System.Drawing.Size(102, 17);
            this.radioButtonBuy52wkBottom.TabIndex = 45;
            this.radioButtonBuy52wkBottom.TabStop = true;
            this.radioButtonBuy52wkBottom.Text = "52 week Bottom";
            this.radioButtonBuy52wkBottom.UseVisualStyleBackColor = true;
            this.radioButtonBuy52wkBottom.CheckedChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // radioButtonBuy52wkRange
            // 
            this.radioButtonBuy52wkRange.AutoSize = true;
            this.radioButtonBuy52wkRange.ForeColor = System.Drawing.Color.LightGreen;
            this.radioButtonBuy52wkRange.Location = new System.Drawing.Point(13, 156);
            this.radioButtonBuy52wkRange.Name = "radioButtonBuy52wkRange";
            this.radioButtonBuy52wkRange.Size = new System.Drawing.Size(101, 17);
            this.radioButtonBuy52wkRange.TabIndex = 44;
            this.radioButtonBuy52wkRange.TabStop = true;
            this.radioButtonBuy52wkRange.Text = "52 week Range";
            this.radioButtonBuy52wkRange.UseVisualStyleBackColor = true;
            this.radioButtonBuy52wkRange.CheckedChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyname
            // 
            this.labelBuyname.AutoSize = true;
            this.labelBuyname.ForeColor = System.Drawing.Color.Gold;
            this.labelBuyname.Location = new System.Drawing.Point(131, 21);
            this.labelBuyname.Name = "labelBuyname";
            this.labelBuyname.Size = new System.Drawing.Size(35, 13);
            this.labelBuyname.TabIndex = 1;
            this.labelBuyname.Text = "Name";
            // 
            // labelBuymovingavg
            // 
            this.labelBuymovingavg.AutoSize = true;
            this.labelBuymovingavg.ForeColor = System.Drawing.Color.Azure;
            this.labelBuymovingavg.Location = new System.Drawing.Point(3, 52);
            this.labelBuymovingavg.Name = "labelBuymovingavg";
            this.labelBuymovingavg.Size = new System.Drawing.Size(101, 13);
            this.labelBuymovingavg.TabIndex = 3;
            this.labelBuymovingavg.Text = "1st Moving average";
            // 
            // checkBoxBuyEnable
            // 
            this.checkBoxBuyEnable.AutoSize = true;
            this.checkBoxBuyEnable.ForeColor = System.Drawing.Color.Gold;
            this.checkBoxBuyEnable.Location = new System.Drawing.Point(20, 20);
            this.checkBoxBuyEnable.Name = "checkBoxBuyEnable";
            this.checkBoxBuyEnable.Size = new System.Drawing.Size(84, 17);
            this.checkBoxBuyEnable.TabIndex = 0;
            this.checkBoxBuyEnable.Text = "Eanble Rule";
            this.checkBoxBuyEnable.UseVisualStyleBackColor = true;
            this.checkBoxBuyEnable.CheckedChanged += new System.EventHandler(this.checkBoxBuyEnable_CheckedChanged);
            // 
            // numericUpDownBuyRsiCrossDays
            // 
            this.numericUpDownBuyRsiCrossDays.Location = new System.Drawing.Point(346, 116);
            this.numericUpDownBuyRsiCrossDays.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownBuyRsiCrossDays.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownBuyRsiCrossDays.Name = "numericUpDownBuyRsiCrossDays";
            this.numericUpDownBuyRsiCrossDays.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownBuyRsiCrossDays.TabIndex = 21;
            this.numericUpDownBuyRsiCrossDays.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.numericUpDownBuyRsiCrossDays.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // textBoxBuyName
            // 
            this.textBoxBuyName.Location = new System.Drawing.Point(177, 17);
            this.textBoxBuyName.MaxLength = 25;
            this.textBoxBuyName.Name = "textBoxBuyName";
            this.textBoxBuyName.Size = new System.Drawing.Size(167, 20);
            this.textBoxBuyName.TabIndex = 2;
            this.textBoxBuyName.TextChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // buttonBuySaveTest
            // 
            this.buttonBuySaveTest.ForeColor = System.Drawing.Color.Black;
            this.buttonBuySaveTest.Location = new System.Drawing.Point(610, 385);
            this.buttonBuySaveTest.Name = "buttonBuySaveTest";
            this.buttonBuySaveTest.Size = new System.Drawing.Size(115, 39);
            this.buttonBuySaveTest.TabIndex = 43;
            this.buttonBuySaveTest.Text = "&Backtest...";
            this.buttonBuySaveTest.UseVisualStyleBackColor = true;
            this.buttonBuySaveTest.Click += new System.EventHandler(this.buttonBuyBacktest_Click);
            // 
            // numericUpDownBuyRsiCrossValue
            // 
            this.numericUpDownBuyRsiCrossValue.Location = new System.Drawing.Point(191, 116);
            this.numericUpDownBuyRsiCrossValue.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numericUpDownBuyRsiCrossValue.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownBuyRsiCrossValue.Name = "numericUpDownBuyRsiCrossValue";
            this.numericUpDownBuyRsiCrossValue.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownBuyRsiCrossValue.TabIndex = 19;
            this.numericUpDownBuyRsiCrossValue.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownBuyRsiCrossValue.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // comboBoxBuyMA2
            // 
            this.comboBoxBuyMA2.FormattingEnabled = true;
            this.comboBoxBuyMA2.Items.AddRange(new object[] {
            "Off",
            "9 Day SMA",
            "10 Day SMA",
            "11 Day SMA",
            "12 Day SMA",
            "13 Day SMA",
            "14 Day SMA",
            "15 Day SMA",
            "9 Day EMA",
            "10 Day EMA",
            "11 Day EMA",
            "12 Day EMA",
            "13 Day EMA",
            "14 Day EMA",
            "15 Day EMA"});
            this.comboBoxBuyMA2.Location = new System.Drawing.Point(346, 49);
            this.comboBoxBuyMA2.Name = "comboBoxBuyMA2";
            this.comboBoxBuyMA2.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBuyMA2.TabIndex = 6;
            this.comboBoxBuyMA2.SelectedIndexChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // comboBoxBuyMA1
            // 
            this.comboBoxBuyMA1.FormattingEnabled = true;
            this.comboBoxBuyMA1.Items.AddRange(new object[] {
            "Off",
            "3 Day SMA",
            "4 Day SMA",
            "5 Day SMA",
            "6 Day SMA",
            "7 Day SMA",
            "8 Day SMA",
            "3 Day EMA",
            "4 Day EMA",
            "5 Day EMA",
            "6 Day EMA",
            "7 Day EMA",
            "8 Day EMA"});
            this.comboBoxBuyMA1.Location = new System.Drawing.Point(107, 49);
            this.comboBoxBuyMA1.Name = "comboBoxBuyMA1";
            this.comboBoxBuyMA1.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBuyMA1.TabIndex = 4;
            this.comboBoxBuyMA1.SelectedIndexChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // checkBoxBuyAutoBacktest
            // 
            this.checkBoxBuyAutoBacktest.AutoSize = true;
            this.checkBoxBuyAutoBacktest.ForeColor = System.Drawing.Color.Gold;
            this.checkBoxBuyAutoBacktest.Location = new System.Drawing.Point(610, 362);
            this.checkBoxBuyAutoBacktest.Name = "checkBoxBuyAutoBacktest";
            this.checkBoxBuyAutoBacktest.Size = new System.Drawing.Size(93, 17);
            this.checkBoxBuyAutoBacktest.TabIndex = 42;
            this.checkBoxBuyAutoBacktest.Text = "Auto Backtest";
            this.checkBoxBuyAutoBacktest.UseVisualStyleBackColor = true;
            // 
            // labelBuy2ndma
            // 
            this.labelBuy2ndma.AutoSize = true;
            this.labelBuy2ndma.Location = new System.Drawing.Point(234, 52);
            this.labelBuy2ndma.Name = "labelBuy2ndma";
            this.labelBuy2ndma.Size = new System.Drawing.Size(105, 13);
            this.labelBuy2ndma.TabIndex = 5;
            this.labelBuy2ndma.Text = "2nd Moving average";
            // 
            // comboBoxBuyRsiCrossOAB
            // 
            this.comboBoxBuyRsiCrossOAB.DisplayMember = "String";
            this.comboBoxBuyRsiCrossOAB.FormattingEnabled = true;
            this.comboBoxBuyRsiCrossOAB.Items.AddRange(new object[] {
            "Off",
            "Above",
            "Below"});
            this.comboBoxBuyRsiCrossOAB.Location = new System.Drawing.Point(107, 115);
            this.comboBoxBuyRsiCrossOAB.Name = "comboBoxBuyRsiCrossOAB";
            this.comboBoxBuyRsiCrossOAB.Size = new System.Drawing.Size(70, 21);
            this.comboBoxBuyRsiCrossOAB.TabIndex = 18;
            this.comboBoxBuyRsiCrossOAB.ValueMember = "Strings";
            this.comboBoxBuyRsiCrossOAB.SelectedIndexChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyrsicrossdays
            // 
            this.labelBuyrsicrossdays.AutoSize = true;
            this.labelBuyrsicrossdays.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyrsicrossdays.Location = new System.Drawing.Point(257, 119);
            this.labelBuyrsicrossdays.Name = "labelBuyrsicrossdays";
            this.labelBuyrsicrossdays.Size = new System.Drawing.Size(81, 13);
            this.labelBuyrsicrossdays.TabIndex = 20;
            this.labelBuyrsicrossdays.Text = "RSI Cross Days";
            // 
            // labelBuyandrsicross
            // 
            this.labelBuyandrsicross.AutoSize = true;
            this.labelBuyandrsicross.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyandrsicross.Location = new System.Drawing.Point(10, 116);
            this.labelBuyandrsicross.Name = "labelBuyandrsicross";
            this.labelBuyandrsicross.Size = new System.Drawing.Size(86, 13);
            this.labelBuyandrsicross.TabIndex = 17;
            this.labelBuyandrsicross.Text = "And RSI crosses";
            // 
            // buttonBuyDefaults
            // 
            this.buttonBuyDefaults.ForeColor = System.Drawing.Color.Black;
            this.buttonBuyDefaults.Location = new System.Drawing.Point(11, 397);
            this.buttonBuyDefaults.Name = "buttonBuyDefaults";
            this.buttonBuyDefaults.Size = new System.Drawing.Size(75, 23);
            this.buttonBuyDefaults.TabIndex = 41;
            this.buttonBuyDefaults.Text = "Defaults...";
            this.buttonBuyDefaults.UseVisualStyleBackColor = true;
            this.buttonBuyDefaults.Click += new System.EventHandler(this.buttonBuyDefault_Click);
            // 
            // comboBoxBuyOBV
            // 
            this.comboBoxBuyOBV.FormattingEnabled = true;
            this.comboBoxBuyOBV.Items.AddRange(new object[] {
            "Off",
            "3 day OBV Rising ",
            "4 day OBV Rising ",
            "5 day OBV Rising ",
            "6 day OBV Rising ",
            "7 day OBV Rising ",
            "10 day OBV Rising ",
            "14 day OBV Rising ",
            "21 day OBV Rising ",
            "30 day OBV Rising ",
            "3 day OBV Falling",
            "4 day OBV Falling",
            "5 day OBV Falling",
            "6 day OBV Falling",
            "7 day OBV Falling",
            "10 day OBV Falling",
            "14 day OBV Falling",
            "21 day OBV Falling",
            "30 day OBV Falling"});
            this.comboBoxBuyOBV.Location = new System.Drawing.Point(527, 83);
            this.comboBoxBuyOBV.Name = "comboBoxBuyOBV";
            this.comboBoxBuyOBV.Size = new System.Drawing.Size(134, 21);
            this.comboBoxBuyOBV.TabIndex = 16;
            this.comboBoxBuyOBV.SelectedIndexChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyonbalancevolume
            // 
            this.labelBuyonbalancevolume.AutoSize = true;
            this.labelBuyonbalancevolume.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyonbalancevolume.Location = new System.Drawing.Point(420, 86);
            this.labelBuyonbalancevolume.Name = "labelBuyonbalancevolume";
            this.labelBuyonbalancevolume.Size = new System.Drawing.Size(101, 13);
            this.labelBuyonbalancevolume.TabIndex = 15;
            this.labelBuyonbalancevolume.Text = "On-Balance Volume";
            // 
            // labelBuy3dots
            // 
            this.labelBuy3dots.AutoSize = true;
            this.labelBuy3dots.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuy3dots.Location = new System.Drawing.Point(172, 86);
            this.labelBuy3dots.Name = "labelBuy3dots";
            this.labelBuy3dots.Size = new System.Drawing.Size(15, 13);
            this.labelBuy3dots.TabIndex = 11;
            this.labelBuy3dots.Text = "..";
            // 
            // numericUpDownBuyRsiRangeMax
            // 
            this.numericUpDownBuyRsiRangeMax.Location = new System.Drawing.Point(191, 84);
            this.numericUpDownBuyRsiRangeMax.Name = "numericUpDownBuyRsiRangeMax";
            this.numericUpDownBuyRsiRangeMax.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownBuyRsiRangeMax.TabIndex = 12;
            this.numericUpDownBuyRsiRangeMax.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.numericUpDownBuyRsiRangeMax.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyema
            // 
            this.labelBuyema.AutoSize = true;
            this.labelBuyema.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyema.Location = new System.Drawing.Point(676, 281);
            this.labelBuyema.Name = "labelBuyema";
            this.labelBuyema.Size = new System.Drawing.Size(33, 26);
            this.labelBuyema.TabIndex = 40;
            this.labelBuyema.Text = "EMA\r\n0=Off";
            // 
            // labelBuyusing
            // 
            this.labelBuyusing.AutoSize = true;
            this.labelBuyusing.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyusing.Location = new System.Drawing.Point(587, 285);
            this.labelBuyusing.Name = "labelBuyusing";
            this.labelBuyusing.Size = new System.Drawing.Size(35, 13);
            this.labelBuyusing.TabIndex = 38;
            this.labelBuyusing.Text = "using ";
            // 
            // numericUpDownBuySlopeEmaDays
            // 
            this.numericUpDownBuySlopeEmaDays.Location = new System.Drawing.Point(628, 283);
            this.numericUpDownBuySlopeEmaDays.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownBuySlopeEmaDays.Name = "numericUpDownBuySlopeEmaDays";
            this.numericUpDownBuySlopeEmaDays.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownBuySlopeEmaDays.TabIndex = 39;
            this.numericUpDownBuySlopeEmaDays.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownBuySlopeEmaDays.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // numericUpDownBuySlopeDays
            // 
            this.numericUpDownBuySlopeDays.Location = new System.Drawing.Point(527, 283);
            this.numericUpDownBuySlopeDays.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numericUpDownBuySlopeDays.Minimum = new decimal(new int[] {
            14,
            0,
            0,
            -2147483648});
            this.numericUpDownBuySlopeDays.Name = "numericUpDownBuySlopeDays";
            this.numericUpDownBuySlopeDays.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownBuySlopeDays.TabIndex = 37;
            this.numericUpDownBuySlopeDays.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownBuySlopeDays.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuypossloeago
            // 
            this.labelBuypossloeago.AutoSize = true;
            this.labelBuypossloeago.ForeColor = System.Drawing.Color.Azure;
            this.labelBuypossloeago.Location = new System.Drawing.Point(448, 285);
            this.labelBuypossloeago.Name = "labelBuypossloeago";
            this.labelBuypossloeago.Size = new System.Drawing.Size(73, 13);
            this.labelBuypossloeago.TabIndex = 36;
            this.labelBuypossloeago.Text = "+/-Slope days";
            // 
            // comboBoxBuyMA3
            // 
            this.comboBoxBuyMA3.FormattingEnabled = true;
            this.comboBoxBuyMA3.Items.AddRange(new object[] {
            "Off",
            "21 Day SMA",
            "30 Day SMA",
            "50 Day SMA",
            "21 Day EMA",
            "30 Day EMA",
            "50 Day EMA"});
            this.comboBoxBuyMA3.Location = new System.Drawing.Point(527, 49);
            this.comboBoxBuyMA3.Name = "comboBoxBuyMA3";
            this.comboBoxBuyMA3.Size = new System.Drawing.Size(134, 21);
            this.comboBoxBuyMA3.TabIndex = 8;
            this.comboBoxBuyMA3.SelectedIndexChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // comboBoxBuyBollinger
            // 
            this.comboBoxBuyBollinger.FormattingEnabled = true;
            this.comboBoxBuyBollinger.Items.AddRange(new object[] {
            "Off",
            "Yesterday closed below lower 20 day band of 2 std devs",
            "Yesterdays low below lower 20 day band of 2 std devs",
            "Todays open below lower 20 band of 2 std devs",
            "Todays low below lower 20 band of 2 std devs",
            "Yesterday closed below lower 21 day band of 1.75 std devs",
            "Yesterdays low below lower 21 day band of 1.75 std devs",
            "Todays open below lower 21 band of 1.75std devs",
            "Todays low below lower 21 band of 1.75 std devs"});
            this.comboBoxBuyBollinger.Location = new System.Drawing.Point(107, 278);
            this.comboBoxBuyBollinger.Name = "comboBoxBuyBollinger";
            this.comboBoxBuyBollinger.Size = new System.Drawing.Size(316, 21);
            this.comboBoxBuyBollinger.TabIndex = 35;
            this.comboBoxBuyBollinger.SelectedIndexChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyandBollenger
            // 
            this.labelBuyandBollenger.AutoSize = true;
            this.labelBuyandBollenger.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyandBollenger.Location = new System.Drawing.Point(32, 281);
            this.labelBuyandBollenger.Name = "labelBuyandBollenger";
            this.labelBuyandBollenger.Size = new System.Drawing.Size(69, 13);
            this.labelBuyandBollenger.TabIndex = 34;
            this.labelBuyandBollenger.Text = "And Bollinger";
            // 
            // numericUpDownBuyVolPercentage
            // 
            this.numericUpDownBuyVolPercentage.Location = new System.Drawing.Point(527, 234);
            this.numericUpDownBuyVolPercentage.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numericUpDownBuyVolPercentage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBuyVolPercentage.Name = "numericUpDownBuyVolPercentage";
            this.numericUpDownBuyVolPercentage.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownBuyVolPercentage.TabIndex = 30;
            this.numericUpDownBuyVolPercentage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBuyVolPercentage.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuydaysaverage
            // 
            this.labelBuydaysaverage.AutoSize = true;
            this.labelBuydaysaverage.ForeColor = System.Drawing.Color.Azure;
            this.labelBuydaysaverage.Location = new System.Drawing.Point(663, 233);
            this.labelBuydaysaverage.Name = "labelBuydaysaverage";
            this.labelBuydaysaverage.Size = new System.Drawing.Size(71, 26);
            this.labelBuydaysaverage.TabIndex = 33;
            this.labelBuydaysaverage.Text = "days average\r\n0=Off";
            // 
            // numericUpDownBuyVolDays
            // 
            this.numericUpDownBuyVolDays.Location = new System.Drawing.Point(628, 234);
            this.numericUpDownBuyVolDays.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownBuyVolDays.Name = "numericUpDownBuyVolDays";
            this.numericUpDownBuyVolDays.Size = new System.Drawing.Size(33, 20);
            this.numericUpDownBuyVolDays.TabIndex = 32;
            this.numericUpDownBuyVolDays.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownBuyVolDays.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuypercoflast
            // 
            this.labelBuypercoflast.AutoSize = true;
            this.labelBuypercoflast.ForeColor = System.Drawing.Color.Azure;
            this.labelBuypercoflast.Location = new System.Drawing.Point(573, 236);
            this.labelBuypercoflast.Name = "labelBuypercoflast";
            this.labelBuypercoflast.Size = new System.Drawing.Size(49, 13);
            this.labelBuypercoflast.TabIndex = 31;
            this.labelBuypercoflast.Text = "% of last ";
            // 
            // labelBuypercbelow52wkhigh
            // 
            this.labelBuypercbelow52wkhigh.AutoSize = true;
            this.labelBuypercbelow52wkhigh.ForeColor = System.Drawing.Color.LightGreen;
            this.labelBuypercbelow52wkhigh.Location = new System.Drawing.Point(467, 156);
            this.labelBuypercbelow52wkhigh.Name = "labelBuypercbelow52wkhigh";
            this.labelBuypercbelow52wkhigh.Size = new System.Drawing.Size(155, 26);
            this.labelBuypercbelow52wkhigh.TabIndex = 26;
            this.labelBuypercbelow52wkhigh.Text = "% Below 52 Week high (0=Off) \r\n( 260 ticks used for 52 Wks)";
            // 
            // numericUpDownBuy52WkHi
            // 
            this.numericUpDownBuy52WkHi.Location = new System.Drawing.Point(405, 158);
            this.numericUpDownBuy52WkHi.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numericUpDownBuy52WkHi.Name = "numericUpDownBuy52WkHi";
            this.numericUpDownBuy52WkHi.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownBuy52WkHi.TabIndex = 25;
            this.numericUpDownBuy52WkHi.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownBuy52WkHi.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuypercabove52wklow
            // 
            this.labelBuypercabove52wklow.AutoSize = true;
            this.labelBuypercabove52wklow.ForeColor = System.Drawing.Color.LightGreen;
            this.labelBuypercabove52wklow.Location = new System.Drawing.Point(188, 160);
            this.labelBuypercabove52wklow.Name = "labelBuypercabove52wklow";
            this.labelBuypercabove52wklow.Size = new System.Drawing.Size(133, 13);
            this.labelBuypercabove52wklow.TabIndex = 24;
            this.labelBuypercabove52wklow.Text = "% Above 52 week low and";
            // 
            // numericUpDownBuy52WkLo
            // 
            this.numericUpDownBuy52WkLo.Location = new System.Drawing.Point(127, 156);
            this.numericUpDownBuy52WkLo.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownBuy52WkLo.Name = "numericUpDownBuy52WkLo";
            this.numericUpDownBuy52WkLo.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownBuy52WkLo.TabIndex = 23;
            this.numericUpDownBuy52WkLo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownBuy52WkLo.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyrsirangedays
            // 
            this.labelBuyrsirangedays.AutoSize = true;
            this.labelBuyrsirangedays.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyrsirangedays.Location = new System.Drawing.Point(257, 88);
            this.labelBuyrsirangedays.Name = "labelBuyrsirangedays";
            this.labelBuyrsirangedays.Size = new System.Drawing.Size(87, 13);
            this.labelBuyrsirangedays.TabIndex = 13;
            this.labelBuyrsirangedays.Text = "RSI Range Days";
            // 
            // numericUpDownBuyRsiRangeDays
            // 
            this.numericUpDownBuyRsiRangeDays.Location = new System.Drawing.Point(346, 84);
            this.numericUpDownBuyRsiRangeDays.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownBuyRsiRangeDays.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownBuyRsiRangeDays.Name = "numericUpDownBuyRsiRangeDays";
            this.numericUpDownBuyRsiRangeDays.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownBuyRsiRangeDays.TabIndex = 14;
            this.numericUpDownBuyRsiRangeDays.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.numericUpDownBuyRsiRangeDays.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // numericUpDownBuyRsiRangeMin
            // 
            this.numericUpDownBuyRsiRangeMin.Location = new System.Drawing.Point(107, 84);
            this.numericUpDownBuyRsiRangeMin.Name = "numericUpDownBuyRsiRangeMin";
            this.numericUpDownBuyRsiRangeMin.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownBuyRsiRangeMin.TabIndex = 10;
            this.numericUpDownBuyRsiRangeMin.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.numericUpDownBuyRsiRangeMin.ValueChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyanddojipattern
            // 
            this.labelBuyanddojipattern.AutoSize = true;
            this.labelBuyanddojipattern.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyanddojipattern.Location = new System.Drawing.Point(12, 236);
            this.labelBuyanddojipattern.Name = "labelBuyanddojipattern";
            this.labelBuyanddojipattern.Size = new System.Drawing.Size(89, 13);
            this.labelBuyanddojipattern.TabIndex = 27;
            this.labelBuyanddojipattern.Text = "And DOJI pattern";
            // 
            // comboBoxBuyDoji
            // 
            this.comboBoxBuyDoji.FormattingEnabled = true;
            this.comboBoxBuyDoji.Items.AddRange(new object[] {
            "Off",
            "Open 0.10% gap up above yesterdays High",
            "Open 0.20% gap up above yesterdays High",
            "Open 0.40% gap up above yesterdays High",
            "Open 0.60% gap up above yesterdays High",
            "Open 0.80% gap up above yesterdays High",
            "Open 1.00% gap up above yesterdays High",
            "Open 1.10% gap up above yesterdays High",
            "Open 1.25% gap up above yesterdays High",
            "Open 1.50% gap up above yesterdays High",
            "Open 1.75% gap up above yesterdays High",
            "Open 2.00% gap up above yesterdays High",
            "Open 2.25% gap up above yesterdays High",
            "Open 2.50% gap up above yesterdays High",
            "Open 2.75% gap up above yesterdays High",
            "Yesterday bullish engulfing,and todays open > above Yesterdays close"});
            this.comboBoxBuyDoji.Location = new System.Drawing.Point(107, 233);
            this.comboBoxBuyDoji.Name = "comboBoxBuyDoji";
            this.comboBoxBuyDoji.Size = new System.Drawing.Size(316, 21);
            this.comboBoxBuyDoji.TabIndex = 28;
            this.comboBoxBuyDoji.SelectedIndexChanged += new System.EventHandler(this.BuyValueChanged);
            // 
            // labelBuyvolumehigherby
            // 
            this.labelBuyvolumehigherby.AutoSize = true;
            this.labelBuyvolumehigherby.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyvolumehigherby.Location = new System.Drawing.Point(433, 236);
            this.labelBuyvolumehigherby.Name = "labelBuyvolumehigherby";
            this.labelBuyvolumehigherby.Size = new System.Drawing.Size(88, 13);
            this.labelBuyvolumehigherby.TabIndex = 29;
            this.labelBuyvolumehigherby.Text = "Volume higher by";
            // 
            // labelBuyabove
            // 
            this.labelBuyabove.AutoSize = true;
            this.labelBuyabove.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyabove.Location = new System.Drawing.Point(479, 52);
            this.labelBuyabove.Name = "labelBuyabove";
            this.labelBuyabove.Size = new System.Drawing.Size(38, 13);
            this.labelBuyabove.TabIndex = 7;
            this.labelBuyabove.Text = "Above";
            // 
            // labelBuyandrsirange
            // 
            this.labelBuyandrsirange.AutoSize = true;
            this.labelBuyandrsirange.ForeColor = System.Drawing.Color.Azure;
            this.labelBuyandrsirange.Location = new System.Drawing.Point(23, 86);
            this.labelBuyandrsirange.Name = "labelBuyandrsirange";
            this.labelBuyandrsirange.Size = new System.Drawing.Size(77, 13);
            this.labelBuyandrsirange.TabIndex = 9;
            this.labelBuyandrsirange.Text = "And RSI range";
            // 
            // tabPageSellRules
            // 
            this.tabPageSellRules.BackColor = System.Drawing.Color.MidnightBlue;
            this.tabPageSellRules.Controls.Add(this.labelShowSellGroupsEnabled);
            this.tabPageSellRules.Controls.Add(this.labelSelltext2);
            this.tabPageSellRules.Controls.Add(this.buttonSellDryRun);
            this.tabPageSellRules.Controls.Add(this.comboBoxSellGroup);
            this.tabPageSellRules.Controls.Add(this.groupBoxSell);
            this.tabPageSellRules.Controls.Add(this.labelBreakeven);
            this.tabPageSellRules.Controls.Add(this.dataGridViewLossBreakeven);
            this.tabPageSellRules.Location = new System.Drawing.Point(4, 22);
            this.tabPageSellRules.Name = "tabPageSellRules";
            this.tabPageSellRules.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSellRules.Size = new System.Drawing.Size(974, 524);
            this.tabPageSellRules.TabIndex = 2;
            this.tabPageSellRules.Text = "Sell Rules";
            // 
            // labelShowSellGroupsEnabled
            // 
            this.labelShowSellGroupsEnabled.AutoSize = true;
            this.labelShowSellGroupsEnabled.ForeColor = System.Drawing.Color.LightSlateGray;
            this.labelShowSellGroupsEnabled.Location = new System.Drawing.Point(202, 16);
            this.labelShowSellGroupsEnabled.Name = "labelShowSellGroupsEnabled";
            this.labelShowSellGroupsEnabled.Size = new System.Drawing.Size(88, 13);
            this.labelShowSellGroupsEnabled.TabIndex = 1;
            this.labelShowSellGroupsEnabled.Text = "Enabled: ______";
            this.toolTip1.SetToolTip(this.labelShowSellGroupsEnabled, "Letter present means saved group\r\nis enabled. Double click to move \r\nto next grou" +
        "p.");
            this.labelShowSellGroupsEnabled.DoubleClick += new System.EventHandler(this.labelShowSellGroupsEnabled_DoubleClick);
            // 
            // labelSelltext2
            // 
            this.labelSelltext2.AutoSize = true;
            this.labelSelltext2.ForeColor = System.Drawing.Color.White;
            this.labelSelltext2.Location = new System.Drawing.Point(393, 16);
            this.labelSelltext2.Name = "labelSelltext2";
            this.labelSelltext2.Size = new System.Drawing.Size(380, 13);
            this.labelSelltext2.TabIndex = 2;
            this.labelSelltext2.Text = "Sell if any outline area is True but All conditions within a that area must be Tr" +
    "ue.";
            // 
            // buttonSellDryRun
            // 
            this.buttonSellDryRun.Location = new System.Drawing.Point(891, 479);
            this.buttonSellDryRun.Name = "buttonSellDryRun";
            this.buttonSellDryRun.Size = new System.Drawing.Size(75, 23);
            this.buttonSellDryRun.TabIndex = 6;
            this.buttonSellDryRun.Text = "Dry Run...";
            this.toolTip1.SetToolTip(this.buttonSellDryRun, "Open Dry Run dialog ");
            this.buttonSellDryRun.UseVisualStyleBackColor = true;
            this.buttonSellDryRun.Click += new System.EventHandler(this.buttonDryRun_Click);
            // 
            // comboBoxSellGroup
            // 
            this.comboBoxSellGroup.FormattingEnabled = true;
            this.comboBoxSellGroup.Items.AddRange(new object[] {
            "Group A",
            "Group B",
            "Group C",
            "Group D",
            "Group E",
            "Group F"});
            this.comboBoxSellGroup.Location = new System.Drawing.Point(29, 13);
            this.comboBoxSellGroup.Name = "comboBoxSellGroup";
            this.comboBoxSellGroup.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSellGroup.TabIndex = 0;
            this.comboBoxSellGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxSellGroup_SelectedIndexChanged);
            // 
            // groupBoxSell
            // 
            this.groupBoxSell.Controls.Add(this.groupBoxSellBollinger);
            this.groupBoxSell.Controls.Add(this.groupBoxSellRsi);
            this.groupBoxSell.Controls.Add(this.labelSellname);
            this.groupBoxSell.Controls.Add(this.checkBoxSellEnable);
            this.groupBoxSell.Controls.Add(this.textBoxSellName);
            this.groupBoxSell.Controls.Add(this.groupBoxSellTrackDrop);
            this.groupBoxSell.Controls.Add(this.groupBoxSellSpike);
            this.groupBoxSell.Controls.Add(this.checkBoxSellAutoBacktest);
            this.groupBoxSell.Controls.Add(this.buttonSellDefaults);
            this.groupBoxSell.Controls.Add(this.buttonSellBacktest);
            this.groupBoxSell.Controls.Add(this.labelSelltext);
            this.groupBoxSell.Controls.Add(this.groupBoxSellProfit);
            this.groupBoxSell.Controls.Add(this.groupBoxSellLoss);
            this.groupBoxSell.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxSell.Location = new System.Drawing.Point(28, 45);
            this.groupBoxSell.Name = "groupBoxSell";
            this.groupBoxSell.Size = new System.Drawing.Size(740, 433);
            this.groupBoxSell.TabIndex = 3;
            this.groupBoxSell.TabStop = false;
            this.groupBoxSell.Text = "Sell Rules (Any of six groups)";
            // 
            // groupBoxSellBollinger
            // 
            this.groupBoxSellBollinger.BackColor = System.Drawing.Color.Teal;
            this.groupBoxSellBollinger.Controls.Add(this.numericUpDownSellBollPercentage);
            this.groupBoxSellBollinger.Controls.Add(this.labelSellwithbollinger);
            this.groupBoxSellBollinger.Controls.Add(this.comboBoxSellBollinger);
            this.groupBoxSellBollinger.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxSellBollinger.Location = new System.Drawing.Point(11, 230);
            this.groupBoxSellBollinger.Name = "groupBoxSellBollinger";
            this.groupBoxSellBollinger.Size = new System.Drawing.Size(593, 53);
            this.groupBoxSellBollinger.TabIndex = 7;
            this.groupBoxSellBollinger.TabStop = false;
            this.groupBoxSellBollinger.Text = "OR when Bollinger Bands";
            // 
            // numericUpDownSellBollPercentage
            // 
            this.numericUpDownSellBollPercentage.DecimalPlaces = 2;
            this.numericUpDownSellBollPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellBollPercentage.Location = new System.Drawing.Point(9, 19);
            this.numericUpDownSellBollPercentage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellBollPercentage.Name = "numericUpDownSellBollPercentage";
            this.numericUpDownSellBollPercentage.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellBollPercentage.TabIndex = 0;
            this.numericUpDownSellBollPercentage.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.numericUpDownSellBollPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // labelSellwithbollinger
            // 
            this.labelSellwithbollinger.AutoSize = true;
            this.labelSellwithbollinger.ForeColor = System.Drawing.Color.Azure;
            this.labelSellwithbollinger.Location = new System.Drawing.Point(71, 22);
            this.labelSellwithbollinger.Name = "labelSellwithbollinger";
            this.labelSellwithbollinger.Size = new System.Drawing.Size(176, 13);
            this.labelSellwithbollinger.TabIndex = 1;
            this.labelSellwithbollinger.Text = "% or more profit with Bollinger bands";
            // 
            // comboBoxSellBollinger
            // 
            this.comboBoxSellBollinger.FormattingEnabled = true;
            this.comboBoxSellBollinger.Items.AddRange(new object[] {
            "Off",
            "Yesterday closed above upper 20 day band of 2 std devs",
            "Yesterdays high above upper 20 day band of 2 std devs",
            "Todays open above upper 20 band of 2 std devs",
            "Todays high above upper 20 band of 2 std devs",
            "Yesterday closed above upper 21 day band of 1.75 std devs",
            "Yesterdays high above upper 21 day band of 1.75 std devs",
            "Todays open above upper 21 band of 1.75std devs",
            "Todays high above upper 21 band of 1.75 std devs"});
            this.comboBoxSellBollinger.Location = new System.Drawing.Point(249, 18);
            this.comboBoxSellBollinger.Name = "comboBoxSellBollinger";
            this.comboBoxSellBollinger.Size = new System.Drawing.Size(294, 21);
            this.comboBoxSellBollinger.TabIndex = 2;
            this.comboBoxSellBollinger.SelectedIndexChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // groupBoxSellRsi
            // 
            this.groupBoxSellRsi.BackColor = System.Drawing.Color.Teal;
            this.groupBoxSellRsi.Controls.Add(this.numericUpDownSellRSIPercent);
            this.groupBoxSellRsi.Controls.Add(this.numericUpDownSellRSIabove);
            this.groupBoxSellRsi.Controls.Add(this.labelSellrsi);
            this.groupBoxSellRsi.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxSellRsi.Location = new System.Drawing.Point(610, 124);
            this.groupBoxSellRsi.Name = "groupBoxSellRsi";
            this.groupBoxSellRsi.Size = new System.Drawing.Size(115, 159);
            this.groupBoxSellRsi.TabIndex = 9;
            this.groupBoxSellRsi.TabStop = false;
            this.groupBoxSellRsi.Text = "OR RSI";
            // 
            // numericUpDownSellRSIPercent
            // 
            this.numericUpDownSellRSIPercent.DecimalPlaces = 2;
            this.numericUpDownSellRSIPercent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellRSIPercent.Location = new System.Drawing.Point(17, 32);
            this.numericUpDownSellRSIPercent.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownSellRSIPercent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSellRSIPercent.Name = "numericUpDownSellRSIPercent";
            this.numericUpDownSellRSIPercent.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellRSIPercent.TabIndex = 0;
            this.numericUpDownSellRSIPercent.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownSellRSIPercent.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // numericUpDownSellRSIabove
            // 
            this.numericUpDownSellRSIabove.Location = new System.Drawing.Point(17, 121);
            this.numericUpDownSellRSIabove.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownSellRSIabove.Name = "numericUpDownSellRSIabove";
            this.numericUpDownSellRSIabove.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellRSIabove.TabIndex = 2;
            this.numericUpDownSellRSIabove.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownSellRSIabove.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // labelSellrsi
            // 
            this.labelSellrsi.AutoSize = true;
            this.labelSellrsi.Location = new System.Drawing.Point(14, 63);
            this.labelSellrsi.Name = "labelSellrsi";
            this.labelSellrsi.Size = new System.Drawing.Size(79, 39);
            this.labelSellrsi.TabIndex = 1;
            this.labelSellrsi.Text = "% or more profit\r\nwith 21 RSI \r\nabove";
            // 
            // labelSellname
            // 
            this.labelSellname.AutoSize = true;
            this.labelSellname.ForeColor = System.Drawing.Color.Gold;
            this.labelSellname.Location = new System.Drawing.Point(131, 24);
            this.labelSellname.Name = "labelSellname";
            this.labelSellname.Size = new System.Drawing.Size(35, 13);
            this.labelSellname.TabIndex = 1;
            this.labelSellname.Text = "Name";
            // 
            // checkBoxSellEnable
            // 
            this.checkBoxSellEnable.AutoSize = true;
            this.checkBoxSellEnable.ForeColor = System.Drawing.Color.Gold;
            this.checkBoxSellEnable.Location = new System.Drawing.Point(11, 23);
            this.checkBoxSellEnable.Name = "checkBoxSellEnable";
            this.checkBoxSellEnable.Size = new System.Drawing.Size(84, 17);
            this.checkBoxSellEnable.TabIndex = 0;
            this.checkBoxSellEnable.Text = "Eanble Rule";
            this.checkBoxSellEnable.UseVisualStyleBackColor = true;
            this.checkBoxSellEnable.CheckedChanged += new System.EventHandler(this.checkBoxSellEnable_CheckedChanged);
            // 
            // textBoxSellName
            // 
            this.textBoxSellName.Location = new System.Drawing.Point(177, 21);
            this.textBoxSellName.MaxLength = 25;
            this.textBoxSellName.Name = "textBoxSellName";
            this.textBoxSellName.Size = new System.Drawing.Size(167, 20);
            this.textBoxSellName.TabIndex = 2;
            this.textBoxSellName.TextChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // groupBoxSellTrackDrop
            // 
            this.groupBoxSellTrackDrop.BackColor = System.Drawing.Color.Teal;
            this.groupBoxSellTrackDrop.Controls.Add(this.labelSellafterprofitdrop);
            this.groupBoxSellTrackDrop.Controls.Add(this.numericUpDownSellTrackDropPercentage);
            this.groupBoxSellTrackDrop.Controls.Add(this.labelSelltrackprofsellafter);
            this.groupBoxSellTrackDrop.Controls.Add(this.numericUpDownSellTrackAfterPercentage);
            this.groupBoxSellTrackDrop.Controls.Add(this.labelSellorstarttrack);
            this.groupBoxSellTrackDrop.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxSellTrackDrop.Location = new System.Drawing.Point(11, 169);
            this.groupBoxSellTrackDrop.Name = "groupBoxSellTrackDrop";
            this.groupBoxSellTrackDrop.Size = new System.Drawing.Size(593, 55);
            this.groupBoxSellTrackDrop.TabIndex = 6;
            this.groupBoxSellTrackDrop.TabStop = false;
            this.groupBoxSellTrackDrop.Text = "OR Track and drop within 2 yrs";
            // 
            // labelSellafterprofitdrop
            // 
            this.labelSellafterprofitdrop.AutoSize = true;
            this.labelSellafterprofitdrop.Location = new System.Drawing.Point(382, 25);
            this.labelSellafterprofitdrop.Name = "labelSellafterprofitdrop";
            this.labelSellafterprofitdrop.Size = new System.Drawing.Size(126, 13);
            this.labelSellafterprofitdrop.TabIndex = 4;
            this.labelSellafterprofitdrop.Text = "% drop and still profitable.";
            // 
            // numericUpDownSellTrackDropPercentage
            // 
            this.numericUpDownSellTrackDropPercentage.DecimalPlaces = 2;
            this.numericUpDownSellTrackDropPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellTrackDropPercentage.Location = new System.Drawing.Point(323, 23);
            this.numericUpDownSellTrackDropPercentage.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSellTrackDropPercentage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSellTrackDropPercentage.Name = "numericUpDownSellTrackDropPercentage";
            this.numericUpDownSellTrackDropPercentage.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellTrackDropPercentage.TabIndex = 3;
            this.numericUpDownSellTrackDropPercentage.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownSellTrackDropPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // labelSelltrackprofsellafter
            // 
            this.labelSelltrackprofsellafter.AutoSize = true;
            this.labelSelltrackprofsellafter.Location = new System.Drawing.Point(204, 25);
            this.labelSelltrackprofsellafter.Name = "labelSelltrackprofsellafter";
            this.labelSelltrackprofsellafter.Size = new System.Drawing.Size(113, 13);
            this.labelSelltrackprofsellafter.TabIndex = 2;
            this.labelSelltrackprofsellafter.Text = "% profit, then sell after ";
            // 
            // numericUpDownSellTrackAfterPercentage
            // 
            this.numericUpDownSellTrackAfterPercentage.DecimalPlaces = 2;
            this.numericUpDownSellTrackAfterPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellTrackAfterPercentage.Location = new System.Drawing.Point(148, 23);
            this.numericUpDownSellTrackAfterPercentage.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownSellTrackAfterPercentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownSellTrackAfterPercentage.Name = "numericUpDownSellTrackAfterPercentage";
            this.numericUpDownSellTrackAfterPercentage.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellTrackAfterPercentage.TabIndex = 1;
            this.numericUpDownSellTrackAfterPercentage.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownSellTrackAfterPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // labelSellorstarttrack
            // 
            this.labelSellorstarttrack.AutoSize = true;
            this.labelSellorstarttrack.Location = new System.Drawing.Point(22, 25);
            this.labelSellorstarttrack.Name = "labelSellorstarttrack";
            this.labelSellorstarttrack.Size = new System.Drawing.Size(111, 13);
            this.labelSellorstarttrack.TabIndex = 0;
            this.labelSellorstarttrack.Text = "OR start tracking after";
            // 
            // groupBoxSellSpike
            // 
            this.groupBoxSellSpike.BackColor = System.Drawing.Color.Teal;
            this.groupBoxSellSpike.Controls.Add(this.numericUpDownSellSpikeProfitPercentage);
            this.groupBoxSellSpike.Controls.Add(this.labelSellpercp);
            this.groupBoxSellSpike.Controls.Add(this.labelSellaboveprofthen);
            this.groupBoxSellSpike.Controls.Add(this.numericUpDownSellSpikeUpPercentage);
            this.groupBoxSellSpike.Controls.Add(this.labelSelltodayspikeup);
            this.groupBoxSellSpike.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxSellSpike.Location = new System.Drawing.Point(11, 124);
            this.groupBoxSellSpike.Name = "groupBoxSellSpike";
            this.groupBoxSellSpike.Size = new System.Drawing.Size(593, 39);
            this.groupBoxSellSpike.TabIndex = 5;
            this.groupBoxSellSpike.TabStop = false;
            this.groupBoxSellSpike.Text = "OR a Price Spike";
            // 
            // numericUpDownSellSpikeProfitPercentage
            // 
            this.numericUpDownSellSpikeProfitPercentage.DecimalPlaces = 2;
            this.numericUpDownSellSpikeProfitPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellSpikeProfitPercentage.Location = new System.Drawing.Point(411, 14);
            this.numericUpDownSellSpikeProfitPercentage.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownSellSpikeProfitPercentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownSellSpikeProfitPercentage.Name = "numericUpDownSellSpikeProfitPercentage";
            this.numericUpDownSellSpikeProfitPercentage.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellSpikeProfitPercentage.TabIndex = 3;
            this.numericUpDownSellSpikeProfitPercentage.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownSellSpikeProfitPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // labelSellpercp
            // 
            this.labelSellpercp.AutoSize = true;
            this.labelSellpercp.Location = new System.Drawing.Point(476, 16);
            this.labelSellpercp.Name = "labelSellpercp";
            this.labelSellpercp.Size = new System.Drawing.Size(44, 13);
            this.labelSellpercp.TabIndex = 4;
            this.labelSellpercp.Text = "% profit.";
            // 
            // labelSellaboveprofthen
            // 
            this.labelSellaboveprofthen.AutoSize = true;
            this.labelSellaboveprofthen.Location = new System.Drawing.Point(212, 16);
            this.labelSellaboveprofthen.Name = "labelSellaboveprofthen";
            this.labelSellaboveprofthen.Size = new System.Drawing.Size(191, 13);
            this.labelSellaboveprofthen.TabIndex = 2;
            this.labelSellaboveprofthen.Text = "% above open price, and profit at least ";
            // 
            // numericUpDownSellSpikeUpPercentage
            // 
            this.numericUpDownSellSpikeUpPercentage.DecimalPlaces = 2;
            this.numericUpDownSellSpikeUpPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellSpikeUpPercentage.Location = new System.Drawing.Point(148, 14);
            this.numericUpDownSellSpikeUpPercentage.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownSellSpikeUpPercentage.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownSellSpikeUpPercentage.Name = "numericUpDownSellSpikeUpPercentage";
            this.numericUpDownSellSpikeUpPercentage.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellSpikeUpPercentage.TabIndex = 1;
            this.numericUpDownSellSpikeUpPercentage.Value = new decimal(new int[] {
            95,
            0,
            0,
            65536});
            this.numericUpDownSellSpikeUpPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // labelSelltodayspikeup
            // 
            this.labelSelltodayspikeup.AutoSize = true;
            this.labelSelltodayspikeup.Location = new System.Drawing.Point(6, 16);
            this.labelSelltodayspikeup.Name = "labelSelltodayspikeup";
            this.labelSelltodayspikeup.Size = new System.Drawing.Size(134, 13);
            this.labelSelltodayspikeup.TabIndex = 0;
            this.labelSelltodayspikeup.Text = "Todays high price spike up";
            // 
            // checkBoxSellAutoBacktest
            // 
            this.checkBoxSellAutoBacktest.AutoSize = true;
            this.checkBoxSellAutoBacktest.ForeColor = System.Drawing.Color.Gold;
            this.checkBoxSellAutoBacktest.Location = new System.Drawing.Point(610, 362);
            this.checkBoxSellAutoBacktest.Name = "checkBoxSellAutoBacktest";
            this.checkBoxSellAutoBacktest.Size = new System.Drawing.Size(93, 17);
            this.checkBoxSellAutoBacktest.TabIndex = 11;
            this.checkBoxSellAutoBacktest.Text = "Auto Backtest";
            this.checkBoxSellAutoBacktest.UseVisualStyleBackColor = true;
            // 
            // buttonSellDefaults
            // 
            this.buttonSellDefaults.ForeColor = System.Drawing.Color.Black;
            this.buttonSellDefaults.Location = new System.Drawing.Point(11, 397);
            this.buttonSellDefaults.Name = "buttonSellDefaults";
            this.buttonSellDefaults.Size = new System.Drawing.Size(75, 23);
            this.buttonSellDefaults.TabIndex = 10;
            this.buttonSellDefaults.Text = "Defaults...";
            this.buttonSellDefaults.UseVisualStyleBackColor = true;
            this.buttonSellDefaults.Click += new System.EventHandler(this.buttonSellDefault_Click);
            // 
            // buttonSellBacktest
            // 
            this.buttonSellBacktest.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSellBacktest.ForeColor = System.Drawing.Color.Black;
            this.buttonSellBacktest.Location = new System.Drawing.Point(610, 385);
            this.buttonSellBacktest.Name = "buttonSellBacktest";
            this.buttonSellBacktest.Size = new System.Drawing.Size(115, 39);
            this.buttonSellBacktest.TabIndex = 12;
            this.buttonSellBacktest.Text = "&Backtest...";
            this.buttonSellBacktest.UseVisualStyleBackColor = false;
            this.buttonSellBacktest.Click += new System.EventHandler(this.buttonSellBacktest_Click);
            // 
            // labelSelltext
            // 
            this.labelSelltext.ForeColor = System.Drawing.Color.Azure;
            this.labelSelltext.Location = new System.Drawing.Point(387, 16);
            this.labelSelltext.Name = "labelSelltext";
            this.labelSelltext.Size = new System.Drawing.Size(273, 43);
            this.labelSelltext.TabIndex = 3;
            this.labelSelltext.Text = "Automatically sell security when a certain profit or loss\r\nhas been reached. Or s" +
    "tart tracking until a drop occurs.\r\nYou can also use RSI and Bollinger bands.";
            // 
            // groupBoxSellProfit
            // 
            this.groupBoxSellProfit.BackColor = System.Drawing.Color.Teal;
            this.groupBoxSellProfit.Controls.Add(this.numericUpDownSellFinalProfitPerentage);
            this.groupBoxSellProfit.Controls.Add(this.labelSellpercprofitf);
            this.groupBoxSellProfit.Controls.Add(this.numericUpDownSellNextProfitPercentage);
            this.groupBoxSellProfit.Controls.Add(this.labelSellDaysTeke);
            this.groupBoxSellProfit.Controls.Add(this.labelSellNext);
            this.groupBoxSellProfit.Controls.Add(this.numericUpDownSellNextProfitDays);
            this.groupBoxSellProfit.Controls.Add(this.labelSellPercProfit);
            this.groupBoxSellProfit.Controls.Add(this.numericUpDownSellFirstProfitPercentage);
            this.groupBoxSellProfit.Controls.Add(this.labelSelldaystake);
            this.groupBoxSellProfit.Controls.Add(this.labelSellfirst);
            this.groupBoxSellProfit.Controls.Add(this.numericUpDownSellFirstProfitDays);
            this.groupBoxSellProfit.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxSellProfit.Location = new System.Drawing.Point(11, 62);
            this.groupBoxSellProfit.Name = "groupBoxSellProfit";
            this.groupBoxSellProfit.Size = new System.Drawing.Size(714, 56);
            this.groupBoxSellProfit.TabIndex = 4;
            this.groupBoxSellProfit.TabStop = false;
            this.groupBoxSellProfit.Text = "Profit";
            // 
            // numericUpDownSellFinalProfitPerentage
            // 
            this.numericUpDownSellFinalProfitPerentage.DecimalPlaces = 2;
            this.numericUpDownSellFinalProfitPerentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSellFinalProfitPerentage.Location = new System.Drawing.Point(566, 25);
            this.numericUpDownSellFinalProfitPerentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownSellFinalProfitPerentage.Name = "numericUpDownSellFinalProfitPerentage";
            this.numericUpDownSellFinalProfitPerentage.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSellFinalProfitPerentage.TabIndex = 8;
            this.numericUpDownSellFinalProfitPerentage.Value = new decimal(new int[] {
            47,
            0,
            0,
            65536});
            this.numericUpDownSellFinalProfitPerentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
            // 
            // labelSellpercprofitf
            // 
            this.labelSellpercprofitf.AutoSize = true;
            this.labelSellpercprofitf.Location = new System.Drawing.Point(476, 27);
            this.labelSellpercprofitf.Name = "labelSellpercprofitf";
            this.labelSellpercprofitf.Size = new System.Drawing.Size(82, 13);
            this.labelSellpercprofitf.TabIndex = 7;
            this.labelSellpercprofitf.Text = "% profit.  Finally ";
            // 
            // numericUpDownSellNextProfitPercentage
            // 
            this.numericUpDownSellNextProfitPercentage.DecimalPlaces = 2;
        }

        #endregion
    }
}
