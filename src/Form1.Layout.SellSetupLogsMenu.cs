namespace Cyvanor
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out sell rules, setup, logs and menus; {5,0,0,65536} means 0.5.
        /// </summary>
        private void InitializeComponentPart5()
        {
			System.Windows.Forms.DataGridViewCellStyle gridCellGain = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridCellLoss = new System.Windows.Forms.DataGridViewCellStyle();
			// 
			// numericUpDownSellNextProfitPercentage
			// 
			this.numericUpDownSellNextProfitPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownSellNextProfitPercentage.Location = new System.Drawing.Point(411, 25);
			this.numericUpDownSellNextProfitPercentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericUpDownSellNextProfitPercentage.Name = "numericUpDownSellNextProfitPercentage";
			this.numericUpDownSellNextProfitPercentage.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSellNextProfitPercentage.TabIndex = 6;
			this.numericUpDownSellNextProfitPercentage.Value = new decimal(new int[] {
            32,
            0,
            0,
            65536});
			this.numericUpDownSellNextProfitPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelSellDaysTeke
			// 
			this.labelSellDaysTeke.AutoSize = true;
			this.labelSellDaysTeke.Location = new System.Drawing.Point(346, 27);
			this.labelSellDaysTeke.Name = "labelSellDaysTeke";
			this.labelSellDaysTeke.Size = new System.Drawing.Size(53, 13);
			this.labelSellDaysTeke.TabIndex = 5;
			this.labelSellDaysTeke.Text = "days take";
			// 
			// labelSellNext
			// 
			this.labelSellNext.AutoSize = true;
			this.labelSellNext.Location = new System.Drawing.Point(266, 27);
			this.labelSellNext.Name = "labelSellNext";
			this.labelSellNext.Size = new System.Drawing.Size(29, 13);
			this.labelSellNext.TabIndex = 4;
			this.labelSellNext.Text = "Next";
			// 
			// numericUpDownSellNextProfitDays
			// 
			this.numericUpDownSellNextProfitDays.Location = new System.Drawing.Point(301, 25);
			this.numericUpDownSellNextProfitDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownSellNextProfitDays.Name = "numericUpDownSellNextProfitDays";
			this.numericUpDownSellNextProfitDays.Size = new System.Drawing.Size(36, 20);
			this.numericUpDownSellNextProfitDays.TabIndex = 6;
			this.numericUpDownSellNextProfitDays.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellNextProfitDays.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelSellPercProfit
			// 
			this.labelSellPercProfit.AutoSize = true;
			this.labelSellPercProfit.Location = new System.Drawing.Point(212, 27);
			this.labelSellPercProfit.Name = "labelSellPercProfit";
			this.labelSellPercProfit.Size = new System.Drawing.Size(47, 13);
			this.labelSellPercProfit.TabIndex = 3;
			this.labelSellPercProfit.Text = "% profit. ";
			// 
			// numericUpDownSellFirstProfitPercentage
			// 
			this.numericUpDownSellFirstProfitPercentage.DecimalPlaces = 2;
			this.numericUpDownSellFirstProfitPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownSellFirstProfitPercentage.Location = new System.Drawing.Point(148, 25);
			this.numericUpDownSellFirstProfitPercentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericUpDownSellFirstProfitPercentage.Name = "numericUpDownSellFirstProfitPercentage";
			this.numericUpDownSellFirstProfitPercentage.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSellFirstProfitPercentage.TabIndex = 2;
			this.numericUpDownSellFirstProfitPercentage.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellFirstProfitPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelSelldaystake
			// 
			this.labelSelldaystake.AutoSize = true;
			this.labelSelldaystake.Location = new System.Drawing.Point(80, 27);
			this.labelSelldaystake.Name = "labelSelldaystake";
			this.labelSelldaystake.Size = new System.Drawing.Size(53, 13);
			this.labelSelldaystake.TabIndex = 1;
			this.labelSelldaystake.Text = "days take";
			// 
			// labelSellfirst
			// 
			this.labelSellfirst.AutoSize = true;
			this.labelSellfirst.Location = new System.Drawing.Point(6, 27);
			this.labelSellfirst.Name = "labelSellfirst";
			this.labelSellfirst.Size = new System.Drawing.Size(26, 13);
			this.labelSellfirst.TabIndex = 0;
			this.labelSellfirst.Text = "First";
			// 
			// numericUpDownSellFirstProfitDays
			// 
			this.numericUpDownSellFirstProfitDays.Location = new System.Drawing.Point(38, 25);
			this.numericUpDownSellFirstProfitDays.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.numericUpDownSellFirstProfitDays.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellFirstProfitDays.Name = "numericUpDownSellFirstProfitDays";
			this.numericUpDownSellFirstProfitDays.Size = new System.Drawing.Size(36, 20);
			this.numericUpDownSellFirstProfitDays.TabIndex = 1;
			this.numericUpDownSellFirstProfitDays.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellFirstProfitDays.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// groupBoxSellLoss
			// 
			this.groupBoxSellLoss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.groupBoxSellLoss.Controls.Add(this.labelSellLossFiallypercl);
			this.groupBoxSellLoss.Controls.Add(this.numericUpDownSellFinalLossPercentage);
			this.groupBoxSellLoss.Controls.Add(this.labelSellLossFinally);
			this.groupBoxSellLoss.Controls.Add(this.numericUpDownSellNextLossPercentage);
			this.groupBoxSellLoss.Controls.Add(this.labelSellLossdaystake);
			this.groupBoxSellLoss.Controls.Add(this.labelSellLossnext);
			this.groupBoxSellLoss.Controls.Add(this.numericUpDownSellNextLossDays);
			this.groupBoxSellLoss.Controls.Add(this.labelSellLosspercl);
			this.groupBoxSellLoss.Controls.Add(this.numericUpDownSellFirstLossPercentage);
			this.groupBoxSellLoss.Controls.Add(this.labelSellLossDays);
			this.groupBoxSellLoss.Controls.Add(this.labelSellLossFirst);
			this.groupBoxSellLoss.Controls.Add(this.numericUpDownSellFirstLossDays);
			this.groupBoxSellLoss.ForeColor = System.Drawing.Color.Azure;
			this.groupBoxSellLoss.Location = new System.Drawing.Point(11, 289);
			this.groupBoxSellLoss.Name = "groupBoxSellLoss";
			this.groupBoxSellLoss.Size = new System.Drawing.Size(714, 56);
			this.groupBoxSellLoss.TabIndex = 8;
			this.groupBoxSellLoss.TabStop = false;
			this.groupBoxSellLoss.Text = "OR limit a Loss";
			// 
			// labelSellLossFiallypercl
			// 
			this.labelSellLossFiallypercl.AutoSize = true;
			this.labelSellLossFiallypercl.Location = new System.Drawing.Point(599, 29);
			this.labelSellLossFiallypercl.Name = "labelSellLossFiallypercl";
			this.labelSellLossFiallypercl.Size = new System.Drawing.Size(39, 13);
			this.labelSellLossFiallypercl.TabIndex = 10;
			this.labelSellLossFiallypercl.Text = "% loss.";
			// 
			// numericUpDownSellFinalLossPercentage
			// 
			this.numericUpDownSellFinalLossPercentage.DecimalPlaces = 2;
			this.numericUpDownSellFinalLossPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownSellFinalLossPercentage.Location = new System.Drawing.Point(537, 27);
			this.numericUpDownSellFinalLossPercentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericUpDownSellFinalLossPercentage.Name = "numericUpDownSellFinalLossPercentage";
			this.numericUpDownSellFinalLossPercentage.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSellFinalLossPercentage.TabIndex = 9;
			this.numericUpDownSellFinalLossPercentage.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellFinalLossPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelSellLossFinally
			// 
			this.labelSellLossFinally.AutoSize = true;
			this.labelSellLossFinally.Location = new System.Drawing.Point(463, 29);
			this.labelSellLossFinally.Name = "labelSellLossFinally";
			this.labelSellLossFinally.Size = new System.Drawing.Size(74, 13);
			this.labelSellLossFinally.TabIndex = 8;
			this.labelSellLossFinally.Text = "% loss.  Finally";
			// 
			// numericUpDownSellNextLossPercentage
			// 
			this.numericUpDownSellNextLossPercentage.DecimalPlaces = 2;
			this.numericUpDownSellNextLossPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownSellNextLossPercentage.Location = new System.Drawing.Point(402, 25);
			this.numericUpDownSellNextLossPercentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericUpDownSellNextLossPercentage.Name = "numericUpDownSellNextLossPercentage";
			this.numericUpDownSellNextLossPercentage.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSellNextLossPercentage.TabIndex = 7;
			this.numericUpDownSellNextLossPercentage.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellNextLossPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelSellLossdaystake
			// 
			this.labelSellLossdaystake.AutoSize = true;
			this.labelSellLossdaystake.Location = new System.Drawing.Point(343, 29);
			this.labelSellLossdaystake.Name = "labelSellLossdaystake";
			this.labelSellLossdaystake.Size = new System.Drawing.Size(53, 13);
			this.labelSellLossdaystake.TabIndex = 6;
			this.labelSellLossdaystake.Text = "days take";
			// 
			// labelSellLossnext
			// 
			this.labelSellLossnext.AutoSize = true;
			this.labelSellLossnext.Location = new System.Drawing.Point(246, 29);
			this.labelSellLossnext.Name = "labelSellLossnext";
			this.labelSellLossnext.Size = new System.Drawing.Size(29, 13);
			this.labelSellLossnext.TabIndex = 4;
			this.labelSellLossnext.Text = "Next";
			// 
			// numericUpDownSellNextLossDays
			// 
			this.numericUpDownSellNextLossDays.Location = new System.Drawing.Point(281, 25);
			this.numericUpDownSellNextLossDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownSellNextLossDays.Name = "numericUpDownSellNextLossDays";
			this.numericUpDownSellNextLossDays.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSellNextLossDays.TabIndex = 5;
			this.numericUpDownSellNextLossDays.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellNextLossDays.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelSellLosspercl
			// 
			this.labelSellLosspercl.AutoSize = true;
			this.labelSellLosspercl.Location = new System.Drawing.Point(204, 29);
			this.labelSellLosspercl.Name = "labelSellLosspercl";
			this.labelSellLosspercl.Size = new System.Drawing.Size(39, 13);
			this.labelSellLosspercl.TabIndex = 3;
			this.labelSellLosspercl.Text = "% loss.";
			// 
			// numericUpDownSellFirstLossPercentage
			// 
			this.numericUpDownSellFirstLossPercentage.DecimalPlaces = 2;
			this.numericUpDownSellFirstLossPercentage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownSellFirstLossPercentage.Location = new System.Drawing.Point(143, 25);
			this.numericUpDownSellFirstLossPercentage.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericUpDownSellFirstLossPercentage.Name = "numericUpDownSellFirstLossPercentage";
			this.numericUpDownSellFirstLossPercentage.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSellFirstLossPercentage.TabIndex = 2;
			this.numericUpDownSellFirstLossPercentage.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellFirstLossPercentage.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelSellLossDays
			// 
			this.labelSellLossDays.AutoSize = true;
			this.labelSellLossDays.Location = new System.Drawing.Point(80, 27);
			this.labelSellLossDays.Name = "labelSellLossDays";
			this.labelSellLossDays.Size = new System.Drawing.Size(53, 13);
			this.labelSellLossDays.TabIndex = 1;
			this.labelSellLossDays.Text = "days take";
			// 
			// labelSellLossFirst
			// 
			this.labelSellLossFirst.AutoSize = true;
			this.labelSellLossFirst.Location = new System.Drawing.Point(6, 27);
			this.labelSellLossFirst.Name = "labelSellLossFirst";
			this.labelSellLossFirst.Size = new System.Drawing.Size(26, 13);
			this.labelSellLossFirst.TabIndex = 0;
			this.labelSellLossFirst.Text = "First";
			// 
			// numericUpDownSellFirstLossDays
			// 
			this.numericUpDownSellFirstLossDays.Location = new System.Drawing.Point(38, 25);
			this.numericUpDownSellFirstLossDays.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.numericUpDownSellFirstLossDays.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellFirstLossDays.Name = "numericUpDownSellFirstLossDays";
			this.numericUpDownSellFirstLossDays.Size = new System.Drawing.Size(36, 20);
			this.numericUpDownSellFirstLossDays.TabIndex = 1;
			this.numericUpDownSellFirstLossDays.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownSellFirstLossDays.ValueChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// labelBreakeven
			// 
			this.labelBreakeven.AutoSize = true;
			this.labelBreakeven.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBreakeven.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labelBreakeven.Location = new System.Drawing.Point(801, 41);
			this.labelBreakeven.Name = "labelBreakeven";
			this.labelBreakeven.Size = new System.Drawing.Size(170, 20);
			this.labelBreakeven.TabIndex = 4;
			this.labelBreakeven.Text = "Gains to break even";
			// 
			// dataGridViewLossBreakeven
			// 
			this.dataGridViewLossBreakeven.AllowUserToAddRows = false;
			this.dataGridViewLossBreakeven.AllowUserToDeleteRows = false;
			this.dataGridViewLossBreakeven.AllowUserToResizeColumns = false;
			this.dataGridViewLossBreakeven.AllowUserToResizeRows = false;
			this.dataGridViewLossBreakeven.BackgroundColor = System.Drawing.Color.MidnightBlue;
			this.dataGridViewLossBreakeven.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewLossBreakeven.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Loss,
            this.Gain});
			this.dataGridViewLossBreakeven.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridViewLossBreakeven.GridColor = System.Drawing.Color.Blue;
			this.dataGridViewLossBreakeven.Location = new System.Drawing.Point(809, 69);
			this.dataGridViewLossBreakeven.MultiSelect = false;
			this.dataGridViewLossBreakeven.Name = "dataGridViewLossBreakeven";
			this.dataGridViewLossBreakeven.ReadOnly = true;
			this.dataGridViewLossBreakeven.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			this.dataGridViewLossBreakeven.RowHeadersVisible = false;
			this.dataGridViewLossBreakeven.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridViewLossBreakeven.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewLossBreakeven.ShowEditingIcon = false;
			this.dataGridViewLossBreakeven.Size = new System.Drawing.Size(157, 397);
			this.dataGridViewLossBreakeven.TabIndex = 5;
			this.toolTip1.SetToolTip(this.dataGridViewLossBreakeven, "Educational display showing\r\nThe more you loose the harder\r\nit is to break even.");
			// 
			// Loss
			// 
			gridCellLoss.BackColor = System.Drawing.Color.Silver;
			gridCellLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			gridCellLoss.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			gridCellLoss.SelectionBackColor = System.Drawing.Color.Silver;
			gridCellLoss.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.Loss.DefaultCellStyle = gridCellLoss;
			this.Loss.HeaderText = "% Loss";
			this.Loss.MaxInputLength = 16;
			this.Loss.Name = "Loss";
			this.Loss.ReadOnly = true;
			this.Loss.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Loss.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Loss.Width = 50;
			// 
			// Gain
			// 
			gridCellGain.BackColor = System.Drawing.Color.Silver;
			gridCellGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			gridCellGain.SelectionBackColor = System.Drawing.Color.Silver;
			gridCellGain.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.Gain.DefaultCellStyle = gridCellGain;
			this.Gain.HeaderText = "% Gain needed   to break even";
			this.Gain.MaxInputLength = 16;
			this.Gain.Name = "Gain";
			this.Gain.ReadOnly = true;
			this.Gain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Gain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// tabPageSetup
			// 
			this.tabPageSetup.BackColor = System.Drawing.Color.MidnightBlue;
			this.tabPageSetup.Controls.Add(this.groupBox2);
			this.tabPageSetup.Controls.Add(this.groupBox1);
			this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
			this.tabPageSetup.Name = "tabPageSetup";
			this.tabPageSetup.Size = new System.Drawing.Size(974, 524);
			this.tabPageSetup.TabIndex = 6;
			this.tabPageSetup.Text = "Setup";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.labelSetupTiingoInfo);
			this.groupBox2.Controls.Add(this.labelSetupTiingoTestresultsarea);
			this.groupBox2.Controls.Add(this.linkLabelTiingoPricing);
			this.groupBox2.Controls.Add(this.textBoxTiingoApiTest);
			this.groupBox2.Controls.Add(this.buttonTiingoSave);
			this.groupBox2.Controls.Add(this.textBoxTiingoKey);
			this.groupBox2.Controls.Add(this.labelSetupTiingoToken);
			this.groupBox2.ForeColor = System.Drawing.Color.Azure;
			this.groupBox2.Location = new System.Drawing.Point(22, 242);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(900, 212);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tiingo API Token";
			// 
			// labelSetupTiingoInfo
			// 
			this.labelSetupTiingoInfo.Location = new System.Drawing.Point(53, 154);
			this.labelSetupTiingoInfo.Name = "labelSetupTiingoInfo";
			this.labelSetupTiingoInfo.Size = new System.Drawing.Size(171, 43);
			this.labelSetupTiingoInfo.TabIndex = 4;
			this.labelSetupTiingoInfo.Text = "Sign up for FREE Tiingo APi Key \r\n$0/Month starter plan. Enter\r\nthe token they gi" +
    "ve you above. ";
			// 
			// labelSetupTiingoTestresultsarea
			// 
			this.labelSetupTiingoTestresultsarea.AutoSize = true;
			this.labelSetupTiingoTestresultsarea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSetupTiingoTestresultsarea.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labelSetupTiingoTestresultsarea.Location = new System.Drawing.Point(476, 11);
			this.labelSetupTiingoTestresultsarea.Name = "labelSetupTiingoTestresultsarea";
			this.labelSetupTiingoTestresultsarea.Size = new System.Drawing.Size(180, 16);
			this.labelSetupTiingoTestresultsarea.TabIndex = 2;
			this.labelSetupTiingoTestresultsarea.Text = "Tiingo Test Results Area";
			// 
			// linkLabelTiingoPricing
			// 
			this.linkLabelTiingoPricing.AutoSize = true;
			this.linkLabelTiingoPricing.LinkColor = System.Drawing.Color.Gold;
			this.linkLabelTiingoPricing.Location = new System.Drawing.Point(262, 179);
			this.linkLabelTiingoPricing.Name = "linkLabelTiingoPricing";
			this.linkLabelTiingoPricing.Size = new System.Drawing.Size(86, 13);
			this.linkLabelTiingoPricing.TabIndex = 5;
			this.linkLabelTiingoPricing.TabStop = true;
			this.linkLabelTiingoPricing.Text = "www.Tiingo.com";
			this.linkLabelTiingoPricing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTiingoPricing_LinkClicked);
			// 
			// textBoxTiingoApiTest
			// 
			this.textBoxTiingoApiTest.BackColor = System.Drawing.Color.MidnightBlue;
			this.textBoxTiingoApiTest.ForeColor = System.Drawing.Color.Azure;
			this.textBoxTiingoApiTest.Location = new System.Drawing.Point(479, 30);
			this.textBoxTiingoApiTest.Multiline = true;
			this.textBoxTiingoApiTest.Name = "textBoxTiingoApiTest";
			this.textBoxTiingoApiTest.ReadOnly = true;
			this.textBoxTiingoApiTest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxTiingoApiTest.Size = new System.Drawing.Size(403, 167);
			this.textBoxTiingoApiTest.TabIndex = 3;
			// 
			// buttonTiingoSave
			// 
			this.buttonTiingoSave.ForeColor = System.Drawing.Color.Black;
			this.buttonTiingoSave.Location = new System.Drawing.Point(359, 174);
			this.buttonTiingoSave.Name = "buttonTiingoSave";
			this.buttonTiingoSave.Size = new System.Drawing.Size(114, 23);
			this.buttonTiingoSave.TabIndex = 6;
			this.buttonTiingoSave.Text = "&Save && Validate";
			this.toolTip1.SetToolTip(this.buttonTiingoSave, "Make sure Tiingo Token works");
			this.buttonTiingoSave.UseVisualStyleBackColor = true;
			this.buttonTiingoSave.Click += new System.EventHandler(this.buttonTiingoSave_Click);
			// 
			// textBoxTiingoKey
			// 
			this.textBoxTiingoKey.Location = new System.Drawing.Point(118, 89);
			this.textBoxTiingoKey.MaxLength = 50;
			this.textBoxTiingoKey.Name = "textBoxTiingoKey";
			this.textBoxTiingoKey.Size = new System.Drawing.Size(316, 20);
			this.textBoxTiingoKey.TabIndex = 1;
			// 
			// labelSetupTiingoToken
			// 
			this.labelSetupTiingoToken.AutoSize = true;
			this.labelSetupTiingoToken.ForeColor = System.Drawing.Color.Azure;
			this.labelSetupTiingoToken.Location = new System.Drawing.Point(53, 92);
			this.labelSetupTiingoToken.Name = "labelSetupTiingoToken";
			this.labelSetupTiingoToken.Size = new System.Drawing.Size(61, 13);
			this.labelSetupTiingoToken.TabIndex = 0;
			this.labelSetupTiingoToken.Text = "API Token:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonAllyAccountNumber);
			this.groupBox1.Controls.Add(this.linkLabelSetupAllyHelp);
			this.groupBox1.Controls.Add(this.labelSetupAllyTestresultsarea);
			this.groupBox1.Controls.Add(this.textBoxAllyApiTest);
			this.groupBox1.Controls.Add(this.buttonAllySave);
			this.groupBox1.Controls.Add(this.linkLabelallycom);
			this.groupBox1.Controls.Add(this.textBoxAllyAccountNumber);
			this.groupBox1.Controls.Add(this.labelSetupAllyaccntn);
			this.groupBox1.Controls.Add(this.textBoxAllyOAuthSecret);
			this.groupBox1.Controls.Add(this.textBoxAllyOAuthToken);
			this.groupBox1.Controls.Add(this.textBoxAllyConsumerSecret);
			this.groupBox1.Controls.Add(this.textBoxAllyConsumerKey);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.labelSetupAllyoathtok);
			this.groupBox1.Controls.Add(this.labelAllySecretkey);
			this.groupBox1.Controls.Add(this.labelSetupallyconsumerkey);
			this.groupBox1.ForeColor = System.Drawing.Color.Azure;
			this.groupBox1.Location = new System.Drawing.Point(22, 21);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(900, 215);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ally Keys && Secrets & Tokens";
			// 
			// buttonAllyAccountNumber
			// 
			this.buttonAllyAccountNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.buttonAllyAccountNumber.Location = new System.Drawing.Point(222, 176);
			this.buttonAllyAccountNumber.Name = "buttonAllyAccountNumber";
			this.buttonAllyAccountNumber.Size = new System.Drawing.Size(21, 21);
			this.buttonAllyAccountNumber.TabIndex = 11;
			this.buttonAllyAccountNumber.Text = "#";
			this.buttonAllyAccountNumber.UseVisualStyleBackColor = true;
			this.buttonAllyAccountNumber.Click += new System.EventHandler(this.buttonAllyAccountNumber_Click);
			// 
			// linkLabelSetupAllyHelp
			// 
			this.linkLabelSetupAllyHelp.AutoSize = true;
			this.linkLabelSetupAllyHelp.LinkColor = System.Drawing.Color.Gold;
			this.linkLabelSetupAllyHelp.Location = new System.Drawing.Point(263, 12);
			this.linkLabelSetupAllyHelp.Name = "linkLabelSetupAllyHelp";
			this.linkLabelSetupAllyHelp.Size = new System.Drawing.Size(171, 13);
			this.linkLabelSetupAllyHelp.TabIndex = 0;
			this.linkLabelSetupAllyHelp.TabStop = true;
			this.linkLabelSetupAllyHelp.Text = "See help on how to get ALLY keys";
			this.linkLabelSetupAllyHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSetupAllyHelp_LinkClicked);
			// 
			// labelSetupAllyTestresultsarea
			// 
			this.labelSetupAllyTestresultsarea.AutoSize = true;
			this.labelSetupAllyTestresultsarea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSetupAllyTestresultsarea.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labelSetupAllyTestresultsarea.Location = new System.Drawing.Point(476, 12);
			this.labelSetupAllyTestresultsarea.Name = "labelSetupAllyTestresultsarea";
			this.labelSetupAllyTestresultsarea.Size = new System.Drawing.Size(162, 16);
			this.labelSetupAllyTestresultsarea.TabIndex = 14;
			this.labelSetupAllyTestresultsarea.Text = "Ally Test Results Area";
			// 
			// textBoxAllyApiTest
			// 
			this.textBoxAllyApiTest.BackColor = System.Drawing.Color.MidnightBlue;
			this.textBoxAllyApiTest.ForeColor = System.Drawing.Color.Azure;
			this.textBoxAllyApiTest.Location = new System.Drawing.Point(479, 31);
			this.textBoxAllyApiTest.Multiline = true;
			this.textBoxAllyApiTest.Name = "textBoxAllyApiTest";
			this.textBoxAllyApiTest.ReadOnly = true;
			this.textBoxAllyApiTest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxAllyApiTest.Size = new System.Drawing.Size(403, 166);
			this.textBoxAllyApiTest.TabIndex = 15;
			// 
			// buttonAllySave
			// 
			this.buttonAllySave.ForeColor = System.Drawing.Color.Black;
			this.buttonAllySave.Location = new System.Drawing.Point(359, 174);
			this.buttonAllySave.Name = "buttonAllySave";
			this.buttonAllySave.Size = new System.Drawing.Size(114, 23);
			this.buttonAllySave.TabIndex = 13;
			this.buttonAllySave.Text = "&Save && Validate";
			this.toolTip1.SetToolTip(this.buttonAllySave, "Make sure Ally API works!");
			this.buttonAllySave.UseVisualStyleBackColor = true;
			this.buttonAllySave.Click += new System.EventHandler(this.buttonAllySave_Click);
			// 
			// linkLabelallycom
			// 
			this.linkLabelallycom.AutoSize = true;
			this.linkLabelallycom.LinkColor = System.Drawing.Color.Gold;
			this.linkLabelallycom.Location = new System.Drawing.Point(262, 179);
			this.linkLabelallycom.Name = "linkLabelallycom";
			this.linkLabelallycom.Size = new System.Drawing.Size(73, 13);
			this.linkLabelallycom.TabIndex = 12;
			this.linkLabelallycom.TabStop = true;
			this.linkLabelallycom.Text = "www.Ally.com";
			this.linkLabelallycom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelallycom_LinkClicked);
			// 
			// textBoxAllyAccountNumber
			// 
			this.textBoxAllyAccountNumber.Location = new System.Drawing.Point(118, 176);
			this.textBoxAllyAccountNumber.MaxLength = 10;
			this.textBoxAllyAccountNumber.Name = "textBoxAllyAccountNumber";
			this.textBoxAllyAccountNumber.Size = new System.Drawing.Size(98, 20);
			this.textBoxAllyAccountNumber.TabIndex = 10;
			this.textBoxAllyAccountNumber.WordWrap = false;
			// 
			// labelSetupAllyaccntn
			// 
			this.labelSetupAllyaccntn.AutoSize = true;
			this.labelSetupAllyaccntn.ForeColor = System.Drawing.Color.Azure;
			this.labelSetupAllyaccntn.Location = new System.Drawing.Point(6, 179);
			this.labelSetupAllyaccntn.Name = "labelSetupAllyaccntn";
			this.labelSetupAllyaccntn.Size = new System.Drawing.Size(108, 13);
			this.labelSetupAllyaccntn.TabIndex = 9;
			this.labelSetupAllyaccntn.Text = "Ally Invest Account #";
			// 
			// textBoxAllyOAuthSecret
			// 
			this.textBoxAllyOAuthSecret.Location = new System.Drawing.Point(118, 138);
			this.textBoxAllyOAuthSecret.MaxLength = 50;
			this.textBoxAllyOAuthSecret.Name = "textBoxAllyOAuthSecret";
			this.textBoxAllyOAuthSecret.Size = new System.Drawing.Size(316, 20);
			this.textBoxAllyOAuthSecret.TabIndex = 8;
			// 
			// textBoxAllyOAuthToken
			// 
			this.textBoxAllyOAuthToken.Location = new System.Drawing.Point(118, 100);
			this.textBoxAllyOAuthToken.MaxLength = 50;
			this.textBoxAllyOAuthToken.Name = "textBoxAllyOAuthToken";
			this.textBoxAllyOAuthToken.Size = new System.Drawing.Size(316, 20);
			this.textBoxAllyOAuthToken.TabIndex = 6;
			// 
			// textBoxAllyConsumerSecret
			// 
			this.textBoxAllyConsumerSecret.Location = new System.Drawing.Point(118, 63);
			this.textBoxAllyConsumerSecret.MaxLength = 50;
			this.textBoxAllyConsumerSecret.Name = "textBoxAllyConsumerSecret";
			this.textBoxAllyConsumerSecret.Size = new System.Drawing.Size(316, 20);
			this.textBoxAllyConsumerSecret.TabIndex = 4;
			// 
			// textBoxAllyConsumerKey
			// 
			this.textBoxAllyConsumerKey.Location = new System.Drawing.Point(118, 31);
			this.textBoxAllyConsumerKey.MaxLength = 50;
			this.textBoxAllyConsumerKey.Name = "textBoxAllyConsumerKey";
			this.textBoxAllyConsumerKey.Size = new System.Drawing.Size(316, 20);
			this.textBoxAllyConsumerKey.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 141);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(108, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "OAuth Token Secret:";
			// 
			// labelSetupAllyoathtok
			// 
			this.labelSetupAllyoathtok.AutoSize = true;
			this.labelSetupAllyoathtok.ForeColor = System.Drawing.Color.Azure;
			this.labelSetupAllyoathtok.Location = new System.Drawing.Point(6, 107);
			this.labelSetupAllyoathtok.Name = "labelSetupAllyoathtok";
			this.labelSetupAllyoathtok.Size = new System.Drawing.Size(74, 13);
			this.labelSetupAllyoathtok.TabIndex = 5;
			this.labelSetupAllyoathtok.Text = "OAuth Token:";
			// 
			// labelAllySecretkey
			// 
			this.labelAllySecretkey.AutoSize = true;
			this.labelAllySecretkey.ForeColor = System.Drawing.Color.Azure;
			this.labelAllySecretkey.Location = new System.Drawing.Point(6, 66);
			this.labelAllySecretkey.Name = "labelAllySecretkey";
			this.labelAllySecretkey.Size = new System.Drawing.Size(91, 13);
			this.labelAllySecretkey.TabIndex = 3;
			this.labelAllySecretkey.Text = "Consumer Secret:";
			// 
			// labelSetupallyconsumerkey
			// 
			this.labelSetupallyconsumerkey.AutoSize = true;
			this.labelSetupallyconsumerkey.ForeColor = System.Drawing.Color.Azure;
			this.labelSetupallyconsumerkey.Location = new System.Drawing.Point(6, 34);
			this.labelSetupallyconsumerkey.Name = "labelSetupallyconsumerkey";
			this.labelSetupallyconsumerkey.Size = new System.Drawing.Size(78, 13);
			this.labelSetupallyconsumerkey.TabIndex = 1;
			this.labelSetupallyconsumerkey.Text = "Consumer Key:";
			// 
			// tabPageLog
			// 
			this.tabPageLog.BackColor = System.Drawing.Color.MidnightBlue;
			this.tabPageLog.Controls.Add(this.dataGridViewTransDB);
			this.tabPageLog.Controls.Add(this.labelLogRules);
			this.tabPageLog.Controls.Add(this.labelLogEvents);
			this.tabPageLog.Controls.Add(this.listBoxTradeLog);
			this.tabPageLog.Controls.Add(this.listBoxLogEvent);
			this.tabPageLog.Location = new System.Drawing.Point(4, 22);
			this.tabPageLog.Name = "tabPageLog";
			this.tabPageLog.Size = new System.Drawing.Size(974, 524);
			this.tabPageLog.TabIndex = 4;
			this.tabPageLog.Text = "Logs";
			// 
			// dataGridViewTransDB
			// 
			this.dataGridViewTransDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewTransDB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Symbol1,
            this.Buydate1,
            this.Buyshares1,
            this.buyprice1,
            this.mlorder1,
            this.orderstatus1,
            this.SellDate,
            this.SellShares,
            this.SellPrice,
            this.profitloss1,
            this.SVR});
			this.dataGridViewTransDB.Location = new System.Drawing.Point(8, 323);
			this.dataGridViewTransDB.Name = "dataGridViewTransDB";
			this.dataGridViewTransDB.Size = new System.Drawing.Size(958, 189);
			this.dataGridViewTransDB.TabIndex = 4;
			// 
			// Symbol1
			// 
			this.Symbol1.HeaderText = "Symbol";
			this.Symbol1.MaxInputLength = 16;
			this.Symbol1.Name = "Symbol1";
			this.Symbol1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Symbol1.Width = 70;
			// 
			// Buydate1
			// 
			this.Buydate1.HeaderText = "BuyDate";
			this.Buydate1.MaxInputLength = 32;
			this.Buydate1.Name = "Buydate1";
			this.Buydate1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Buydate1.Width = 90;
			// 
			// Buyshares1
			// 
			this.Buyshares1.HeaderText = "BuyShares";
			this.Buyshares1.MaxInputLength = 32;
			this.Buyshares1.Name = "Buyshares1";
			this.Buyshares1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// buyprice1
			// 
			this.buyprice1.HeaderText = "BuyPrice";
			this.buyprice1.MaxInputLength = 16;
			this.buyprice1.Name = "buyprice1";
			// 
			// mlorder1
			// 
			this.mlorder1.HeaderText = "Order";
			this.mlorder1.MaxInputLength = 32;
			this.mlorder1.Name = "mlorder1";
			this.mlorder1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.mlorder1.Width = 70;
			// 
			// orderstatus1
			// 
			this.orderstatus1.HeaderText = "OrderStatus";
			this.orderstatus1.MaxInputLength = 32;
			this.orderstatus1.Name = "orderstatus1";
			this.orderstatus1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.orderstatus1.Width = 75;
			// 
			// SellDate
			// 
			this.SellDate.HeaderText = "SellDate";
			this.SellDate.MaxInputLength = 32;
			this.SellDate.Name = "SellDate";
			this.SellDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.SellDate.Width = 90;
			// 
			// SellShares
			// 
			this.SellShares.HeaderText = "SellShares";
			this.SellShares.MaxInputLength = 32;
			this.SellShares.Name = "SellShares";
			this.SellShares.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// SellPrice
			// 
			this.SellPrice.HeaderText = "SellPrice";
			this.SellPrice.MaxInputLength = 32;
			this.SellPrice.Name = "SellPrice";
			this.SellPrice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// profitloss1
			// 
			this.profitloss1.HeaderText = "ProfitLoss";
			this.profitloss1.Name = "profitloss1";
			// 
			// SVR
			// 
			this.SVR.HeaderText = "SVR";
			this.SVR.MaxInputLength = 32;
			this.SVR.Name = "SVR";
			this.SVR.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// labelLogRules
			// 
			this.labelLogRules.AutoSize = true;
			this.labelLogRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLogRules.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labelLogRules.Location = new System.Drawing.Point(459, 2);
			this.labelLogRules.Name = "labelLogRules";
			this.labelLogRules.Size = new System.Drawing.Size(151, 20);
			this.labelLogRules.TabIndex = 2;
			this.labelLogRules.Text = "Trade Engine Log";
			// 
			// labelLogEvents
			// 
			this.labelLogEvents.AutoSize = true;
			this.labelLogEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLogEvents.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.labelLogEvents.Location = new System.Drawing.Point(4, 2);
			this.labelLogEvents.Name = "labelLogEvents";
			this.labelLogEvents.Size = new System.Drawing.Size(64, 20);
			this.labelLogEvents.TabIndex = 0;
			this.labelLogEvents.Text = "Events";
			// 
			// listBoxTradeLog
			// 
			this.listBoxTradeLog.BackColor = System.Drawing.Color.MidnightBlue;
			this.listBoxTradeLog.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listBoxTradeLog.ForeColor = System.Drawing.Color.Azure;
			this.listBoxTradeLog.FormattingEnabled = true;
			this.listBoxTradeLog.Items.AddRange(new object[] {
            "Trade logs\t\tDouble click to open "});
			this.listBoxTradeLog.Location = new System.Drawing.Point(463, 27);
			this.listBoxTradeLog.Name = "listBoxTradeLog";
			this.listBoxTradeLog.Size = new System.Drawing.Size(503, 290);
			this.listBoxTradeLog.TabIndex = 3;
			this.listBoxTradeLog.DoubleClick += new System.EventHandler(this.listBoxTradeLog_DoubleClick);
			// 
			// listBoxLogEvent
			// 
			this.listBoxLogEvent.BackColor = System.Drawing.Color.MidnightBlue;
			this.listBoxLogEvent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listBoxLogEvent.ForeColor = System.Drawing.Color.Azure;
			this.listBoxLogEvent.FormattingEnabled = true;
			this.listBoxLogEvent.Items.AddRange(new object[] {
            "Logged events\tDouble click to open "});
			this.listBoxLogEvent.Location = new System.Drawing.Point(4, 27);
			this.listBoxLogEvent.Name = "listBoxLogEvent";
			this.listBoxLogEvent.Size = new System.Drawing.Size(453, 290);
			this.listBoxLogEvent.TabIndex = 1;
			this.listBoxLogEvent.DoubleClick += new System.EventHandler(this.listBoxLogEvent_DoubleClick);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Image = global::Cyvanor.Properties.Resources.question_icon32x32;
			this.buttonHelp.Location = new System.Drawing.Point(946, 3);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(32, 32);
			this.buttonHelp.TabIndex = 7;
			this.toolTip1.SetToolTip(this.buttonHelp, "Context Help Manual\r\nShift+F1");
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// timer1S
			// 
			this.timer1S.Interval = 1000;
			this.timer1S.Tick += new System.EventHandler(this.timer1S_Tick);
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 250;
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Indigo;
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.navigationToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.tradeToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(986, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openReportFolderToolStripMenuItem,
            this.openLogsFolderToolStripMenuItem1,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openReportFolderToolStripMenuItem
			// 
			this.openReportFolderToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.openReportFolderToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.openReportFolderToolStripMenuItem.Name = "openReportFolderToolStripMenuItem";
			this.openReportFolderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.openReportFolderToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.openReportFolderToolStripMenuItem.Text = "Open &Reports Folder...";
			this.openReportFolderToolStripMenuItem.Click += new System.EventHandler(this.openReportFolderToolStripMenuItem_Click);
			// 
			// openLogsFolderToolStripMenuItem1
			// 
			this.openLogsFolderToolStripMenuItem1.BackColor = System.Drawing.Color.Indigo;
			this.openLogsFolderToolStripMenuItem1.ForeColor = System.Drawing.Color.Azure;
			this.openLogsFolderToolStripMenuItem1.Name = "openLogsFolderToolStripMenuItem1";
			this.openLogsFolderToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
			this.openLogsFolderToolStripMenuItem1.Text = "Open Logs Folder...";
			this.openLogsFolderToolStripMenuItem1.Click += new System.EventHandler(this.openLogsFolderToolStripMenuItem1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(231, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// navigationToolStripMenuItem
			// 
			this.navigationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountToolStripMenuItem,
            this.prospectsToolStripMenuItem,
            this.screenerToolStripMenuItem,
            this.globalRulesToolStripMenuItem,
            this.buyRulesToolStripMenuItem,
            this.sellRulesToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.logsToolStripMenuItem,
            this.toolStripSeparator4,
            this.backtestToolStripMenuItem,
            this.dryRunToolStripMenuItem});
			this.navigationToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
			this.navigationToolStripMenuItem.Name = "navigationToolStripMenuItem";
			this.navigationToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
			this.navigationToolStripMenuItem.Text = "&Navigation";
			// 
			// accountToolStripMenuItem
			// 
			this.accountToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.accountToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
			this.accountToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.accountToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.accountToolStripMenuItem.Text = "&Account";
			this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click);
			// 
			// prospectsToolStripMenuItem
			// 
			this.prospectsToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.prospectsToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.prospectsToolStripMenuItem.Name = "prospectsToolStripMenuItem";
			this.prospectsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.prospectsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.prospectsToolStripMenuItem.Text = "&Prospects";
			this.prospectsToolStripMenuItem.Click += new System.EventHandler(this.prospectsToolStripMenuItem_Click);
			// 
			// screenerToolStripMenuItem
			// 
			this.screenerToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.screenerToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.screenerToolStripMenuItem.Name = "screenerToolStripMenuItem";
			this.screenerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.screenerToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.screenerToolStripMenuItem.Text = "&Screener";
			this.screenerToolStripMenuItem.Click += new System.EventHandler(this.screenerToolStripMenuItem_Click);
			// 
			// globalRulesToolStripMenuItem
			// 
			this.globalRulesToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.globalRulesToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.globalRulesToolStripMenuItem.Name = "globalRulesToolStripMenuItem";
			this.globalRulesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.globalRulesToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.globalRulesToolStripMenuItem.Text = "&Global Rules";
			this.globalRulesToolStripMenuItem.Click += new System.EventHandler(this.globalRulesToolStripMenuItem_Click);
			// 
			// buyRulesToolStripMenuItem
			// 
			this.buyRulesToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.buyRulesToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.buyRulesToolStripMenuItem.Name = "buyRulesToolStripMenuItem";
			this.buyRulesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.buyRulesToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.buyRulesToolStripMenuItem.Text = "&Buy Rules";
			this.buyRulesToolStripMenuItem.Click += new System.EventHandler(this.buyRulesToolStripMenuItem_Click);
			// 
			// sellRulesToolStripMenuItem
			// 
			this.sellRulesToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.sellRulesToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.sellRulesToolStripMenuItem.Name = "sellRulesToolStripMenuItem";
			this.sellRulesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
			this.sellRulesToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.sellRulesToolStripMenuItem.Text = "&Sell Rules";
			this.sellRulesToolStripMenuItem.Click += new System.EventHandler(this.sellRulesToolStripMenuItem_Click);
			// 
			// setupToolStripMenuItem
			// 
			this.setupToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.setupToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
			this.setupToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.setupToolStripMenuItem.Text = "Set&up";
			this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
			// 
			// logsToolStripMenuItem
			// 
			this.logsToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.logsToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.logsToolStripMenuItem.Name = "logsToolStripMenuItem";
			this.logsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
			this.logsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.logsToolStripMenuItem.Text = "&Logs";
			this.logsToolStripMenuItem.Click += new System.EventHandler(this.logsToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(179, 6);
			// 
			// backtestToolStripMenuItem
			// 
			this.backtestToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.backtestToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.backtestToolStripMenuItem.Name = "backtestToolStripMenuItem";
			this.backtestToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this.backtestToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.backtestToolStripMenuItem.Text = "Backtest";
			this.backtestToolStripMenuItem.Click += new System.EventHandler(this.backtestToolStripMenuItem_Click);
			// 
			// dryRunToolStripMenuItem
			// 
			this.dryRunToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.dryRunToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.dryRunToolStripMenuItem.Name = "dryRunToolStripMenuItem";
			this.dryRunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift))));
			this.dryRunToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.dryRunToolStripMenuItem.Text = "Dry Run...";
			this.dryRunToolStripMenuItem.Click += new System.EventHandler(this.dryRunToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soundsToolStripMenuItem,
            this.toolTipsOnToolStripMenuItem});
			this.optionsToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.optionsToolStripMenuItem.Text = "&Options";
			// 
			// soundsToolStripMenuItem
			// 
			this.soundsToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.soundsToolStripMenuItem.Checked = true;
			this.soundsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.soundsToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.soundsToolStripMenuItem.Name = "soundsToolStripMenuItem";
			this.soundsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.soundsToolStripMenuItem.Text = "&Sounds On";
			this.soundsToolStripMenuItem.Click += new System.EventHandler(this.soundsToolStripMenuItem_Click);
			// 
			// toolTipsOnToolStripMenuItem
			// 
			this.toolTipsOnToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.toolTipsOnToolStripMenuItem.Checked = true;
			this.toolTipsOnToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolTipsOnToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.toolTipsOnToolStripMenuItem.Name = "toolTipsOnToolStripMenuItem";
			this.toolTipsOnToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.toolTipsOnToolStripMenuItem.Text = "&Tool Tips On";
			this.toolTipsOnToolStripMenuItem.ToolTipText = "Turn on/off this tool tip";
			this.toolTipsOnToolStripMenuItem.Click += new System.EventHandler(this.toolTipsOnToolStripMenuItem_Click);
			// 
			// tradeToolStripMenuItem
			// 
			this.tradeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tradeEngineStopStartToolStripMenuItem});
			this.tradeToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
			this.tradeToolStripMenuItem.Name = "tradeToolStripMenuItem";
			this.tradeToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
			this.tradeToolStripMenuItem.Text = "Trade";
			// 
			// tradeEngineStopStartToolStripMenuItem
			// 
			this.tradeEngineStopStartToolStripMenuItem.BackColor = System.Drawing.Color.DarkRed;
			this.tradeEngineStopStartToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.tradeEngineStopStartToolStripMenuItem.Name = "tradeEngineStopStartToolStripMenuItem";
			this.tradeEngineStopStartToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Alt)));
			this.tradeEngineStopStartToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.tradeEngineStopStartToolStripMenuItem.Text = "Trade Engine Stop/Start";
		}
	}
}
