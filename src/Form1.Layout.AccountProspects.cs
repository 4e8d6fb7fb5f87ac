/*
 * Configures the account and prospect tab controls, grid columns and their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvanor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control it configures must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            this.Sells.Name = "Sells";
            this.Sells.ReadOnly = true;
            this.Sells.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Sells.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Sells.Width = 35;

            DataGridViewCellStyle dataGridViewCellStyle69 = new DataGridViewCellStyle();
            dataGridViewCellStyle69.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle69.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle69.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle69.SelectionForeColor = System.Drawing.Color.Navy;
            this.PL.DefaultCellStyle = dataGridViewCellStyle69;
            this.PL.HeaderText = "PL";
            this.PL.MaxInputLength = 32;
            this.PL.MinimumWidth = 65;
            this.PL.Name = "PL";
            this.PL.ReadOnly = true;
            this.PL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PL.Width = 65;


            this.labelAccountTopLine.BackColor = System.Drawing.Color.Black;
            this.labelAccountTopLine.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelAccountTopLine.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.labelAccountTopLine.ForeColor = System.Drawing.Color.Gold;
            this.labelAccountTopLine.Location = new System.Drawing.Point(524, 13);
            this.labelAccountTopLine.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.labelAccountTopLine.Name = "labelAccountTopLine";
            this.labelAccountTopLine.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelAccountTopLine.Size = new System.Drawing.Size(193, 24);
            this.labelAccountTopLine.TabIndex = 2;
            this.labelAccountTopLine.Text = "+$12,345.00  (+999.33%)";

            this.labelAccountReferenceBalance.BackColor = System.Drawing.Color.Azure;
            this.labelAccountReferenceBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAccountReferenceBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelAccountReferenceBalance.ForeColor = System.Drawing.Color.Blue;
            this.labelAccountReferenceBalance.Location = new System.Drawing.Point(830, 190);
            this.labelAccountReferenceBalance.Name = "labelAccountReferenceBalance";
            this.labelAccountReferenceBalance.Size = new System.Drawing.Size(127, 20);
            this.labelAccountReferenceBalance.TabIndex = 15;
            this.labelAccountReferenceBalance.Text = "   $9,999,999.00   ";
            this.toolTip1.SetToolTip(this.labelAccountReferenceBalance, "Double click to edit");
            this.labelAccountReferenceBalance.Click += new System.EventHandler(this.labelAccountReferenceBalance_Click);
            this.labelAccountReferenceBalance.DoubleClick += new System.EventHandler(this.labelAccountReferenceBalance_DoubleClick);

            this.labelAccountsRefBal.AutoSize = true;
            this.labelAccountsRefBal.ForeColor = System.Drawing.Color.Azure;
            this.labelAccountsRefBal.Location = new System.Drawing.Point(772, 184);
            this.labelAccountsRefBal.Name = "labelAccountsRefBal";
            this.labelAccountsRefBal.Size = new System.Drawing.Size(46, 26);
            this.labelAccountsRefBal.TabIndex = 14;
            this.labelAccountsRefBal.Text = "Ref.\r\nBalance";

            this.labelAccountsStartingBalanceMsg.BackColor = System.Drawing.Color.Transparent;
            this.labelAccountsStartingBalanceMsg.ForeColor = System.Drawing.Color.Azure;
            this.labelAccountsStartingBalanceMsg.Location = new System.Drawing.Point(772, 37);
            this.labelAccountsStartingBalanceMsg.Name = "labelAccountsStartingBalanceMsg";
            this.labelAccountsStartingBalanceMsg.Size = new System.Drawing.Size(194, 99);
            this.labelAccountsStartingBalanceMsg.TabIndex = 11;
            this.labelAccountsStartingBalanceMsg.Text = resources.GetString("labelAccountsStartingBalanceMsg.Text");


            this.labelAccountEST.AutoSize = true;
            this.labelAccountEST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.labelAccountEST.ForeColor = System.Drawing.Color.Azure;
            this.labelAccountEST.Location = new System.Drawing.Point(84, 237);
            this.labelAccountEST.Name = "labelAccountEST";
            this.labelAccountEST.Size = new System.Drawing.Size(176, 15);
            this.labelAccountEST.TabIndex = 4;
            this.labelAccountEST.Text = "All times are (Wall Street) EST. ";

            this.labelAccountsOrders.AutoSize = true;
            this.labelAccountsOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelAccountsOrders.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.labelAccountsOrders.Location = new System.Drawing.Point(35, 268);
            this.labelAccountsOrders.Name = "labelAccountsOrders";
            this.labelAccountsOrders.Size = new System.Drawing.Size(63, 20);
            this.labelAccountsOrders.TabIndex = 6;
            this.labelAccountsOrders.Text = "Orders";

            //
            // dataGridViewAccountOrders
            //
            this.dataGridViewAccountOrders.AllowUserToAddRows = false;
            this.dataGridViewAccountOrders.AllowUserToDeleteRows = false;
            this.dataGridViewAccountOrders.AllowUserToResizeColumns = false;
            this.dataGridViewAccountOrders.AllowUserToResizeRows = false;
            this.dataGridViewAccountOrders.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridViewAccountOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAccountOrders.Columns.AddRange(new DataGridViewColumn[] {
            this.oData,
            this.oBuySell,
            this.oQuantity,
            this.oSymbol,
            this.oPrice,
            this.Duration,
            this.Stat,
            this.oID});
            this.dataGridViewAccountOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridViewAccountOrders.Location = new System.Drawing.Point(39, 294);
            this.dataGridViewAccountOrders.MultiSelect = false;
            this.dataGridViewAccountOrders.Name = "dataGridViewAccountOrders";
            this.dataGridViewAccountOrders.ReadOnly = true;
            this.dataGridViewAccountOrders.RowHeadersVisible = false;
            this.dataGridViewAccountOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAccountOrders.Size = new System.Drawing.Size(730, 107);
            this.dataGridViewAccountOrders.TabIndex = 7;
            this.dataGridViewAccountOrders.DoubleClick += new System.EventHandler(this.dataGridViewAccountOrders_DoubleClick);

            //
            // oData
            // 
            this.oData.HeaderText = "Order Date";
            this.oData.MaxInputLength = 32;
            this.oData.Name = "oData";
            this.oData.ReadOnly = true;
            this.oData.Width = 170;
            //
            // oBuySell
            // 
            this.oBuySell.HeaderText = "Buy/Sell";
            this.oBuySell.MaxInputLength = 32;
            this.oBuySell.Name = "oBuySell";
            this.oBuySell.ReadOnly = true;
            this.oBuySell.Width = 60;
            //
            // oQuantity
            //
            this.oQuantity.HeaderText = "Quantity";
            this.oQuantity.MaxInputLength = 32;
            this.oQuantity.Name = "oQuantity";
            this.oQuantity.ReadOnly = true;
            this.oQuantity.Width = 65;
            //
            // oSymbol
            //
            this.oSymbol.HeaderText = "Symbol";
            this.oSymbol.MaxInputLength = 32;
            this.oSymbol.Name = "oSymbol";
            this.oSymbol.ReadOnly = true;

            //
            // oPrice
            //
            this.oPrice.HeaderText = "Price";
            this.oPrice.MaxInputLength = 32;
            this.oPrice.Name = "oPrice";
            this.oPrice.ReadOnly = true;
            this.oPrice.Width = 90;
            //
            // duration
            //
            this.Duration.HeaderText = "Duration";
            this.Duration.MaxInputLength = 32;
            this.Duration.Name = "Duration";
            this.Duration.ReadOnly = true;
            this.Duration.Width = 70;

            //
            // Stat
            //
            this.Stat.HeaderText = "Stat";
            this.Stat.Name = "Stat";
            this.Stat.ReadOnly = true;
            this.Stat.Width = 60;

            //
            // ID
            //
            this.oID.HeaderText = "ID";
            this.oID.MaxInputLength = 32;
            this.oID.Name = "oID";
            this.oID.ReadOnly = true;
            this.oID.Width = 110;


            //*************************************************************************
            // 
            // labelAccountHoldings 
            //
            this.labelAccountHoldings.AutoSize = true;
            this.labelAccountHoldings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelAccountHoldings.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.labelAccountHoldings.Location = new System.Drawing.Point(25, 11);
            this.labelAccountHoldings.Name = "labelAccountHoldings";
            this.labelAccountHoldings.Size = new System.Drawing.Size(177, 20);
            this.labelAccountHoldings.TabIndex = 0;
            this.labelAccountHoldings.Text = "Account Holdings (0)";
            //
            // labelAccountAllyAcctNum
            //
            this.labelAccountAllyAcctNum.AutoSize = true;
            this.labelAccountAllyAcctNum.ForeColor = System.Drawing.Color.MintCream;
            this.labelAccountAllyAcctNum.Location = new System.Drawing.Point(321, 16);
            this.labelAccountAllyAcctNum.Name = "labelAccountAllyAcctNum";
            this.labelAccountAllyAcctNum.Size = new System.Drawing.Size(108, 13);
            this.labelAccountAllyAcctNum.TabIndex = 1;
            this.labelAccountAllyAcctNum.Text = "Ally Invest Account #";
            // 
            // dataGridViewAccountHoldings
            // 
            this.dataGridViewAccountHoldings.AllowUserToAddRows = false;
            this.dataGridViewAccountHoldings.AllowUserToDeleteRows = false;
            this.dataGridViewAccountHoldings.AllowUserToResizeColumns = false;
            this.dataGridViewAccountHoldings.AllowUserToResizeRows = false;
            this.dataGridViewAccountHoldings.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridViewAccountHoldings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAccountHoldings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.hQuantity,
            this.hSymbol,
            this.hPurchase,
            this.hCost,
            this.hCurrentPrice,
            this.hValue,
            this.hUnrealizedGain,
            this.hDescription});
            this.dataGridViewAccountHoldings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridViewAccountHoldings.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewAccountHoldings.Location = new System.Drawing.Point(26, 37);
            this.dataGridViewAccountHoldings.MultiSelect = false;
            this.dataGridViewAccountHoldings.Name = "dataGridViewAccountHoldings";
            this.dataGridViewAccountHoldings.ReadOnly = true;
            this.dataGridViewAccountHoldings.RowHeadersVisible = false;
            this.dataGridViewAccountHoldings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAccountHoldings.Size = new System.Drawing.Size(740, 194);
            this.dataGridViewAccountHoldings.TabIndex = 3;
            this.dataGridViewAccountHoldings.DoubleClick += new System.EventHandler(this.dataGridViewAccountHoldings_DoubleClick);
            this.dataGridViewAccountHoldings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridViewAccountHoldings_MouseUp);
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.MaxInputLength = 32;
            this.Date.MinimumWidth = 95;
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 95;
            // 
            // hQuantity
            // 
            this.hQuantity.HeaderText = "Quantity";
            this.hQuantity.MaxInputLength = 32;
            this.hQuantity.MinimumWidth = 50;
            this.hQuantity.Name = "hQuantity";
            this.hQuantity.ReadOnly = true;
            this.hQuantity.Width = 50;
            // 
            // hSymbol
            // 
            this.hSymbol.HeaderText = "Symbol";
            this.hSymbol.MaxInputLength = 32;
            this.hSymbol.MinimumWidth = 70;
            this.hSymbol.Name = "hSymbol";
            this.hSymbol.ReadOnly = true;
            this.hSymbol.Width = 70;
            // 
            // hPurchase
            // 
            this.hPurchase.HeaderText = "Purchase Price";
            this.hPurchase.MaxInputLength = 32;
            this.hPurchase.MinimumWidth = 75;
            this.hPurchase.Name = "hPurchase";
            this.hPurchase.ReadOnly = true;
            this.hPurchase.Width = 75;
            // 
            // hCost
            // 
            this.hCost.HeaderText = "Cost";
            this.hCost.MaxInputLength = 32;
            this.hCost.MinimumWidth = 65;
            this.hCost.Name = "hCost";
            this.hCost.ReadOnly = true;
            this.hCost.Width = 65;
            // 
            // hCurrentPrice
            // 
            this.hCurrentPrice.HeaderText = "Current Price";
            this.hCurrentPrice.MaxInputLength = 32;
            this.hCurrentPrice.MinimumWidth = 65;
            this.hCurrentPrice.Name = "hCurrentPrice";
            this.hCurrentPrice.ReadOnly = true;
            this.hCurrentPrice.Width = 65;
            // 
            // hValue
            // 
            this.hValue.HeaderText = "Value";
            this.hValue.MaxInputLength = 32;
            this.hValue.MinimumWidth = 75;
            this.hValue.Name = "hValue";
            this.hValue.ReadOnly = true;
            this.hValue.Width = 75;
            // 
            // hUnrealizedGain
            // 
            this.hUnrealizedGain.HeaderText = "Unrealized Gain";
            this.hUnrealizedGain.MinimumWidth = 75;
            this.hUnrealizedGain.Name = "hUnrealizedGain";
            this.hUnrealizedGain.ReadOnly = true;
            this.hUnrealizedGain.Width = 75;
            // 
            // hDescription
            // 
            this.hDescription.HeaderText = "Description";
            this.hDescription.MaxInputLength = 128;
            this.hDescription.MinimumWidth = 225;
            this.hDescription.Name = "hDescription";
            this.hDescription.ReadOnly = true;
            this.hDescription.Width = 225;

            //*********************************************************************
            this.buttonAccountRefresh.Location = new System.Drawing.Point(654, 495);
            this.buttonAccountRefresh.Name = "buttonAccountRefresh";
            this.buttonAccountRefresh.Size = new System.Drawing.Size(112, 23);
            this.buttonAccountRefresh.TabIndex = 10;
            this.buttonAccountRefresh.Text = "&Refresh";
            this.buttonAccountRefresh.UseVisualStyleBackColor = true;
            this.buttonAccountRefresh.Click += new System.EventHandler(this.buttonAccountRefresh_Click);

            this.dataGridViewAccount.AllowUserToAddRows = false;
            this.dataGridViewAccount.AllowUserToDeleteRows = false;
            this.dataGridViewAccount.AllowUserToResizeColumns = false;
            this.dataGridViewAccount.AllowUserToResizeRows = false;
            this.dataGridViewAccount.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridViewAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Value,
            this.Securities,
            this.Cash,
            this.Unsettled});
            this.dataGridViewAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridViewAccount.Location = new System.Drawing.Point(347, 237);
            this.dataGridViewAccount.MultiSelect = false;
            this.dataGridViewAccount.Name = "dataGridViewAccount";
            this.dataGridViewAccount.ReadOnly = true;
            this.dataGridViewAccount.RowHeadersVisible = false;
            this.dataGridViewAccount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAccount.Size = new System.Drawing.Size(419, 51);
            this.dataGridViewAccount.TabIndex = 5;
            this.dataGridViewAccount.DoubleClick += new System.EventHandler(this.dataGridViewAccount_DoubleClick);
            //
            // Value
            //
            this.Value.HeaderText = "Value";
            this.Value.MaxInputLength = 32;
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // Securities
            // 
            this.Securities.HeaderText = "Securities";
            this.Securities.MaxInputLength = 32;
            this.Securities.Name = "Securities";
            this.Securities.ReadOnly = true;
            // 
            // Cash
            // 
            this.Cash.HeaderText = "Cash";
            this.Cash.MaxInputLength = 32;
            this.Cash.Name = "Cash";
            this.Cash.ReadOnly = true;
            this.Cash.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Unsettled
            // 
            this.Unsettled.HeaderText = "Unsettled";
            this.Unsettled.MaxInputLength = 32;
            this.Unsettled.Name = "Unsettled";
            this.Unsettled.ReadOnly = true;

            //
            // tabPageProspects
            //
            this.tabPageProspects.BackColor = System.Drawing.Color.MidnightBlue;
            this.tabPageProspects.Controls.Add(this.linkLabelStockWhisperer);
            this.tabPageProspects.Controls.Add(this.linkLabelBizWinnersLoosers);
            this.tabPageProspects.Controls.Add(this.linkLabelTwitter);
            this.tabPageProspects.Controls.Add(this.linkLabelMoney);
            this.tabPageProspects.Controls.Add(this.labelProspectSearchInfo);
            this.tabPageProspects.Controls.Add(this.linkLabeFreeRealTime);
            this.tabPageProspects.Controls.Add(this.linkLabelKiplinger);
            this.tabPageProspects.Controls.Add(this.linkLabelCCN);
            this.tabPageProspects.Controls.Add(this.linkLabelGuruFocus);
            this.tabPageProspects.Controls.Add(this.linkLabelStockWatch);
            this.tabPageProspects.Controls.Add(this.linkLabelFordEquity);
            this.tabPageProspects.Controls.Add(this.linkLabelMarketNews);
            this.tabPageProspects.Controls.Add(this.linkLabelStockNewsLetterClub);
            this.tabPageProspects.Controls.Add(this.linkLabelBuyBackNewsletter);
            this.tabPageProspects.Controls.Add(this.linkLabelUSNews);
            this.tabPageProspects.Controls.Add(this.labelprospectsearchdes);
            this.tabPageProspects.Controls.Add(this.linkLabelMarketBeat);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCBing);
            this.tabPageProspects.Controls.Add(this.linkLabelTipRanks);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCGoogle);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCYahoo);
            this.tabPageProspects.Controls.Add(this.button3); // Dry Run button
            this.tabPageProspects.Controls.Add(this.linkLabelDESCDuckDuck);
            this.tabPageProspects.Controls.Add(this.labelProspectsRecentReport);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCGibiru);
            this.tabPageProspects.Controls.Add(this.buttonProspectsReport);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCArchive);
            this.tabPageProspects.Controls.Add(this.labelProspectsGeneralWebsites);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCWSJ);
            this.tabPageProspects.Controls.Add(this.linkLabelLiberatedStockTrader);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCFinancialTimes);
            this.tabPageProspects.Controls.Add(this.linkLabelWallStreetSurvivor);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCCityFalcon);
            this.tabPageProspects.Controls.Add(this.linkLabelDividend);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCBloomberg);
            this.tabPageProspects.Controls.Add(this.linkLabelFinanchill);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCRealClearMarkets);
            this.tabPageProspects.Controls.Add(this.labelProspectEntryCount);
            this.tabPageProspects.Controls.Add(this.linkLabelDESCReuters);
            this.tabPageProspects.Controls.Add(this.linkLabelZeroHedge);
            this.tabPageProspects.Controls.Add(this.linkLabelMarketEdge);
            this.tabPageProspects.Controls.Add(this.linkLabelInvestorsBizDaily);
            this.tabPageProspects.Controls.Add(this.linkLabelSimplyWallStreet);
            this.tabPageProspects.Controls.Add(this.linkLabelWallStreet);
            this.tabPageProspects.Controls.Add(this.linkLabelStockTradersAlmanac);
            this.tabPageProspects.Controls.Add(this.linkLabelTradingView);
            this.tabPageProspects.Controls.Add(this.linkLabelSeekingAlpha);
            this.tabPageProspects.Controls.Add(this.labelProspectSearchSym);
            this.tabPageProspects.Controls.Add(this.linkLabelWSJ);
            this.tabPageProspects.Controls.Add(this.linkLabelFinviz);
            this.tabPageProspects.Controls.Add(this.linkLabelValueLine);
            this.tabPageProspects.Controls.Add(this.labelProspectList);
            this.tabPageProspects.Controls.Add(this.labelmastersymcat);
            this.tabPageProspects.Controls.Add(this.linkLabelNasdaq);
            this.tabPageProspects.Controls.Add(this.dataGridViewSymbolCatalog);
            this.tabPageProspects.Controls.Add(this.buttonProspectRemoveSym);
            this.tabPageProspects.Controls.Add(this.buttonProspectAddSym);
            this.tabPageProspects.Controls.Add(this.buttonProspectSearchNext);
            this.tabPageProspects.Controls.Add(this.buttonProspectSearchFirst);
            this.tabPageProspects.Controls.Add(this.buttonProspectSearchClear);
            this.tabPageProspects.Controls.Add(this.textBoxProspectSearch);
            this.tabPageProspects.Controls.Add(this.linkLabelFintel);
            this.tabPageProspects.Controls.Add(this.linkLabelAlly);
            this.tabPageProspects.Controls.Add(this.linkLabelMarketWatch);
            this.tabPageProspects.Controls.Add(this.dataGridViewProspects);
            this.tabPageProspects.Controls.Add(this.linkLabelIntrinio);
            this.tabPageProspects.Controls.Add(this.linkLabelInvestopedia);
            this.tabPageProspects.Controls.Add(this.linkLabelZacks);
            this.tabPageProspects.Controls.Add(this.linkLabelForbes);
            this.tabPageProspects.Controls.Add(this.linkLabelIEX);
            this.tabPageProspects.Controls.Add(this.linkLabelSchwab);
            this.tabPageProspects.Controls.Add(this.linkLabelFidelity);
            this.tabPageProspects.Controls.Add(this.linkLabelEtrade);
            this.tabPageProspects.Controls.Add(this.linkLabelGoogle);
            this.tabPageProspects.Controls.Add(this.linkLabelYahoo);
            this.tabPageProspects.Controls.Add(this.linkLabelStockChart);
            this.tabPageProspects.Location = new System.Drawing.Point(4, 22);
            this.tabPageProspects.Margin = new System.Windows.Forms.Padding(8);
            this.tabPageProspects.Name = "tabPageProspects";
            this.tabPageProspects.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProspects.Size = new System.Drawing.Size(974, 524);
            this.tabPageProspects.TabIndex = 7;
            this.tabPageProspects.Text = "Prospects";


            // linkLabelStockWhisperer
            this.linkLabelStockWhisperer.AutoSize = true;
            this.linkLabelStockWhisperer.LinkColor = System.Drawing.Color.Khaki;  
            this.linkLabelStockWhisperer.Location = new System.Drawing.Point(590, 312);
            this.linkLabelStockWhisperer.Name = "linkLabelStockWhisperer";
            this.linkLabelStockWhisperer.Size = new System.Drawing.Size(83, 13);
            this.linkLabelStockWhisperer.TabIndex = 21;
            this.linkLabelStockWhisperer.TabStop = true;
            this.linkLabelStockWhisperer.Text = "StockWhisperer";
            this.linkLabelStockWhisperer.LinkClicked += 
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelStockWhisperer_LinkClicked);

            //linkLabelBizWinnersLoosers
            this.linkLabelBizWinnersLoosers.AutoSize = true;
            this.linkLabelBizWinnersLoosers.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelBizWinnersLoosers.Location = new System.Drawing.Point(590, 369);
            this.linkLabelBizWinnersLoosers.Name = "linkLabelBizWinnersLoosers";
            this.linkLabelBizWinnersLoosers.Size = new System.Drawing.Size(88, 13);
            this.linkLabelBizWinnersLoosers.TabIndex = 24;
            this.linkLabelBizWinnersLoosers.TabStop = true;
            this.linkLabelBizWinnersLoosers.Text = "Winners/Loosers";
            this.linkLabelBizWinnersLoosers.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelBizWinnersLoosers_LinkClicked);


            //
            // linkLabelTwitter
            //
            this.linkLabelTwitter.AutoSize = true;
            this.linkLabelTwitter.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelTwitter.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelTwitter.Location = new System.Drawing.Point(762, 489);
            this.linkLabelTwitter.Name = "linkLabelTwitter";
            this.linkLabelTwitter.Size = new System.Drawing.Size(39, 13);
            this.linkLabelTwitter.TabIndex = 72;
            this.linkLabelTwitter.TabStop = true;
            this.linkLabelTwitter.Text = "Twitter";
            this.linkLabelTwitter.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelTwitter_LinkClicked);
            //
            // linkLabelMoney
            //
            this.linkLabelMoney.AutoSize = true;
            this.linkLabelMoney.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelMoney.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelMoney.Location = new System.Drawing.Point(570, 489);
            this.linkLabelMoney.Name = "linkLabelMoney";
            this.linkLabelMoney.Size = new System.Drawing.Size(39, 13);
            this.linkLabelMoney.TabIndex = 69;
            this.linkLabelMoney.TabStop = true;
            this.linkLabelMoney.Text = "Money";
            this.linkLabelMoney.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelMoney_LinkClicked);
            //
            // labelProspectSearchInfo
            //
            this.labelProspectSearchInfo.AutoSize = true;
            this.labelProspectSearchInfo.ForeColor = System.Drawing.Color.Azure;
            this.labelProspectSearchInfo.Location = new System.Drawing.Point(291, 21);
            this.labelProspectSearchInfo.Name = "labelProspectSearchInfo";
            this.labelProspectSearchInfo.Size = new System.Drawing.Size(58, 26);
            this.labelProspectSearchInfo.TabIndex = 5;
            this.labelProspectSearchInfo.Text = "Searching \r\nfor ";

            // linkLabeFreeRealTime
            // 
            this.linkLabeFreeRealTime.AutoSize = true;
            this.linkLabeFreeRealTime.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabeFreeRealTime.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabeFreeRealTime.Location = new System.Drawing.Point(433, 429);
            this.linkLabeFreeRealTime.Name = "linkLabeFreeRealTime";
            this.linkLabeFreeRealTime.Size = new System.Drawing.Size(73, 13);
            this.linkLabeFreeRealTime.TabIndex = 38;
            this.linkLabeFreeRealTime.TabStop = true;
            this.linkLabeFreeRealTime.Text = "FreeRealTime";
            this.linkLabeFreeRealTime.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelFreeRealTime_LinkClicked);
            //
            // linkLabelKiplinger
            //
            this.linkLabelKiplinger.AutoSize = true;
            this.linkLabelKiplinger.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelKiplinger.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelKiplinger.Location = new System.Drawing.Point(772, 429);
            this.linkLabelKiplinger.Name = "linkLabelKiplinger";
            this.linkLabelKiplinger.Size = new System.Drawing.Size(47, 13);
            this.linkLabelKiplinger.TabIndex = 44;
            this.linkLabelKiplinger.TabStop = true;
            this.linkLabelKiplinger.Text = "Kiplinger";
            this.linkLabelKiplinger.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelKiplinger_LinkClicked);
            //
            // linkLabelCCN
            //
            this.linkLabelCCN.AutoSize = true;
            this.linkLabelCCN.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelCCN.Location = new System.Drawing.Point(590, 122);
            this.linkLabelCCN.Name = "linkLabelCCN";
            this.linkLabelCCN.Size = new System.Drawing.Size(25, 13);
            this.linkLabelCCN.TabIndex = 11;
            this.linkLabelCCN.TabStop = true;
            this.linkLabelCCN.Text = "ccn";
            this.linkLabelCCN.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelCNN_LinkClicked);

            //
            // linkLabelGuruFocus
            //
            this.linkLabelGuruFocus.AutoSize = true;
            this.linkLabelGuruFocus.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelGuruFocus.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelGuruFocus.Location = new System.Drawing.Point(559, 429);
            this.linkLabelGuruFocus.Name = "linkLabelGuruFocus";
            this.linkLabelGuruFocus.Size = new System.Drawing.Size(59, 13);
            this.linkLabelGuruFocus.TabIndex = 40;
            this.linkLabelGuruFocus.TabStop = true;
            this.linkLabelGuruFocus.Text = "GuruFocus";
            this.linkLabelGuruFocus.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelGuruFocus_LinkClicked);
            //
            // linkLabelStockWatch
            //
            this.linkLabelStockWatch.AutoSize = true;
            this.linkLabelStockWatch.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelStockWatch.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelStockWatch.Location = new System.Drawing.Point(404, 454);
            this.linkLabelStockWatch.Name = "linkLabelStockWatch";
            this.linkLabelStockWatch.Size = new System.Drawing.Size(67, 13);
            this.linkLabelStockWatch.TabIndex = 52;
            this.linkLabelStockWatch.TabStop = true;
            this.linkLabelStockWatch.Text = "StockWatch";
            this.linkLabelStockWatch.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelStockWatch_LinkClicked);
            //
            // linkLabelFordEquity
            //
            this.linkLabelFordEquity.AutoSize = true;
            this.linkLabelFordEquity.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelFordEquity.Location = new System.Drawing.Point(590, 160);
            this.linkLabelFordEquity.Name = "linkLabelFordEquity";
            this.linkLabelFordEquity.Size = new System.Drawing.Size(57, 13);
            this.linkLabelFordEquity.TabIndex = 13;
            this.linkLabelFordEquity.TabStop = true;
            this.linkLabelFordEquity.Text = "FordEquity";
            this.linkLabelFordEquity.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelFordEquity_LinkClicked);
            //
            // linkLabelMarketNews
            //
            this.linkLabelMarketNews.AutoSize = true;
            this.linkLabelMarketNews.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelMarketNews.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelMarketNews.Location = new System.Drawing.Point(590, 236);
            this.linkLabelMarketNews.Name = "linkLabelMarketNews";
            this.linkLabelMarketNews.Size = new System.Drawing.Size(67, 13);
            this.linkLabelMarketNews.TabIndex = 17;
            this.linkLabelMarketNews.TabStop = true;
            this.linkLabelMarketNews.Text = "MarketNews";
            this.linkLabelMarketNews.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelMarketNews_LinkClicked);
            //
            // linkLabelStockNewsLetterClub
            //
            this.linkLabelStockNewsLetterClub.AutoSize = true;
            this.linkLabelStockNewsLetterClub.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelStockNewsLetterClub.Location = new System.Drawing.Point(590, 274);
            this.linkLabelStockNewsLetterClub.Name = "linkLabelStockNewsLetterClub";
            this.linkLabelStockNewsLetterClub.Size = new System.Drawing.Size(106, 13);
            this.linkLabelStockNewsLetterClub.TabIndex = 19;
            this.linkLabelStockNewsLetterClub.TabStop = true;
            this.linkLabelStockNewsLetterClub.Text = "StockNewsletterClub";
            this.linkLabelStockNewsLetterClub.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelStockNewsLetterClub_LinkClicked);
            //
            // linkLabelBuyBackNewsletter
            //
            this.linkLabelBuyBackNewsletter.AutoSize = true;
            this.linkLabelBuyBackNewsletter.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelBuyBackNewsletter.Location = new System.Drawing.Point(590, 103);
            this.linkLabelBuyBackNewsletter.Name = "linkLabelBuyBackNewsletter";
            this.linkLabelBuyBackNewsletter.Size = new System.Drawing.Size(77, 13);
            this.linkLabelBuyBackNewsletter.TabIndex = 10;
            this.linkLabelBuyBackNewsletter.TabStop = true;
            this.linkLabelBuyBackNewsletter.Text = "BuyBackNews";
            this.linkLabelBuyBackNewsletter.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelBuyBackNewsletter_LinkClicked);
            //
            // linkLabelUSNews
            //
            this.linkLabelUSNews.AutoSize = true;
            this.linkLabelUSNews.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelUSNews.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelUSNews.Location = new System.Drawing.Point(608, 454);
            this.linkLabelUSNews.Name = "linkLabelUSNews";
            this.linkLabelUSNews.Size = new System.Drawing.Size(49, 13);
            this.linkLabelUSNews.TabIndex = 55;
            this.linkLabelUSNews.TabStop = true;
            this.linkLabelUSNews.Text = "USNews";
            this.linkLabelUSNews.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelUSNews_LinkClicked);
            //
            // labelprospectsearchdes
            //

            this.labelprospectsearchdes.AutoSize = true;
            this.labelprospectsearchdes.BackColor = System.Drawing.Color.Black;
            this.labelprospectsearchdes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelprospectsearchdes.ForeColor = System.Drawing.Color.Magenta;
            this.labelprospectsearchdes.Location = new System.Drawing.Point(13, 489);
            this.labelprospectsearchdes.Name = "labelprospectsearchdes";
            this.labelprospectsearchdes.Size = new System.Drawing.Size(98, 13);
            this.labelprospectsearchdes.TabIndex = 60;
            this.labelprospectsearchdes.Text = "News / Description";
            this.toolTip1.SetToolTip(this.labelprospectsearchdes, "Master Symbol Catalog\r\nDescription Column\r\n\r\nThe Description is \r\nparameter in the URL\r\n");
            //
            // linkLabelMarketBeat
            //
            this.linkLabelMarketBeat.AutoSize = true;
            this.linkLabelMarketBeat.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelMarketBeat.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelMarketBeat.Location = new System.Drawing.Point(12, 454);
            this.linkLabelMarketBeat.Name = "linkLabelMarketBeat";
            this.linkLabelMarketBeat.Size = new System.Drawing.Size(62, 13);
            this.linkLabelMarketBeat.TabIndex = 46;
            this.linkLabelMarketBeat.TabStop = true;
            this.linkLabelMarketBeat.Text = "MarketBeat";
            this.linkLabelMarketBeat.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelMarketBeat_LinkClicked);
            //
            // linkLabelDESCBing
            //
            this.linkLabelDESCBing.AutoSize = true;
            this.linkLabelDESCBing.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCBing.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCBing.Location = new System.Drawing.Point(166, 489);
            this.linkLabelDESCBing.Name = "linkLabelDESCBing";
            this.linkLabelDESCBing.Size = new System.Drawing.Size(28, 13);
            this.linkLabelDESCBing.TabIndex = 62;
            this.linkLabelDESCBing.TabStop = true;
            this.linkLabelDESCBing.Text = "Bing";
            this.linkLabelDESCBing.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCBing_LinkClicked);
            //
            // linkLabelTipRanks
            //
            this.linkLabelTipRanks.AutoSize = true;
            this.linkLabelTipRanks.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelTipRanks.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelTipRanks.Location = new System.Drawing.Point(477, 454);
            this.linkLabelTipRanks.Name = "linkLabelTipRanks";
            this.linkLabelTipRanks.Size = new System.Drawing.Size(53, 13);
            this.linkLabelTipRanks.TabIndex = 53;
            this.linkLabelTipRanks.TabStop = true;
            this.linkLabelTipRanks.Text = "TipRanks";
            this.linkLabelTipRanks.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelTipRanks_LinkClicked);
            //
            // linkLabelDESCGoogle
            //
            this.linkLabelDESCGoogle.AutoSize = true;
            this.linkLabelDESCGoogle.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCGoogle.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCGoogle.Location = new System.Drawing.Point(523, 489);
            this.linkLabelDESCGoogle.Name = "linkLabelDESCGoogle";
            this.linkLabelDESCGoogle.Size = new System.Drawing.Size(41, 13);
            this.linkLabelDESCGoogle.TabIndex = 68;
            this.linkLabelDESCGoogle.TabStop = true;
            this.linkLabelDESCGoogle.Text = "Google";
            this.linkLabelDESCGoogle.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCGoogle_LinkClicked);
            //
            // linkLabelDESCYahoo
            //
            this.linkLabelDESCYahoo.AutoSize = true;
            this.linkLabelDESCYahoo.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCYahoo.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCYahoo.Location = new System.Drawing.Point(807, 489);
            this.linkLabelDESCYahoo.Name = "linkLabelDESCYahoo";
            this.linkLabelDESCYahoo.Size = new System.Drawing.Size(38, 13);
            this.linkLabelDESCYahoo.TabIndex = 73;
            this.linkLabelDESCYahoo.TabStop = true;
            this.linkLabelDESCYahoo.Text = "Yahoo";
            this.linkLabelDESCYahoo.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCYahoo_LinkClicked);
            //
            // button3
            //
            this.button3.Location = new System.Drawing.Point(891, 484);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 75;
            this.button3.Text = "Dry Run...";
            this.toolTip1.SetToolTip(this.button3, "Open Dry Run dialog ");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.buttonDryRun_Click);

            //
            // linkLabelDESCDuckDuck
            //
            this.linkLabelDESCDuckDuck.AutoSize = true;
            this.linkLabelDESCDuckDuck.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCDuckDuck.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCDuckDuck.Location = new System.Drawing.Point(321, 489);
            this.linkLabelDESCDuckDuck.Name = "linkLabelDESCDuckDuck";
            this.linkLabelDESCDuckDuck.Size = new System.Drawing.Size(73, 13);
            this.linkLabelDESCDuckDuck.TabIndex = 65;
            this.linkLabelDESCDuckDuck.TabStop = true;
            this.linkLabelDESCDuckDuck.Text = "DuckDuckGo";
            this.linkLabelDESCDuckDuck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDESCDuckDuck_LinkClicked);
            //
            // labelProspectsRecentReport
            //
            this.labelProspectsRecentReport.AutoSize = true;
            this.labelProspectsRecentReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelProspectsRecentReport.ForeColor = System.Drawing.Color.Azure;
            this.labelProspectsRecentReport.Location = new System.Drawing.Point(849, 36);
            this.labelProspectsRecentReport.Name = "labelProspectsRecentReport";
            this.labelProspectsRecentReport.Size = new System.Drawing.Size(86, 13);
            this.labelProspectsRecentReport.TabIndex = 28;
            this.labelProspectsRecentReport.Text = "Recent Report...";
            this.toolTip1.SetToolTip(this.labelProspectsRecentReport, "Open recent CSV report file");
            this.labelProspectsRecentReport.Click += new System.EventHandler(this.labelProspectsRecentReport_Click);
            //
            // linkLabelDESCGibiru
            //
            this.linkLabelDESCGibiru.AutoSize = true;
            this.linkLabelDESCGibiru.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCGibiru.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCGibiru.Location = new System.Drawing.Point(483, 489);
            this.linkLabelDESCGibiru.Name = "linkLabelDESCGibiru";
            this.linkLabelDESCGibiru.Size = new System.Drawing.Size(34, 13);
            this.linkLabelDESCGibiru.TabIndex = 67;
            this.linkLabelDESCGibiru.TabStop = true;
            this.linkLabelDESCGibiru.Text = "Gibiru";
            this.linkLabelDESCGibiru.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCGibiru_LinkClicked);
            //
            // buttonProspectsReport
            //
            this.buttonProspectsReport.Location = new System.Drawing.Point(714, 26);
            this.buttonProspectsReport.Name = "buttonProspectsReport";
            this.buttonProspectsReport.Size = new System.Drawing.Size(129, 23);
            this.buttonProspectsReport.TabIndex = 27;
            this.buttonProspectsReport.Text = "Prospects Report...";
            this.toolTip1.SetToolTip(this.buttonProspectsReport, "Generate CSV report");
            this.buttonProspectsReport.UseVisualStyleBackColor = true;
            this.buttonProspectsReport.Click += new System.EventHandler(this.buttonProspectsReport_Click);
            //
            // linkLabelDESCArchive
            //
            this.linkLabelDESCArchive.AutoSize = true;
            this.linkLabelDESCArchive.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCArchive.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCArchive.Location = new System.Drawing.Point(117, 489);
            this.linkLabelDESCArchive.Name = "linkLabelDESCArchive";
            this.linkLabelDESCArchive.Size = new System.Drawing.Size(43, 13);
            this.linkLabelDESCArchive.TabIndex = 61;
            this.linkLabelDESCArchive.TabStop = true;
            this.linkLabelDESCArchive.Text = "Archive";
            this.linkLabelDESCArchive.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCArchive_LinkClicked);
            //
            // labelProspectsGeneralWebsites
            //
            this.labelProspectsGeneralWebsites.AutoSize = true;
            this.labelProspectsGeneralWebsites.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelProspectsGeneralWebsites.ForeColor = System.Drawing.Color.Lavender;
            this.labelProspectsGeneralWebsites.Location = new System.Drawing.Point(591, 81);
            this.labelProspectsGeneralWebsites.Name = "labelProspectsGeneralWebsites";
            this.labelProspectsGeneralWebsites.Size = new System.Drawing.Size(107, 13);
            this.labelProspectsGeneralWebsites.TabIndex = 9;
            this.labelProspectsGeneralWebsites.Text = "General Websites";
            this.toolTip1.SetToolTip(this.labelProspectsGeneralWebsites, "The website below are not\r\nContext sensitive. The URL\r\nis the same no matter what" +
                    " \r\nstock is slected");
            //
            // linkLabelDESCWSJ
            //
            this.linkLabelDESCWSJ.AutoSize = true;
            this.linkLabelDESCWSJ.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCWSJ.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCWSJ.Location = new System.Drawing.Point(851, 489);
            this.linkLabelDESCWSJ.Name = "linkLabelDESCWSJ";
            this.linkLabelDESCWSJ.Size = new System.Drawing.Size(30, 13);
            this.linkLabelDESCWSJ.TabIndex = 74;
            this.linkLabelDESCWSJ.TabStop = true;
            this.linkLabelDESCWSJ.Text = "WSJ";
            this.linkLabelDESCWSJ.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCWSJ_LinkClicked);
            //
            // linkLabelLiberatedStockTrader
            //
            this.linkLabelLiberatedStockTrader.AutoSize = true;
            this.linkLabelLiberatedStockTrader.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelLiberatedStockTrader.Location = new System.Drawing.Point(590, 198);
            this.linkLabelLiberatedStockTrader.Name = "linkLabelLiberatedStockTrader";
            this.linkLabelLiberatedStockTrader.Size = new System.Drawing.Size(110, 13);
            this.linkLabelLiberatedStockTrader.TabIndex = 15;
            this.linkLabelLiberatedStockTrader.TabStop = true;
            this.linkLabelLiberatedStockTrader.Text = "LiberatedStockTrader";
            this.linkLabelLiberatedStockTrader.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelLiberatedStockTrader_LinkClicked);
            //
            // linkLabelDESCFinancialTimes
            //
            this.linkLabelDESCFinancialTimes.AutoSize = true;
            this.linkLabelDESCFinancialTimes.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCFinancialTimes.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCFinancialTimes.Location = new System.Drawing.Point(400, 489);
            this.linkLabelDESCFinancialTimes.Name = "linkLabelDESCFinancialTimes";
            this.linkLabelDESCFinancialTimes.Size = new System.Drawing.Size(77, 13);
            this.linkLabelDESCFinancialTimes.TabIndex = 66;
            this.linkLabelDESCFinancialTimes.TabStop = true;
            this.linkLabelDESCFinancialTimes.Text = "FinancialTimes";
            this.linkLabelDESCFinancialTimes.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCFinancialTimes_LinkClicked);
            //
            // linkLabelWallStreetSurvivor
            //
            this.linkLabelWallStreetSurvivor.AutoSize = true;
            this.linkLabelWallStreetSurvivor.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelWallStreetSurvivor.Location = new System.Drawing.Point(590, 350);
            this.linkLabelWallStreetSurvivor.Name = "linkLabelWallStreetSurvivor";
            this.linkLabelWallStreetSurvivor.Size = new System.Drawing.Size(95, 13);
            this.linkLabelWallStreetSurvivor.TabIndex = 23;
            this.linkLabelWallStreetSurvivor.TabStop = true;
            this.linkLabelWallStreetSurvivor.Text = "WallStreetSurvivor";
            this.linkLabelWallStreetSurvivor.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelWallStreetSurvivor_LinkClicked);
            //
            // linkLabelDESCCityFalcon
            //
            this.linkLabelDESCCityFalcon.AutoSize = true;
            this.linkLabelDESCCityFalcon.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCCityFalcon.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCCityFalcon.Location = new System.Drawing.Point(259, 489);
            this.linkLabelDESCCityFalcon.Name = "linkLabelDESCCityFalcon";
            this.linkLabelDESCCityFalcon.Size = new System.Drawing.Size(56, 13);
            this.linkLabelDESCCityFalcon.TabIndex = 64;
            this.linkLabelDESCCityFalcon.TabStop = true;
            this.linkLabelDESCCityFalcon.Text = "CityFalcon";
            this.linkLabelDESCCityFalcon.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCCityFalcon_LinkClicked);
            //
            // linkLabelDividend
            //
            this.linkLabelDividend.AutoSize = true;
            this.linkLabelDividend.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelDividend.Location = new System.Drawing.Point(590, 141);
            this.linkLabelDividend.Name = "linkLabelDividend";
            this.linkLabelDividend.Size = new System.Drawing.Size(49, 13);
            this.linkLabelDividend.TabIndex = 12;
            this.linkLabelDividend.TabStop = true;
            this.linkLabelDividend.Text = "Dividend";
            this.linkLabelDividend.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDividend_LinkClicked);
            //
            // linkLabelDESCBloomberg
            //
            this.linkLabelDESCBloomberg.AutoSize = true;
            this.linkLabelDESCBloomberg.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCBloomberg.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCBloomberg.Location = new System.Drawing.Point(200, 489);
            this.linkLabelDESCBloomberg.Name = "linkLabelDESCBloomberg";
            this.linkLabelDESCBloomberg.Size = new System.Drawing.Size(57, 13);
            this.linkLabelDESCBloomberg.TabIndex = 63;
            this.linkLabelDESCBloomberg.TabStop = true;
            this.linkLabelDESCBloomberg.Text = "Bloomberg";
            this.linkLabelDESCBloomberg.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCBloomberg_LinkClicked);
            //
            // linkLabelFinanchill
            //
            this.linkLabelFinanchill.AutoSize = true;
            this.linkLabelFinanchill.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelFinanchill.Location = new System.Drawing.Point(253, 429);
            this.linkLabelFinanchill.Name = "linkLabelFinanchill";
            this.linkLabelFinanchill.Size = new System.Drawing.Size(51, 13);
            this.linkLabelFinanchill.TabIndex = 34;
            this.linkLabelFinanchill.TabStop = true;
            this.linkLabelFinanchill.Text = "Financhill";
            this.linkLabelFinanchill.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelFinanchill_LinkClicked);
            //
            // linkLabelDESCRealClearMarkets
            //
            this.linkLabelDESCRealClearMarkets.AutoSize = true;
            this.linkLabelDESCRealClearMarkets.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCRealClearMarkets.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCRealClearMarkets.Location = new System.Drawing.Point(615, 489);
            this.linkLabelDESCRealClearMarkets.Name = "linkLabelDESCRealClearMarkets";
            this.linkLabelDESCRealClearMarkets.Size = new System.Drawing.Size(91, 13);
            this.linkLabelDESCRealClearMarkets.TabIndex = 70;
            this.linkLabelDESCRealClearMarkets.TabStop = true;
            this.linkLabelDESCRealClearMarkets.Text = "RealClearMarkets";
            this.linkLabelDESCRealClearMarkets.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCRealClearMarkets_LinkClicked);
            //
            // labelProspectEntryCount
            //
            this.labelProspectEntryCount.AutoSize = true;
            this.labelProspectEntryCount.BackColor = System.Drawing.Color.Transparent;
            this.labelProspectEntryCount.ForeColor = System.Drawing.Color.Azure;
            this.labelProspectEntryCount.Location = new System.Drawing.Point(881, 420);
            this.labelProspectEntryCount.Name = "labelProspectEntryCount";
            this.labelProspectEntryCount.Size = new System.Drawing.Size(75, 13);
            this.labelProspectEntryCount.TabIndex = 45;
            this.labelProspectEntryCount.Text = "Entries: 00000";
            this.toolTip1.SetToolTip(this.labelProspectEntryCount, "Total entries in Prospect LIst");
            //
            // linkLabelDESCReuters
            //
            this.linkLabelDESCReuters.AutoSize = true;
            this.linkLabelDESCReuters.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelDESCReuters.LinkColor = System.Drawing.Color.Violet;
            this.linkLabelDESCReuters.Location = new System.Drawing.Point(712, 489);
            this.linkLabelDESCReuters.Name = "linkLabelDESCReuters";
            this.linkLabelDESCReuters.Size = new System.Drawing.Size(44, 13);
            this.linkLabelDESCReuters.TabIndex = 71;
            this.linkLabelDESCReuters.TabStop = true;
            this.linkLabelDESCReuters.Text = "Reuters";
            this.linkLabelDESCReuters.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelDESCReuters_LinkClicked);
            //
            // linkLabelZeroHedge
            //
            this.linkLabelZeroHedge.AutoSize = true;
            this.linkLabelZeroHedge.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelZeroHedge.Location = new System.Drawing.Point(590, 388);
            this.linkLabelZeroHedge.Name = "linkLabelZeroHedge";
            this.linkLabelZeroHedge.Size = new System.Drawing.Size(61, 13);
            this.linkLabelZeroHedge.TabIndex = 25;
            this.linkLabelZeroHedge.TabStop = true;
            this.linkLabelZeroHedge.Text = "ZeroHedge";
            this.linkLabelZeroHedge.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelZeroHedge_LinkClicked);
            //
            // linkLabelMarketEdge
            //
            this.linkLabelMarketEdge.AutoSize = true;
            this.linkLabelMarketEdge.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelMarketEdge.Location = new System.Drawing.Point(590, 217);
            this.linkLabelMarketEdge.Name = "linkLabelMarketEdge";
            this.linkLabelMarketEdge.Size = new System.Drawing.Size(65, 13);
            this.linkLabelMarketEdge.TabIndex = 16;
            this.linkLabelMarketEdge.TabStop = true;
            this.linkLabelMarketEdge.Text = "MarketEdge";
            this.linkLabelMarketEdge.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelMarketEdge_LinkClicked);
            //
            // linkLabelInvestorsBizDaily
            //
            this.linkLabelInvestorsBizDaily.AutoSize = true;
            this.linkLabelInvestorsBizDaily.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelInvestorsBizDaily.Location = new System.Drawing.Point(590, 179);
            this.linkLabelInvestorsBizDaily.Name = "linkLabelInvestorsBizDaily";
            this.linkLabelInvestorsBizDaily.Size = new System.Drawing.Size(25, 13);
            this.linkLabelInvestorsBizDaily.TabIndex = 14;
            this.linkLabelInvestorsBizDaily.TabStop = true;
            this.linkLabelInvestorsBizDaily.Text = "IBD";
            this.linkLabelInvestorsBizDaily.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelInvestorsBizDaily_LinkClicked);
            //
            // linkLabelSimplyWallStreet
            //
            this.linkLabelSimplyWallStreet.AutoSize = true;
            this.linkLabelSimplyWallStreet.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelSimplyWallStreet.Location = new System.Drawing.Point(590, 255);
            this.linkLabelSimplyWallStreet.Name = "linkLabelSimplyWallStreet";
            this.linkLabelSimplyWallStreet.Size = new System.Drawing.Size(84, 13);
            this.linkLabelSimplyWallStreet.TabIndex = 18;
            this.linkLabelSimplyWallStreet.TabStop = true;
            this.linkLabelSimplyWallStreet.Text = "SimplyWalStreet";
            this.linkLabelSimplyWallStreet.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelSimplyWallStreet_LinkClicked);
            //
            // linkLabelWallStreet
            //
            this.linkLabelWallStreet.AutoSize = true;
            this.linkLabelWallStreet.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelWallStreet.Location = new System.Drawing.Point(590, 331);
            this.linkLabelWallStreet.Name = "linkLabelWallStreet";
            this.linkLabelWallStreet.Size = new System.Drawing.Size(56, 13);
            this.linkLabelWallStreet.TabIndex = 22;
            this.linkLabelWallStreet.TabStop = true;
            this.linkLabelWallStreet.Text = "WallStreet";
            this.linkLabelWallStreet.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelWallStreet_LinkClicked);
            //
            // linkLabelStockTradersAlmanac
            //
            this.linkLabelStockTradersAlmanac.AutoSize = true;
            this.linkLabelStockTradersAlmanac.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabelStockTradersAlmanac.Location = new System.Drawing.Point(590, 293);
            this.linkLabelStockTradersAlmanac.Name = "linkLabelStockTradersAlmanac";
            this.linkLabelStockTradersAlmanac.Size = new System.Drawing.Size(118, 13);
            this.linkLabelStockTradersAlmanac.TabIndex = 20;
            this.linkLabelStockTradersAlmanac.TabStop = true;
            this.linkLabelStockTradersAlmanac.Text = "StockTradersAalmanac";
            this.linkLabelStockTradersAlmanac.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelStockTradersAlmanac_LinkClicked);
            //
            // linkLabelTradingView
            //
            this.linkLabelTradingView.AutoSize = true;
            this.linkLabelTradingView.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelTradingView.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelTradingView.Location = new System.Drawing.Point(536, 454);
            this.linkLabelTradingView.Name = "linkLabelTradingView";
            this.linkLabelTradingView.Size = new System.Drawing.Size(66, 13);
            this.linkLabelTradingView.TabIndex = 54;
            this.linkLabelTradingView.TabStop = true;
            this.linkLabelTradingView.Text = "TradingView";
            this.linkLabelTradingView.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelTradingView_LinkClicked);
            //
            // linkLabelSeekingAlpha
            //
            this.linkLabelSeekingAlpha.AutoSize = true;
            this.linkLabelSeekingAlpha.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelSeekingAlpha.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelSeekingAlpha.Location = new System.Drawing.Point(206, 454);
            this.linkLabelSeekingAlpha.Name = "linkLabelSeekingAlpha";
            this.linkLabelSeekingAlpha.Size = new System.Drawing.Size(73, 13);
            this.linkLabelSeekingAlpha.TabIndex = 49;
            this.linkLabelSeekingAlpha.TabStop = true;
            this.linkLabelSeekingAlpha.Text = "SeekingAlpha";
            this.linkLabelSeekingAlpha.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelSeekingAlpha_LinkClicked);
            //
            // labelprospectsearchSym
            //
            this.labelProspectSearchSym.AutoSize = true;
            this.labelProspectSearchSym.BackColor = System.Drawing.Color.Black;
            this.labelProspectSearchSym.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelProspectSearchSym.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelProspectSearchSym.Location = new System.Drawing.Point(13, 429);
            this.labelProspectSearchSym.Name = "labelProspectSearchSym";
            this.labelProspectSearchSym.Size = new System.Drawing.Size(101, 13);
            this.labelProspectSearchSym.TabIndex = 30;
            this.labelProspectSearchSym.Text = "Quotes / Symbol";
            this.toolTip1.SetToolTip(this.labelProspectSearchSym, "Master Symbol Catalog\r\nSymbol Column\r\n\r\nThe Symbol is parameter\r\nin the URL");
            //
            // linkLabelWSJ
            //
            this.linkLabelWSJ.AutoSize = true;
            this.linkLabelWSJ.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelWSJ.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelWSJ.Location = new System.Drawing.Point(723, 454);
            this.linkLabelWSJ.Name = "linkLabelWSJ";
            this.linkLabelWSJ.Size = new System.Drawing.Size(30, 13);
            this.linkLabelWSJ.TabIndex = 57;
            this.linkLabelWSJ.TabStop = true;
            this.linkLabelWSJ.Text = "WSJ";
            this.linkLabelWSJ.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelWSJ_LinkClicked);
            //
            // linkLabelFinviz
            //
            this.linkLabelFinviz.AutoSize = true;
            this.linkLabelFinviz.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelFinviz.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelFinviz.Location = new System.Drawing.Point(348, 429);
            this.linkLabelFinviz.Name = "linkLabelFinviz";
            this.linkLabelFinviz.Size = new System.Drawing.Size(34, 13);
            this.linkLabelFinviz.TabIndex = 36;
            this.linkLabelFinviz.TabStop = true;
            this.linkLabelFinviz.Text = "Finviz";
            this.linkLabelFinviz.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelFinviz_LinkClicked);
            //
            // linkLabelValueLine
            //
            this.linkLabelValueLine.AutoSize = true;
            this.linkLabelValueLine.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelValueLine.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelValueLine.Location = new System.Drawing.Point(663, 454);
            this.linkLabelValueLine.Name = "linkLabelValueLine";
            this.linkLabelValueLine.Size = new System.Drawing.Size(54, 13);
            this.linkLabelValueLine.TabIndex = 56;
            this.linkLabelValueLine.TabStop = true;
            this.linkLabelValueLine.Text = "ValueLine";
            this.linkLabelValueLine.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelValueLine_LinkClicked);
            // 
            // labelProspectList
            //
            this.labelProspectList.AutoSize = true;
            this.labelProspectList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelProspectList.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.labelProspectList.Location = new System.Drawing.Point(710, 0);
            this.labelProspectList.Name = "labelProspectList";
            this.labelProspectList.Size = new System.Drawing.Size(177, 20);
            this.labelProspectList.TabIndex = 26;
            this.labelProspectList.Text = "Prospect Symbol List";
            //
            // labelmastersymcat
            //
            this.labelmastersymcat.AutoSize = true;
            this.labelmastersymcat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelmastersymcat.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.labelmastersymcat.Location = new System.Drawing.Point(6, 0);
            this.labelmastersymcat.Name = "labelmastersymcat";
            this.labelmastersymcat.Size = new System.Drawing.Size(194, 20);
            this.labelmastersymcat.TabIndex = 0;
            this.labelmastersymcat.Text = "Master Symbol Catalog";
            //
            // linkLabelNasdaq
            //
            this.linkLabelNasdaq.AutoSize = true;
            this.linkLabelNasdaq.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelNasdaq.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelNasdaq.Location = new System.Drawing.Point(156, 454);
            this.linkLabelNasdaq.Name = "linkLabelNasdaq";
            this.linkLabelNasdaq.Size = new System.Drawing.Size(44, 13);
            this.linkLabelNasdaq.TabIndex = 48;
            this.linkLabelNasdaq.TabStop = true;
            this.linkLabelNasdaq.Text = "Nasdaq";
            this.linkLabelNasdaq.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                    this.linkLabelNasdaq_LinkClicked);
            // 
            // dataGridViewSymbolCatalog
            //
            this.dataGridViewSymbolCatalog.AllowUserToAddRows = false;
            this.dataGridViewSymbolCatalog.AllowUserToDeleteRows = false;
            this.dataGridViewSymbolCatalog.AllowUserToResizeRows = false;
            this.dataGridViewSymbolCatalog.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridViewSymbolCatalog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSymbolCatalog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CSymbol,
            this.CSector,
            this.Index,
            this.Exchange,
            this.Dividend,
            this.CDescription});
            this.dataGridViewSymbolCatalog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridViewSymbolCatalog.Location = new System.Drawing.Point(6, 55);
            this.dataGridViewSymbolCatalog.MultiSelect = false;
            this.dataGridViewSymbolCatalog.Name = "dataGridViewSymbolCatalog";
            this.dataGridViewSymbolCatalog.ReadOnly = true;
            this.dataGridViewSymbolCatalog.RowHeadersVisible = false;
            this.dataGridViewSymbolCatalog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSymbolCatalog.Size = new System.Drawing.Size(570, 362);
            this.dataGridViewSymbolCatalog.TabIndex = 6;
        }
    }
}
