using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Cyvanor
{
	public partial class Form1 : System.Windows.Forms.Form

	{
		/// <summary>
		/// Must run last: it ends each control's init and resumes suspended layouts.
		/// </summary>
		private void InitializeComponentPart6() {
			var resources = new ComponentResourceManager(typeof(Form1));
			// tradeEngineStopStartToolStripMenuItem
			this.tradeEngineStopStartToolStripMenuItem.ToolTipText = "Start and/or Stop\r\nThe Trade Engine\r\n";
			this.tradeEngineStopStartToolStripMenuItem.Click += new System.EventHandler(this.buttonTradeEngine_Click);
			// helpToolStripMenuItem
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpManualToolStripMenuItem,
            this.contextHelpToolStripMenuItem,
            this.toolStripSeparator5,
            this.checkForUpdateToolStripMenuItem,
            this.activateToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// helpManualToolStripMenuItem
			this.helpManualToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.helpManualToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.helpManualToolStripMenuItem.Name = "helpManualToolStripMenuItem";
			this.helpManualToolStripMenuItem.ShortcutKeys = Keys.F1;
			this.helpManualToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.helpManualToolStripMenuItem.Text = "&Help Manual...";
			this.helpManualToolStripMenuItem.Click += new System.EventHandler(this.helpManualToolStripMenuItem_Click);
			// contextHelpToolStripMenuItem
			this.contextHelpToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.contextHelpToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.contextHelpToolStripMenuItem.Name = "contextHelpToolStripMenuItem";
			this.contextHelpToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.F1 | Keys.Shift)));
			this.contextHelpToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.contextHelpToolStripMenuItem.Text = "&Context Help...";
			this.contextHelpToolStripMenuItem.Click += new System.EventHandler(this.buttonHelp_Click);
			// toolStripSeparator5
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(201, 6);
			// checkForUpdateToolStripMenuItem
			this.checkForUpdateToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.checkForUpdateToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
			this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.checkForUpdateToolStripMenuItem.Text = "Check for update";
			this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
			// activateToolStripMenuItem
			this.activateToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.activateToolStripMenuItem.Enabled = false;
			this.activateToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
			this.activateToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.activateToolStripMenuItem.Text = "Activate";
			this.activateToolStripMenuItem.Click += new System.EventHandler(this.acivateToolStripMenuItem_Click);
			// toolStripSeparator1
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(201, 6);
			// aboutToolStripMenuItem
			this.aboutToolStripMenuItem.BackColor = System.Drawing.Color.Indigo;
			this.aboutToolStripMenuItem.ForeColor = System.Drawing.Color.Azure;
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// statusStrip1
			this.statusStrip1.BackColor = System.Drawing.Color.LightGray;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusCPUBar,
            this.toolStripStatusLabelActivity,
            this.toolStripStatusLabelSymPrice,
            this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 687);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(986, 22);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// toolStripStatusCPUBar
			this.toolStripStatusCPUBar.AutoSize = false;
			this.toolStripStatusCPUBar.AutoToolTip = true;
			this.toolStripStatusCPUBar.BackColor = System.Drawing.Color.Black;
			this.toolStripStatusCPUBar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripStatusCPUBar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.toolStripStatusCPUBar.Name = "toolStripStatusCPUBar";
			this.toolStripStatusCPUBar.Size = new System.Drawing.Size(80, 16);
			this.toolStripStatusCPUBar.Step = 1;
			this.toolStripStatusCPUBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.toolStripStatusCPUBar.ToolTipText = "CPU Usage 0..100 %";
			this.toolStripStatusCPUBar.Value = 75;
			// toolStripStatusLabelActivity
			this.toolStripStatusLabelActivity.AutoSize = false;
			this.toolStripStatusLabelActivity.AutoToolTip = true;
			this.toolStripStatusLabelActivity.BackColor = System.Drawing.Color.LightGreen;
			this.toolStripStatusLabelActivity.ForeColor = System.Drawing.Color.Green;
			this.toolStripStatusLabelActivity.Name = "toolStripStatusLabelActivity";
			this.toolStripStatusLabelActivity.Size = new System.Drawing.Size(520, 17);
			this.toolStripStatusLabelActivity.Text = "www";
			this.toolStripStatusLabelActivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripStatusLabelActivity.ToolTipText = "Activity WebApi or File cache";
			// toolStripStatusLabelSymPrice
			this.toolStripStatusLabelSymPrice.AutoSize = false;
			this.toolStripStatusLabelSymPrice.AutoToolTip = true;
			this.toolStripStatusLabelSymPrice.ForeColor = System.Drawing.Color.DarkGreen;
			this.toolStripStatusLabelSymPrice.Name = "toolStripStatusLabelSymPrice";
			this.toolStripStatusLabelSymPrice.Size = new System.Drawing.Size(170, 17);
			this.toolStripStatusLabelSymPrice.Text = "$";
			this.toolStripStatusLabelSymPrice.ToolTipText = "Stock price";
			// toolStripProgressBar1
			this.toolStripProgressBar1.AutoSize = false;
			this.toolStripProgressBar1.AutoToolTip = true;
			this.toolStripProgressBar1.ForeColor = System.Drawing.SystemColors.Control;
			this.toolStripProgressBar1.MarqueeAnimationSpeed = 1;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(175, 16);
			this.toolStripProgressBar1.Step = 0;
			this.toolStripProgressBar1.ToolTipText = "Progress on current activity";
			this.toolStripProgressBar1.Value = 10;
			// labelScreenTotal
			this.labelScreenTotal.AutoSize = true;
			this.labelScreenTotal.Location = new System.Drawing.Point(790, 467);
			this.labelScreenTotal.Name = "labelScreenTotal";
			this.labelScreenTotal.Size = new System.Drawing.Size(51, 13);
			this.labelScreenTotal.TabIndex = 23;
			this.labelScreenTotal.Text = "Entries: 0";
			// Form1
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(986, 709);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.menuStrip1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Opacity = 0.56D;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Brirodor - The Educational Stock Trading Application";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelBottom.PerformLayout();
			this.tabControlMain.ResumeLayout(false);
			this.tabPageAccount.ResumeLayout(false);
			this.tabPageAccount.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccountHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView12Month)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccountOrders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccountHoldings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccount)).EndInit();
			this.tabPageProspects.ResumeLayout(false);
			this.tabPageProspects.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSymbolCatalog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewProspects)).EndInit();
			this.tabPageScreener.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScreenMaxPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScreenMinPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewScreen)).EndInit();
			this.tabPageGlobalRules.ResumeLayout(false);
			this.tabPageGlobalRules.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewYearsGain)).EndInit();
			this.groupBoxGlobal.ResumeLayout(false);
			this.groupBoxGlobal.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGlobalSpeed)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlobalBuyHoldOff)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGloabMaxPositionSpend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGloablMaxDaySpend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlobalMaxPositions)).EndInit();
			this.tabPageBuyRules.ResumeLayout(false);
			this.tabPageBuyRules.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewBuyCompoundInterest)).EndInit();
			this.groupBoxBuyABCDEF.ResumeLayout(false);
			this.groupBoxBuyABCDEF.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52wkBottomHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52wkBottomLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiCrossDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiCrossValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiRangeMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuySlopeEmaDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuySlopeDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyVolPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyVolDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52WkHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52WkLo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiRangeDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiRangeMin)).EndInit();
			this.tabPageSellRules.ResumeLayout(false);
			this.tabPageSellRules.PerformLayout();
			this.groupBoxSell.ResumeLayout(false);
			this.groupBoxSell.PerformLayout();
			this.groupBoxSellBollinger.ResumeLayout(false);
			this.groupBoxSellBollinger.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellBollPercentage)).EndInit();
			this.groupBoxSellRsi.ResumeLayout(false);
			this.groupBoxSellRsi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellRSIPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellRSIabove)).EndInit();
			this.groupBoxSellTrackDrop.ResumeLayout(false);
			this.groupBoxSellTrackDrop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellTrackDropPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellTrackAfterPercentage)).EndInit();
			this.groupBoxSellSpike.ResumeLayout(false);
			this.groupBoxSellSpike.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellSpikeProfitPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellSpikeUpPercentage)).EndInit();
			this.groupBoxSellProfit.ResumeLayout(false);
			this.groupBoxSellProfit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFinalProfitPerentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextProfitPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextProfitDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstProfitPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstProfitDays)).EndInit();
			this.groupBoxSellLoss.ResumeLayout(false);
			this.groupBoxSellLoss.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFinalLossPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextLossPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextLossDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstLossPercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstLossDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLossBreakeven)).EndInit();
			this.tabPageSetup.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPageLog.ResumeLayout(false);
			this.tabPageLog.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransDB)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
