/*
 * Sets up the layout, tooltips, list items, numeric limits and event handlers for the prospect,
 * screener, global rules and buy rules tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using System.Security.Cryptography;

namespace Cyvanor
{
    public partial class Form1 : Form
    {
        #region InitializeComponentPart3

        /// <summary>
        /// A decimal flag value of 131072 means a scale of 2, so {2000,0,0,131072} is 20.00 and the
        /// step {1,0,0,131072} is 0.01.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            //      dataGridViewSymbolCatalog
            //
            this.toolTip1.SetToolTip( this.dataGridViewSymbolCatalog, "The master catalog of Stock symbols\r\nDouble click row to add Symbol to \r\nProspect List, if already in list\r\nit will be selected in Porspects List\r\nSelect row also effects web links below  " );
            this.dataGridViewSymbolCatalog.DoubleClick += new System.EventHandler( this.dataGridViewSymbolCatalog_DoubleClick );
            this.dataGridViewSymbolCatalog.MouseUp += new System.Windows.Forms.MouseEventHandler( this.dataGridViewSymbolCatalog_MouseUp );            
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , (( byte )( 0 )) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb( (( int )( (( byte )( 128 )) )) , (( int )( (( byte )( 255 )) )) , (( int )( (( byte )( 128 )) )) );
            this.CSymbol.DefaultCellStyle = dataGridViewCellStyle3;
            this.CSymbol.HeaderText = "Symbol";
            this.CSymbol.MaxInputLength = 32;
            this.CSymbol.MinimumWidth = 60;
            this.CSymbol.Name = "CSymbol";
            this.CSymbol.ReadOnly = true;
            this.CSymbol.Width = 60;
            this.CSector.HeaderText = "Sector";
            this.CSector.MaxInputLength = 32;
            this.CSector.MinimumWidth = 70;
            this.CSector.Name = "CSector";
            this.CSector.ReadOnly = true;
            this.CSector.Width = 70;
            this.Index.HeaderText = "Index";
            this.Index.MaxInputLength = 32;
            this.Index.MinimumWidth = 80;
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.Width = 80;
            this.Exchange.HeaderText = "Exchange";
            this.Exchange.MaxInputLength = 50;
            this.Exchange.MinimumWidth = 100;
            this.Exchange.Name = "Exchange";
            this.Exchange.ReadOnly = true;
            this.Dividend.HeaderText = "Dividend";
            this.Dividend.MaxInputLength = 50;
            this.Dividend.MinimumWidth = 70;
            this.Dividend.Name = "Dividend";
            this.Dividend.ReadOnly = true;
            this.Dividend.Width = 70;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Purple;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb( (( int )( (( byte )( 255 )) )) , (( int )( (( byte )( 192 )) )) , (( int )( (( byte )( 255 )) )) );
            this.CDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.CDescription.HeaderText = "Description";
            this.CDescription.MaxInputLength = 256;
            this.CDescription.MinimumWidth = 360;
            this.CDescription.Name = "CDescription";
            this.CDescription.ReadOnly = true;
            this.CDescription.Width = 360;
            //
            //      buttonProspectRemoveSym
            //
            this.buttonProspectRemoveSym.ForeColor = System.Drawing.Color.FromArgb( (( int )( (( byte )( 192 )) )) , (( int )( (( byte )( 0 )) )) , (( int )( (( byte )( 0 )) )) );
            this.buttonProspectRemoveSym.Location = new System.Drawing.Point( 593 , 55 );
            this.buttonProspectRemoveSym.Name = "buttonProspectRemoveSym";
            this.buttonProspectRemoveSym.Size = new System.Drawing.Size( 109 , 23 );
            this.buttonProspectRemoveSym.TabIndex = 8;
            this.buttonProspectRemoveSym.Text = "- Remove Symbol";
            this.toolTip1.SetToolTip( this.buttonProspectRemoveSym, "Remove the select row from\r\nthe Prospect Symbol List.\r\nEnabled must be unchecked " );
            this.buttonProspectRemoveSym.UseVisualStyleBackColor = true;
            this.buttonProspectRemoveSym.Click += new System.EventHandler( this.buttonProspectRemoveSym_Click );
            //
            //      buttonProspectAddSym
            //
            this.buttonProspectAddSym.ForeColor = System.Drawing.Color.Green;
            this.buttonProspectAddSym.Location = new System.Drawing.Point( 592 , 26 );
            this.buttonProspectAddSym.Name = "buttonProspectAddSym";
            this.buttonProspectAddSym.Size = new System.Drawing.Size( 110 , 23 );
            this.buttonProspectAddSym.TabIndex = 7;
            this.buttonProspectAddSym.Text = "+ &Add Symbol";
            this.toolTip1.SetToolTip( this.buttonProspectAddSym, "Alt+S Add select Symbol row to Prospect List" );
            this.buttonProspectAddSym.UseVisualStyleBackColor = true;
            this.buttonProspectAddSym.Click += new System.EventHandler( this.buttonProspectAddSym_Click );
            //
            //      buttonProspectSearchNext
            //
            this.buttonProspectSearchNext.Location = new System.Drawing.Point( 248 , 26 );
            this.buttonProspectSearchNext.Name = "buttonProspectSearchNext";
            this.buttonProspectSearchNext.Size = new System.Drawing.Size( 31 , 23 );
            this.buttonProspectSearchNext.TabIndex = 4;
            this.buttonProspectSearchNext.Text = ">";
            this.toolTip1.SetToolTip( this.buttonProspectSearchNext, "Search for next item" );
            this.buttonProspectSearchNext.UseVisualStyleBackColor = true;
            this.buttonProspectSearchNext.Click += new System.EventHandler( this.buttonProspectSearchNext_Click );
            //
            //      buttonProspectSearchFirst
            //
            this.buttonProspectSearchFirst.Location = new System.Drawing.Point( 219 , 26 );
            this.buttonProspectSearchFirst.Name = "buttonProspectSearchFirst";
            this.buttonProspectSearchFirst.Size = new System.Drawing.Size( 23 , 23 );
            this.buttonProspectSearchFirst.TabIndex = 3;
            this.buttonProspectSearchFirst.Text = "&1";
            this.toolTip1.SetToolTip( this.buttonProspectSearchFirst, "Search for 1st item" );
            this.buttonProspectSearchFirst.UseVisualStyleBackColor = true;
            this.buttonProspectSearchFirst.Click += new System.EventHandler( this.buttonProspectSearchFirst_Click );
            //
            //      buttonProspectSearchClear
            //
            this.buttonProspectSearchClear.Location = new System.Drawing.Point( 6 , 24 );
            this.buttonProspectSearchClear.Name = "buttonProspectSearchClear";
            this.buttonProspectSearchClear.Size = new System.Drawing.Size( 23 , 23 );
            this.buttonProspectSearchClear.TabIndex = 1;
            this.buttonProspectSearchClear.Text = "&C";
            this.toolTip1.SetToolTip( this.buttonProspectSearchClear, "Clear symbol search " );
            this.buttonProspectSearchClear.UseVisualStyleBackColor = true;
            this.buttonProspectSearchClear.Click += new System.EventHandler( this.buttonProspectSearchClear_Click );
            //
            //      textBoxProspectSearch
            //
            this.textBoxProspectSearch.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , (( byte )( 0 )) );
            this.textBoxProspectSearch.Location = new System.Drawing.Point( 36 , 26 );
            this.textBoxProspectSearch.MaxLength = 24;
            this.textBoxProspectSearch.Name = "textBoxProspectSearch";
            this.textBoxProspectSearch.Size = new System.Drawing.Size( 177 , 20 );
            this.textBoxProspectSearch.TabIndex = 2;
            this.toolTip1.SetToolTip( this.textBoxProspectSearch, "All CAPS search SYMBOLS\r\nMixed case searches symbol and description" );
            this.textBoxProspectSearch.TextChanged += new System.EventHandler( this.textBoxProspectSearch_TextChanged );
            //
            //      linkLabelFintel
            //
            this.linkLabelFintel.AutoSize = true;
            this.linkLabelFintel.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelFintel.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelFintel.Location = new System.Drawing.Point( 310 , 429 );
            this.linkLabelFintel.Name = "linkLabelFintel";
            this.linkLabelFintel.Size = new System.Drawing.Size( 32 , 13 );
            this.linkLabelFintel.TabIndex = 35;
            this.linkLabelFintel.TabStop = true;
            this.linkLabelFintel.Text = "Fintel";
            this.linkLabelFintel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelFintel_LinkClicked );
            //
            //      linkLabelAlly
            //
            this.linkLabelAlly.AutoSize = true;
            this.linkLabelAlly.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelAlly.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelAlly.Location = new System.Drawing.Point( 129 , 429 );
            this.linkLabelAlly.Name = "linkLabelAlly";
            this.linkLabelAlly.Size = new System.Drawing.Size( 23 , 13 );
            this.linkLabelAlly.TabIndex = 31;
            this.linkLabelAlly.TabStop = true;
            this.linkLabelAlly.Text = "Ally";
            this.linkLabelAlly.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelAlly_LinkClicked );
            //
            //      linkLabelMarketWatch
            //
            this.linkLabelMarketWatch.AutoSize = true;
            this.linkLabelMarketWatch.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelMarketWatch.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelMarketWatch.Location = new System.Drawing.Point( 80 , 454 );
            this.linkLabelMarketWatch.Name = "linkLabelMarketWatch";
            this.linkLabelMarketWatch.Size = new System.Drawing.Size( 72 , 13 );
            this.linkLabelMarketWatch.TabIndex = 47;
            this.linkLabelMarketWatch.TabStop = true;
            this.linkLabelMarketWatch.Text = "MarketWatch";
            this.linkLabelMarketWatch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelMarketWatch_LinkClicked );
            //
            //      dataGridViewProspects
            //
            this.dataGridViewProspects.AllowUserToAddRows = false;
            this.dataGridViewProspects.AllowUserToDeleteRows = false;
            this.dataGridViewProspects.AllowUserToResizeRows = false;
            this.dataGridViewProspects.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridViewProspects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProspects.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Enable,
            this.Symbol,
            this.checkBuy,
            this.Groups,
            this.checkSell} );
            this.dataGridViewProspects.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridViewProspects.Location = new System.Drawing.Point( 714 , 55 );
            this.dataGridViewProspects.MultiSelect = false;
            this.dataGridViewProspects.Name = "dataGridViewProspects";
            this.dataGridViewProspects.RowHeadersVisible = false;
            this.dataGridViewProspects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProspects.Size = new System.Drawing.Size( 252 , 362 );
            this.dataGridViewProspects.TabIndex = 29;
            this.toolTip1.SetToolTip( this.dataGridViewProspects, "Double click \r\n  Symbol to Back Test\r\n Groups to edit ABCDEF\r\n" );
            this.dataGridViewProspects.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridViewProspects_CellContentClick );
            this.dataGridViewProspects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridViewProspects_CellDoubleClick );
            this.dataGridViewProspects.SelectionChanged += new System.EventHandler( this.dataGridViewProspects_SelectionChanged );
            this.dataGridViewProspects.Sorted += new System.EventHandler( this.dataGridViewProspects_Sorted );
            this.dataGridViewProspects.MouseUp += new System.Windows.Forms.MouseEventHandler( this.dataGridViewProspects_MouseUp );
            //
            //      Enable
            //
            this.Enable.HeaderText = "Enable";
            this.Enable.MinimumWidth = 55;
            this.Enable.Name = "Enable";
            this.Enable.Width = 55;
            //
            //      Symbol
            //
            dataGridViewCellStyle5.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , (( byte )( 0 )) );
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb( (( int )( (( byte )( 128 )) )) , (( int )( (( byte )( 255 )) )) , (( int )( (( byte )( 128 )) )) );
            this.Symbol.DefaultCellStyle = dataGridViewCellStyle5;
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.MaxInputLength = 15;
            this.Symbol.MinimumWidth = 60;
            this.Symbol.Name = "Symbol";
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 60;
            //
            //      checkBuy
            //
            this.checkBuy.HeaderText = "Buy";
            this.checkBuy.MinimumWidth = 35;
            this.checkBuy.Name = "checkBuy";
            this.checkBuy.Width = 35;
            //
            //      Groups
            //
            this.Groups.HeaderText = "Groups";
            this.Groups.MaxInputLength = 6;
            this.Groups.MinimumWidth = 50;
            this.Groups.Name = "Groups";
            this.Groups.ReadOnly = true;
            this.Groups.Width = 50;
            //
            //      checkSell
            //
            this.checkSell.HeaderText = "Sell";
            this.checkSell.MinimumWidth = 35;
            this.checkSell.Name = "checkSell";
            this.checkSell.Width = 35;
            //
            //      linkLabelIntrinio
            //
            this.linkLabelIntrinio.AutoSize = true;
            this.linkLabelIntrinio.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelIntrinio.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelIntrinio.Location = new System.Drawing.Point( 654 , 429 );
            this.linkLabelIntrinio.Name = "linkLabelIntrinio";
            this.linkLabelIntrinio.Size = new System.Drawing.Size( 38 , 13 );
            this.linkLabelIntrinio.TabIndex = 42;
            this.linkLabelIntrinio.TabStop = true;
            this.linkLabelIntrinio.Text = "Intrinio";
            this.linkLabelIntrinio.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelIntrinio_LinkClicked );
            //
            //      linkLabelInvestopedia
            //
            this.linkLabelInvestopedia.AutoSize = true;
            this.linkLabelInvestopedia.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelInvestopedia.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelInvestopedia.Location = new System.Drawing.Point( 698 , 429 );
            this.linkLabelInvestopedia.Name = "linkLabelInvestopedia";
            this.linkLabelInvestopedia.Size = new System.Drawing.Size( 68 , 13 );
            this.linkLabelInvestopedia.TabIndex = 43;
            this.linkLabelInvestopedia.TabStop = true;
            this.linkLabelInvestopedia.Text = "Investopedia";
            this.linkLabelInvestopedia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelInvestopedia_LinkClicked );
            //
            //      linkLabelZacks
            //
            this.linkLabelZacks.AutoSize = true;
            this.linkLabelZacks.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelZacks.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelZacks.Location = new System.Drawing.Point( 803 , 454 );
            this.linkLabelZacks.Name = "linkLabelZacks";
            this.linkLabelZacks.Size = new System.Drawing.Size( 37 , 13 );
            this.linkLabelZacks.TabIndex = 59;
            this.linkLabelZacks.TabStop = true;
            this.linkLabelZacks.Text = "Zacks";
            this.linkLabelZacks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelZacks_LinkClicked );
            //
            //      linkLabelForbes
            //
            this.linkLabelForbes.AutoSize = true;
            this.linkLabelForbes.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelForbes.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelForbes.Location = new System.Drawing.Point( 388 , 429 );
            this.linkLabelForbes.Name = "linkLabelForbes";
            this.linkLabelForbes.Size = new System.Drawing.Size( 39 , 13 );
            this.linkLabelForbes.TabIndex = 37;
            this.linkLabelForbes.TabStop = true;
            this.linkLabelForbes.Text = "Forbes";
            this.linkLabelForbes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelForbes_LinkClicked );
            //
            //      linkLabelIEX
            //
            this.linkLabelIEX.AutoSize = true;
            this.linkLabelIEX.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelIEX.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelIEX.Location = new System.Drawing.Point( 624 , 429 );
            this.linkLabelIEX.Name = "linkLabelIEX";
            this.linkLabelIEX.Size = new System.Drawing.Size( 24 , 13 );
            this.linkLabelIEX.TabIndex = 41;
            this.linkLabelIEX.TabStop = true;
            this.linkLabelIEX.Text = "IEX";
            this.linkLabelIEX.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelIEX_LinkClicked );
            //
            //      linkLabelSchwab
            //
            this.linkLabelSchwab.AutoSize = true;
            this.linkLabelSchwab.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelSchwab.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelSchwab.Location = new System.Drawing.Point( 281 , 454 );
            this.linkLabelSchwab.Name = "linkLabelSchwab";
            this.linkLabelSchwab.Size = new System.Drawing.Size( 46 , 13 );
            this.linkLabelSchwab.TabIndex = 50;
            this.linkLabelSchwab.TabStop = true;
            this.linkLabelSchwab.Text = "Schwab";
            this.linkLabelSchwab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelSchwab_LinkClicked );
            //
            //      linkLabelFidelity
            //
            this.linkLabelFidelity.AutoSize = true;
            this.linkLabelFidelity.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelFidelity.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelFidelity.Location = new System.Drawing.Point( 208 , 429 );
            this.linkLabelFidelity.Name = "linkLabelFidelity";
            this.linkLabelFidelity.Size = new System.Drawing.Size( 39 , 13 );
            this.linkLabelFidelity.TabIndex = 33;
            this.linkLabelFidelity.TabStop = true;
            this.linkLabelFidelity.Text = "Fidelity";
            this.linkLabelFidelity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelFidelity_LinkClicked );
            //
            //      linkLabelEtrade
            //
            this.linkLabelEtrade.AutoSize = true;
            this.linkLabelEtrade.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelEtrade.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelEtrade.Location = new System.Drawing.Point( 158 , 429 );
            this.linkLabelEtrade.Name = "linkLabelEtrade";
            this.linkLabelEtrade.Size = new System.Drawing.Size( 45 , 13 );
            this.linkLabelEtrade.TabIndex = 32;
            this.linkLabelEtrade.TabStop = true;
            this.linkLabelEtrade.Text = "E-Trade";
            this.linkLabelEtrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelEtrade_LinkClicked );
            //
            //      linkLabelGoogle
            //
            this.linkLabelGoogle.AutoSize = true;
            this.linkLabelGoogle.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelGoogle.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelGoogle.Location = new System.Drawing.Point( 512 , 429 );
            this.linkLabelGoogle.Name = "linkLabelGoogle";
            this.linkLabelGoogle.Size = new System.Drawing.Size( 41 , 13 );
            this.linkLabelGoogle.TabIndex = 39;
            this.linkLabelGoogle.TabStop = true;
            this.linkLabelGoogle.Text = "Google";
            this.linkLabelGoogle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelGoogle_LinkClicked );
            //
            //      linkLabelYahoo
            //
            this.linkLabelYahoo.AutoSize = true;
            this.linkLabelYahoo.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelYahoo.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelYahoo.Location = new System.Drawing.Point( 759 , 454 );
            this.linkLabelYahoo.Name = "linkLabelYahoo";
            this.linkLabelYahoo.Size = new System.Drawing.Size( 38 , 13 );
            this.linkLabelYahoo.TabIndex = 58;
            this.linkLabelYahoo.TabStop = true;
            this.linkLabelYahoo.Text = "Yahoo";
            this.linkLabelYahoo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelYahoo_LinkClicked );
            //
            //      linkLabelStockChart
            //
            this.linkLabelStockChart.AutoSize = true;
            this.linkLabelStockChart.ForeColor = System.Drawing.Color.Lavender;
            this.linkLabelStockChart.LinkColor = System.Drawing.Color.LightGreen;
            this.linkLabelStockChart.Location = new System.Drawing.Point( 333 , 454 );
            this.linkLabelStockChart.Name = "linkLabelStockChart";
            this.linkLabelStockChart.Size = new System.Drawing.Size( 65 , 13 );
            this.linkLabelStockChart.TabIndex = 51;
            this.linkLabelStockChart.TabStop = true;
            this.linkLabelStockChart.Text = "StockCharts";
            this.linkLabelStockChart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelStockChart_LinkClicked );
            //
            //      tabPageScreener
            //
            this.tabPageScreener.BackColor = System.Drawing.Color.MidnightBlue;
            this.tabPageScreener.Controls.Add( this.groupBox7 );
            this.tabPageScreener.ForeColor = System.Drawing.Color.Azure;
            this.tabPageScreener.Location = new System.Drawing.Point( 4 , 22 );
            this.tabPageScreener.Name = "tabPageScreener";
            this.tabPageScreener.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageScreener.Size = new System.Drawing.Size( 974 , 524 );
            this.tabPageScreener.TabIndex = 8;
            this.tabPageScreener.Text = "Screener";
            //
            //      groupBox7
            //
            this.groupBox7.Controls.Add( this.labelScreenTotal );
            this.groupBox7.Controls.Add( this.checkBoxScreenShowPE0 );
            this.groupBox7.Controls.Add( this.buttonScreenStart );
            this.groupBox7.Controls.Add( this.comboBoxScreenPE );
            this.groupBox7.Controls.Add( this.labelScreenPE );
            this.groupBox7.Controls.Add( this.labelScreenYield );
            this.groupBox7.Controls.Add( this.comboBoxScreenYield );
            this.groupBox7.Controls.Add( this.labelSreenBeta );
            this.groupBox7.Controls.Add( this.comboBoxScreenBeta );
            this.groupBox7.Controls.Add( this.labelScreenDayMA );
            this.groupBox7.Controls.Add( this.labelScreen52wk );
            this.groupBox7.Controls.Add( this.comboBoxScreenDayMA );
            this.groupBox7.Controls.Add( this.comboBoxScreen52wk );
            this.groupBox7.Controls.Add( this.numericUpDownScreenMaxPrice );
            this.groupBox7.Controls.Add( this.labelScreenMaxPrice );
            this.groupBox7.Controls.Add( this.numericUpDownScreenMinPrice );
            this.groupBox7.Controls.Add( this.labelScreenMinPrice );
            this.groupBox7.Controls.Add( this.labelScreenerTime );
            this.groupBox7.Controls.Add( this.buttonScreenerStop );
            this.groupBox7.Controls.Add( this.labelScreenerStatus );
            this.groupBox7.Controls.Add( this.buttonBuildScreenCache );
            this.groupBox7.Controls.Add( this.dataGridViewScreen );
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Location = new System.Drawing.Point( 22 , 23 );
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size( 926 , 488 );
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Stock Screener";
            //
            //      checkBoxScreenShowPE0
            //
            this.checkBoxScreenShowPE0.AutoSize = true;
            this.checkBoxScreenShowPE0.Location = new System.Drawing.Point( 771 , 94 );
            this.checkBoxScreenShowPE0.Name = "checkBoxScreenShowPE0";
            this.checkBoxScreenShowPE0.Size = new System.Drawing.Size( 48 , 17 );
            this.checkBoxScreenShowPE0.TabIndex = 22;
            this.checkBoxScreenShowPE0.Text = "Zero";
            this.toolTip1.SetToolTip( this.checkBoxScreenShowPE0, "Show PE's of zero" );
            this.checkBoxScreenShowPE0.UseVisualStyleBackColor = true;
            //
            //      buttonScreenStart
            //
            this.buttonScreenStart.ForeColor = System.Drawing.Color.Black;
            this.buttonScreenStart.Location = new System.Drawing.Point( 839 , 109 );
            this.buttonScreenStart.Name = "buttonScreenStart";
            this.buttonScreenStart.Size = new System.Drawing.Size( 75 , 23 );
            this.buttonScreenStart.TabIndex = 21;
            this.buttonScreenStart.Text = "Start";
            this.toolTip1.SetToolTip( this.buttonScreenStart, "Screen Cache data to match\r\ncriteria. Could take 2-3 minutes." );
            this.buttonScreenStart.UseVisualStyleBackColor = true;
            this.buttonScreenStart.Click += new System.EventHandler( this.buttonScreenStart_Click );
            //
            //      comboBoxScreenPE
            //
            this.comboBoxScreenPE.FormattingEnabled = true;
            this.comboBoxScreenPE.Items.AddRange( new object[] {
            "Any",
            "P/E  < 1.0",
            "P/E  < 2.0",
            "P/E  < 3.0",
            "P/E  < 4.0",
            "P/E  < 5.0",
            "P/E  < 6.0",
            "P/E  < 7.0",
            "P/E  < 8.0",
            "P/E  < 9.0",
            "P/E  < 10.0",
            "P/E  < 11.0",
            "P/E  < 12.0",
            "P/E  < 14.0",
            "P/E  < 16.0",
            "P/E  < 18.0",
            "P/E  < 20.0",
            "P/E  < 22.0",
            "P/E  < 24.0",
            "P/E  < 26.0",
            "P/E  < 28.0",
            "Any",
            "P/E  > 30.0",
            "P/E  > 35.0",
            "P/E  > 40.0",
            "P/E  > 45.0",
            "P/E  > 50.0",
            "P/E  > 60.0",
            "P/E  > 80.0",
            "P/E  > 100.0",
            "",
            "",
            "",
            ""} );
            this.comboBoxScreenPE.Location = new System.Drawing.Point( 735 , 111 );
            this.comboBoxScreenPE.Name = "comboBoxScreenPE";
            this.comboBoxScreenPE.Size = new System.Drawing.Size( 84 , 21 );
            this.comboBoxScreenPE.TabIndex = 20;
            //
            //      labelScreenPE
            //
            this.labelScreenPE.AutoSize = true;
            this.labelScreenPE.Location = new System.Drawing.Point( 741 , 95 );
            this.labelScreenPE.Name = "labelScreenPE";
            this.labelScreenPE.Size = new System.Drawing.Size( 21 , 13 );
            this.labelScreenPE.TabIndex = 19;
            this.labelScreenPE.Text = "PE";
            //
            //      labelScreenYield
            //
            this.labelScreenYield.AutoSize = true;
            this.labelScreenYield.Location = new System.Drawing.Point( 653 , 95 );
            this.labelScreenYield.Name = "labelScreenYield";
            this.labelScreenYield.Size = new System.Drawing.Size( 30 , 13 );
            this.labelScreenYield.TabIndex = 18;
            this.labelScreenYield.Text = "Yield";
            //
            //      comboBoxScreenYield
            //
            this.comboBoxScreenYield.FormattingEnabled = true;
            this.comboBoxScreenYield.Items.AddRange( new object[] {
            "Any",
            "Yield > 0.0",
            "Yield > 0.5",
            "Yield > 1.0",
            "Yield > 1.1",
            "Yield > 1.2",
            "Yield > 1.3",
            "Yield > 1.4",
            "Yield > 1.5",
            "Yield > 1.75",
            "Yield > 2.0",
            "Yield > 2.25",
            "Yield > 2.5",
            "Yield > 2.75",
            "Yield > 3.0",
            "Yield > 3.5",
            "Yield > 4.0",
            "Yield > 4.5",
            "Yield > 5.0",
            "Yield > 5.5",
            "Yield > 6.0",
            "",
            ""} );
            this.comboBoxScreenYield.Location = new System.Drawing.Point( 645 , 111 );
            this.comboBoxScreenYield.Name = "comboBoxScreenYield";
            this.comboBoxScreenYield.Size = new System.Drawing.Size( 84 , 21 );
            this.comboBoxScreenYield.TabIndex = 17;
            //
            //      labelSreenBeta
            //
            this.labelSreenBeta.AutoSize = true;
            this.labelSreenBeta.Location = new System.Drawing.Point( 559 , 95 );
            this.labelSreenBeta.Name = "labelSreenBeta";
            this.labelSreenBeta.Size = new System.Drawing.Size( 29 , 13 );
            this.labelSreenBeta.TabIndex = 16;
            this.labelSreenBeta.Text = "Beta";
            //
            //      comboBoxScreenBeta
            //
            this.comboBoxScreenBeta.FormattingEnabled = true;
            this.comboBoxScreenBeta.Items.AddRange( new object[] {
            "Any",
            "Beta < 0.4",
            "Beta < 0.6",
            "Beta < 0.8",
            "Beta < 1.0",
            "Beta < 1.1",
            "Beta < 1.3",
            "Beta < 1.4",
            "Beta < 1.6",
            "Beta < 1.8",
            "Beta < 2.0",
            "Any",
            "Beta > 1.0",
            "Beta > 1.3",
            "Beta > 1.6",
            "Beta > 1.9",
            "Beta > 2.0",
            "Beta > 2.3",
            "Beta > 2.6",
            "Beta > 2.9"} );
            this.comboBoxScreenBeta.Location = new System.Drawing.Point( 555 , 111 );
            this.comboBoxScreenBeta.Name = "comboBoxScreenBeta";
            this.comboBoxScreenBeta.Size = new System.Drawing.Size( 84 , 21 );
            this.comboBoxScreenBeta.TabIndex = 15;
            //
            //      labelScreenDayMA
            //
            this.labelScreenDayMA.AutoSize = true;
            this.labelScreenDayMA.Location = new System.Drawing.Point( 384 , 95 );
            this.labelScreenDayMA.Name = "labelScreenDayMA";
            this.labelScreenDayMA.Size = new System.Drawing.Size( 102 , 13 );
            this.labelScreenDayMA.TabIndex = 14;
            this.labelScreenDayMA.Text = "200,100,50 Day MA";
            //
            //      labelScreen52wk
            //
            this.labelScreen52wk.AutoSize = true;
            this.labelScreen52wk.Location = new System.Drawing.Point( 204 , 95 );
            this.labelScreen52wk.Name = "labelScreen52wk";
            this.labelScreen52wk.Size = new System.Drawing.Size( 96 , 13 );
            this.labelScreen52wk.TabIndex = 13;
            this.labelScreen52wk.Text = "52 Week high, low";
            //
            //      comboBoxScreenDayMA
            //
            this.comboBoxScreenDayMA.FormattingEnabled = true;
            this.comboBoxScreenDayMA.Items.AddRange( new object[] {
            "Any",
            "Current price  < 200 Day MA ",
            "Current price  > 200 Day MA",
            "Current price  < 100 Day MA ",
            "Current price  > 100 Day MA",
            "Current price  < 50 Day MA ",
            "Current price  > 50 Day MA"} );
            this.comboBoxScreenDayMA.Location = new System.Drawing.Point( 377 , 111 );
            this.comboBoxScreenDayMA.Name = "comboBoxScreenDayMA";
            this.comboBoxScreenDayMA.Size = new System.Drawing.Size( 172 , 21 );
            this.comboBoxScreenDayMA.TabIndex = 12;
            //
            //      comboBoxScreen52wk
            //
            this.comboBoxScreen52wk.FormattingEnabled = true;
            this.comboBoxScreen52wk.Items.AddRange( new object[] {
            "Any",
            "Current price  < 52Wk Low",
            "Current price  < 52Wk High",
            "Current price  > 52Wk Low",
            "Current price  > 52Wk High",
            "Any",
            "Current price +10% < 52Wk Low",
            "Current price +10% < 52Wk High",
            "Current price +10% > 52Wk Low",
            "Current price +10% > 52Wk High",
            "Any",
            "Current price +15% < 52Wk Low",
            "Current price +15% < 52Wk High",
            "Current price +15% > 52Wk Low",
            "Current price +15% > 52Wk High",
            "Any",
            "Current price +20% < 52Wk Low",
            "Current price +20% < 52Wk High",
            "Current price +20% > 52Wk Low",
            "Current price +20% > 52Wk High",
            "Any",
            "Current price +25% < 52Wk Low",
            "Current price +25% < 52Wk High",
            "Current price +25% > 52Wk Low",
            "Current price +25% > 52Wk High"} );
            this.comboBoxScreen52wk.Location = new System.Drawing.Point( 199 , 111 );
            this.comboBoxScreen52wk.Name = "comboBoxScreen52wk";
            this.comboBoxScreen52wk.Size = new System.Drawing.Size( 172 , 21 );
            this.comboBoxScreen52wk.TabIndex = 11;
            //
            //      numericUpDownScreenMaxPrice
            //
            this.numericUpDownScreenMaxPrice.DecimalPlaces = 2;
            this.numericUpDownScreenMaxPrice.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.numericUpDownScreenMaxPrice.Location = new System.Drawing.Point( 107 , 112 );
            this.numericUpDownScreenMaxPrice.Maximum = new decimal( new int[] {
            9999,
            0,
            0,
            0} );
            this.numericUpDownScreenMaxPrice.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.numericUpDownScreenMaxPrice.Name = "numericUpDownScreenMaxPrice";
            this.numericUpDownScreenMaxPrice.Size = new System.Drawing.Size( 86 , 20 );
            this.numericUpDownScreenMaxPrice.TabIndex = 10;
            this.numericUpDownScreenMaxPrice.Value = new decimal( new int[] {
            10000,
            0,
            0,
            131072} );
            //
            //      labelScreenMaxPrice
            //
            this.labelScreenMaxPrice.AutoSize = true;
            this.labelScreenMaxPrice.Location = new System.Drawing.Point( 104 , 95 );
            this.labelScreenMaxPrice.Name = "labelScreenMaxPrice";
            this.labelScreenMaxPrice.Size = new System.Drawing.Size( 89 , 13 );
            this.labelScreenMaxPrice.TabIndex = 9;
            this.labelScreenMaxPrice.Text = "Max current price";
            //
            //      numericUpDownScreenMinPrice
            //
            this.numericUpDownScreenMinPrice.DecimalPlaces = 2;
            this.numericUpDownScreenMinPrice.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.numericUpDownScreenMinPrice.Location = new System.Drawing.Point( 20 , 112 );
            this.numericUpDownScreenMinPrice.Maximum = new decimal( new int[] {
            9999,
            0,
            0,
            0} );
            this.numericUpDownScreenMinPrice.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.numericUpDownScreenMinPrice.Name = "numericUpDownScreenMinPrice";
            this.numericUpDownScreenMinPrice.Size = new System.Drawing.Size( 81 , 20 );
            this.numericUpDownScreenMinPrice.TabIndex = 8;
            this.numericUpDownScreenMinPrice.Value = new decimal( new int[] {
            2000,
            0,
            0,
            131072} );
            //
            //      labelScreenMinPrice
            //
            this.labelScreenMinPrice.AutoSize = true;
            this.labelScreenMinPrice.Location = new System.Drawing.Point( 17 , 95 );
            this.labelScreenMinPrice.Name = "labelScreenMinPrice";
            this.labelScreenMinPrice.Size = new System.Drawing.Size( 86 , 13 );
            this.labelScreenMinPrice.TabIndex = 7;
            this.labelScreenMinPrice.Text = "Min current price";
            //
            //      labelScreenerTime
            //
            this.labelScreenerTime.AutoSize = true;
            this.labelScreenerTime.Location = new System.Drawing.Point( 17 , 29 );
            this.labelScreenerTime.Name = "labelScreenerTime";
            this.labelScreenerTime.Size = new System.Drawing.Size( 84 , 13 );
            this.labelScreenerTime.TabIndex = 6;
            this.labelScreenerTime.Text = "Time remaining: ";
            //
            //      buttonScreenerStop
            //
            this.buttonScreenerStop.ForeColor = System.Drawing.Color.Black;
            this.buttonScreenerStop.Location = new System.Drawing.Point( 839 , 48 );
            this.buttonScreenerStop.Name = "buttonScreenerStop";
            this.buttonScreenerStop.Size = new System.Drawing.Size( 75 , 23 );
            this.buttonScreenerStop.TabIndex = 5;
            this.buttonScreenerStop.Text = "Stop";
            this.toolTip1.SetToolTip( this.buttonScreenerStop, "When building the cache this button is scanned\r\nat a very slow rate and can be us" +
                    "ed to stop the scan.\r\nBe Patient! " );
            this.buttonScreenerStop.UseVisualStyleBackColor = true;
            this.buttonScreenerStop.Visible = false;
            this.buttonScreenerStop.Click += new System.EventHandler( this.buttonScreenerStop_Click );
            //
            //      labelScreenerStatus
            //
            this.labelScreenerStatus.AutoSize = true;
            this.labelScreenerStatus.Location = new System.Drawing.Point( 17 , 48 );
            this.labelScreenerStatus.Name = "labelScreenerStatus";
            this.labelScreenerStatus.Size = new System.Drawing.Size( 41 , 13 );
            this.labelScreenerStatus.TabIndex = 3;
            this.labelScreenerStatus.Text = "Symbol";
            //
            //      buttonBuildScreenCache
            //
            this.buttonBuildScreenCache.ForeColor = System.Drawing.Color.Black;
            this.buttonBuildScreenCache.Location = new System.Drawing.Point( 839 , 19 );
            this.buttonBuildScreenCache.Name = "buttonBuildScreenCache";
            this.buttonBuildScreenCache.Size = new System.Drawing.Size( 75 , 23 );
            this.buttonBuildScreenCache.TabIndex = 2;
            this.buttonBuildScreenCache.Text = "Build Cache";
            this.toolTip1.SetToolTip( this.buttonBuildScreenCache, "Best used when markets are closed" );
            this.buttonBuildScreenCache.UseVisualStyleBackColor = true;
            this.buttonBuildScreenCache.Click += new System.EventHandler( this.buttonBuildScreenCache_Click );
            //
            //      dataGridViewScreen
            //
            this.dataGridViewScreen.AllowUserToAddRows = false;
            this.dataGridViewScreen.AllowUserToDeleteRows = false;
            this.dataGridViewScreen.AllowUserToOrderColumns = true;
            this.dataGridViewScreen.AllowUserToResizeColumns = false;
            this.dataGridViewScreen.AllowUserToResizeRows = false;
            this.dataGridViewScreen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewScreen.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.scSymbol,
            this.scPrice,
            this.sc52wklo,
            this.sc52wkhi,
            this.scbeta,
            this.scYield,
            this.scpe,
            this.scname} );
            this.dataGridViewScreen.Location = new System.Drawing.Point( 20 , 154 );
            this.dataGridViewScreen.MultiSelect = false;
            this.dataGridViewScreen.Name = "dataGridViewScreen";
            this.dataGridViewScreen.ReadOnly = true;
            this.dataGridViewScreen.RowHeadersVisible = false;
            this.dataGridViewScreen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb( (( int )( (( byte )( 0 )) )) , (( int )( (( byte )( 0 )) )) , (( int )( (( byte )( 192 )) )) );
            this.dataGridViewScreen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewScreen.ShowCellErrors = false;
            this.dataGridViewScreen.ShowEditingIcon = false;
            this.dataGridViewScreen.ShowRowErrors = false;
            this.dataGridViewScreen.Size = new System.Drawing.Size( 894 , 310 );
            this.dataGridViewScreen.TabIndex = 1;
            this.toolTip1.SetToolTip( this.dataGridViewScreen, "Double click Symbol column to \r\nSelect Master Symbol Catalog \r\nand  Navigate to P" +
                    "rospects Tab" );
            this.dataGridViewScreen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridViewScreen_CellDoubleClick );
            //
            //      scSymbol
            //
            this.scSymbol.HeaderText = "Symbol";
            this.scSymbol.MaxInputLength = 8;
            this.scSymbol.Name = "scSymbol";
            this.scSymbol.ReadOnly = true;
            this.scSymbol.Width = 70;
            //
            //      scPrice
            //
            this.scPrice.HeaderText = "Price";
            this.scPrice.MaxInputLength = 16;
            this.scPrice.Name = "scPrice";
            this.scPrice.ReadOnly = true;
            this.scPrice.Width = 90;
            //
            //      sc52wklo
            //
            this.sc52wklo.HeaderText = "52 Wk Lo";
            this.sc52wklo.MaxInputLength = 16;
            this.sc52wklo.Name = "sc52wklo";
            this.sc52wklo.ReadOnly = true;
            //
            //      sc52wkhi
            //
            this.sc52wkhi.HeaderText = "52 Wk Hi";
            this.sc52wkhi.MaxInputLength = 16;
            this.sc52wkhi.Name = "sc52wkhi";
            this.sc52wkhi.ReadOnly = true;
            //
            //      scbeta
            //
            this.scbeta.HeaderText = "Beta";
            this.scbeta.MaxInputLength = 16;
            this.scbeta.Name = "scbeta";
            this.scbeta.ReadOnly = true;
            this.scbeta.Width = 90;
            //
            //      scYield
            //
            this.scYield.HeaderText = "Yield";
            this.scYield.MaxInputLength = 16;
            this.scYield.Name = "scYield";
            this.scYield.ReadOnly = true;
            this.scYield.Width = 90;
            //
            //      scpe
            //
            this.scpe.HeaderText = "P/E";
            this.scpe.MaxInputLength = 16;
            this.scpe.Name = "scpe";
            this.scpe.ReadOnly = true;
            this.scpe.Width = 90;
            //
            //      scname
            //
            this.scname.HeaderText = "Name";
            this.scname.MaxInputLength = 80;
            this.scname.Name = "scname";
            this.scname.ReadOnly = true;
            this.scname.Width = 275;
            //
            //      tabPageGlobalRules
            //
            this.tabPageGlobalRules.BackColor = System.Drawing.Color.MidnightBlue;
            this.tabPageGlobalRules.Controls.Add( this.label1 );
            this.tabPageGlobalRules.Controls.Add( this.dataGridViewYearsGain );
            this.tabPageGlobalRules.Controls.Add( this.button2 );
            this.tabPageGlobalRules.Controls.Add( this.groupBoxGlobal );
            this.tabPageGlobalRules.Location = new System.Drawing.Point( 4 , 22 );
            this.tabPageGlobalRules.Name = "tabPageGlobalRules";
            this.tabPageGlobalRules.Size = new System.Drawing.Size( 974 , 524 );
            this.tabPageGlobalRules.TabIndex = 5;
            this.tabPageGlobalRules.Text = "Global Rules";
            //
            //      label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 12F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , (( byte )( 0 )) );
            this.label1.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point( 790 , 31 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 151 , 20 );
            this.label1.TabIndex = 7;
            this.label1.Text = "$1000 APY Years";
            //
            //      dataGridViewYearsGain
            //
            this.dataGridViewYearsGain.AllowUserToAddRows = false;
            this.dataGridViewYearsGain.AllowUserToDeleteRows = false;
            this.dataGridViewYearsGain.AllowUserToResizeColumns = false;
            this.dataGridViewYearsGain.AllowUserToResizeRows = false;
            this.dataGridViewYearsGain.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridViewYearsGain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewYearsGain.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Years,
            this.APY,
            this.Gain1} );
            this.dataGridViewYearsGain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewYearsGain.GridColor = System.Drawing.Color.Blue;
            this.dataGridViewYearsGain.Location = new System.Drawing.Point( 794 , 61 );
            this.dataGridViewYearsGain.MultiSelect = false;
            this.dataGridViewYearsGain.Name = "dataGridViewYearsGain";
            this.dataGridViewYearsGain.ReadOnly = true;
            this.dataGridViewYearsGain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewYearsGain.RowHeadersVisible = false;
            this.dataGridViewYearsGain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewYearsGain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewYearsGain.ShowEditingIcon = false;
            this.dataGridViewYearsGain.Size = new System.Drawing.Size( 172 , 412 );
            this.dataGridViewYearsGain.TabIndex = 6;
            this.toolTip1.SetToolTip( this.dataGridViewYearsGain, "Educational display showing\r\nThe more you loose the harder\r\nit is to break even." );
            //
            //      Years
            //
            this.Years.HeaderText = "Years";
            this.Years.MaxInputLength = 6;
            this.Years.MinimumWidth = 40;
            this.Years.Name = "Years";
            this.Years.ReadOnly = true;
            this.Years.Width = 40;
            //
            //      APY
            //
            this.APY.HeaderText = "APY";
            this.APY.MaxInputLength = 6;
            this.APY.MinimumWidth = 40;
            this.APY.Name = "APY";
            this.APY.ReadOnly = true;
            this.APY.Width = 40;
            //
            //      Gain1
            //
            this.Gain1.HeaderText = "Gain";
            this.Gain1.MaxInputLength = 6;
            this.Gain1.MinimumWidth = 100;
            this.Gain1.Name = "Gain1";
            this.Gain1.ReadOnly = true;
            //
            //      button2
            //
            this.button2.Location = new System.Drawing.Point( 891 , 479 );
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size( 75 , 23 );
            this.button2.TabIndex = 1;
            this.button2.Text = "Dry Run...";
            this.toolTip1.SetToolTip( this.button2, "Open Dry Run dialog " );
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler( this.buttonDryRun_Click );
            //
            //      groupBoxGlobal
            //
            this.groupBoxGlobal.Controls.Add( this.comboBoxGlobalStartTab );
            this.groupBoxGlobal.Controls.Add( this.labelGlobalStartingtab );
            this.groupBoxGlobal.Controls.Add( this.linkLabelGlobalUnsettledFunds );
            this.groupBoxGlobal.Controls.Add( this.labelGlobalAllynotunsettled );
            this.groupBoxGlobal.Controls.Add( this.buttonGlobalDefaults );
            this.groupBoxGlobal.Controls.Add( this.labelGlobalInfocash );
            this.groupBoxGlobal.Controls.Add( this.groupBox4 );
            this.groupBoxGlobal.Controls.Add( this.groupBox5 );
            this.groupBoxGlobal.Controls.Add( this.groupBox6 );
            this.groupBoxGlobal.Controls.Add( this.groupBox3 );
            this.groupBoxGlobal.ForeColor = System.Drawing.Color.Azure;
            this.groupBoxGlobal.Location = new System.Drawing.Point( 22 , 23 );
            this.groupBoxGlobal.Name = "groupBoxGlobal";
            this.groupBoxGlobal.Size = new System.Drawing.Size( 758 , 479 );
            this.groupBoxGlobal.TabIndex = 0;
            this.groupBoxGlobal.TabStop = false;
            this.groupBoxGlobal.Text = "Global Rules";
            //
            //      comboBoxGlobalStartTab
            //
            this.comboBoxGlobalStartTab.FormattingEnabled = true;
            this.comboBoxGlobalStartTab.Items.AddRange( new object[] {
            "Accounts",
            "Prospect",
            "Screener",
            "Global",
            "Buy",
            "Sell",
            "Logs"} );
            this.comboBoxGlobalStartTab.Location = new System.Drawing.Point( 638 , 407 );
            this.comboBoxGlobalStartTab.Name = "comboBoxGlobalStartTab";
            this.comboBoxGlobalStartTab.Size = new System.Drawing.Size( 75 , 21 );
            this.comboBoxGlobalStartTab.TabIndex = 9;
            this.toolTip1.SetToolTip( this.comboBoxGlobalStartTab, "Initial TAB when Application Starts" );
            this.comboBoxGlobalStartTab.SelectedIndexChanged += new System.EventHandler( this.GlobalValueChanged );
            //
            //      labelGlobalStartingtab
            //
            this.labelGlobalStartingtab.AutoSize = true;
            this.labelGlobalStartingtab.Location = new System.Drawing.Point( 503 , 410 );
            this.labelGlobalStartingtab.Name = "labelGlobalStartingtab";
            this.labelGlobalStartingtab.Size = new System.Drawing.Size( 67 , 13 );
            this.labelGlobalStartingtab.TabIndex = 8;
            this.labelGlobalStartingtab.Text = "Starting TAB";
            //
            //      linkLabelGlobalUnsettledFunds
            //
            this.linkLabelGlobalUnsettledFunds.AutoSize = true;
            this.linkLabelGlobalUnsettledFunds.LinkColor = System.Drawing.Color.Gold;
            this.linkLabelGlobalUnsettledFunds.Location = new System.Drawing.Point( 503 , 318 );
            this.linkLabelGlobalUnsettledFunds.Name = "linkLabelGlobalUnsettledFunds";
            this.linkLabelGlobalUnsettledFunds.Size = new System.Drawing.Size( 84 , 13 );
            this.linkLabelGlobalUnsettledFunds.TabIndex = 7;
            this.linkLabelGlobalUnsettledFunds.TabStop = true;
            this.linkLabelGlobalUnsettledFunds.Text = "Unsettled Funds";
            this.toolTip1.SetToolTip( this.linkLabelGlobalUnsettledFunds, "Read what Ally.com says about unsettled funds" );
            this.linkLabelGlobalUnsettledFunds.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelGlobalUnsettledFunds_LinkClicked );
            //
            //      labelGlobalAllynotunsettled
            //
            this.labelGlobalAllynotunsettled.AutoSize = true;
            this.labelGlobalAllynotunsettled.ForeColor = System.Drawing.Color.Azure;
            this.labelGlobalAllynotunsettled.Location = new System.Drawing.Point( 503 , 274 );
            this.labelGlobalAllynotunsettled.Name = "labelGlobalAllynotunsettled";
            this.labelGlobalAllynotunsettled.Size = new System.Drawing.Size( 243 , 13 );
            this.labelGlobalAllynotunsettled.TabIndex = 6;
            this.labelGlobalAllynotunsettled.Text = "Brirodor does not trade with unsettled funds period.";
            //
            //      buttonGlobalDefaults
            //
            this.buttonGlobalDefaults.ForeColor = System.Drawing.Color.Black;
            this.buttonGlobalDefaults.Location = new System.Drawing.Point( 15 , 448 );
            this.buttonGlobalDefaults.Name = "buttonGlobalDefaults";
            this.buttonGlobalDefaults.Size = new System.Drawing.Size( 75 , 23 );
            this.buttonGlobalDefaults.TabIndex = 4;
            this.buttonGlobalDefaults.Text = "Defaults...";
            this.toolTip1.SetToolTip( this.buttonGlobalDefaults, "Set this tab to their defaults\r\nand save to disk" );
            this.buttonGlobalDefaults.UseVisualStyleBackColor = true;
            this.buttonGlobalDefaults.Click += new System.EventHandler( this.buttonGlobalDefaults_Click );
            //
            //      labelGlobalInfocash
            //
            this.labelGlobalInfocash.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9F , System.Drawing.FontStyle.Italic , System.Drawing.GraphicsUnit.Point , (( byte )( 0 )) );
            this.labelGlobalInfocash.ForeColor = System.Drawing.Color.Azure;
            this.labelGlobalInfocash.Location = new System.Drawing.Point( 503 , 19 );
            this.labelGlobalInfocash.Name = "labelGlobalInfocash";
            this.labelGlobalInfocash.Size = new System.Drawing.Size( 247 , 233 );
            this.labelGlobalInfocash.TabIndex = 5;
            this.labelGlobalInfocash.Text = resources.GetString( "labelGlobalInfocash.Text" );
            //
            //      groupBox4
            //
            this.groupBox4.Controls.Add( this.comboBoxGlobalSellLimitOrders );
            this.groupBox4.Controls.Add( this.labelGlobalSellordersare );
            this.groupBox4.Controls.Add( this.labelGlobalbuyordersare );
            this.groupBox4.Controls.Add( this.comboBoxGlobalBuyLimitOrders );
            this.groupBox4.ForeColor = System.Drawing.Color.Azure;
            this.groupBox4.Location = new System.Drawing.Point( 15 , 360 );
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size( 469 , 82 );
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Order Types";
            //
            //      comboBoxGlobalSellLimitOrders
            //
            this.comboBoxGlobalSellLimitOrders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGlobalSellLimitOrders.FormattingEnabled = true;
            this.comboBoxGlobalSellLimitOrders.Items.AddRange( new object[] {
            "Market order",
            "Limit at price",
            "Limit -$0.01",
            "Limit -$0.02",
            "Limit -$0.03",
            "Limit -$0.04",
            "Limit -$0.05",
            "Limit -$0.06",
            "Limit -$0.07",
            "Limit -$0.08",
            "Limit -$0.09",
            "Limit -$0.10"} );
            this.comboBoxGlobalSellLimitOrders.Location = new System.Drawing.Point( 353 , 33 );
            this.comboBoxGlobalSellLimitOrders.Name = "comboBoxGlobalSellLimitOrders";
            this.comboBoxGlobalSellLimitOrders.Size = new System.Drawing.Size( 94 , 21 );
            this.comboBoxGlobalSellLimitOrders.TabIndex = 3;
            this.toolTip1.SetToolTip( this.comboBoxGlobalSellLimitOrders, "Sell day limit order or market" );
            this.comboBoxGlobalSellLimitOrders.SelectedIndexChanged += new System.EventHandler( this.GlobalValueChanged );
            //
            //      labelGlobalSellordersare
            //
            this.labelGlobalSellordersare.AutoSize = true;
            this.labelGlobalSellordersare.Location = new System.Drawing.Point( 273 , 36 );
            this.labelGlobalSellordersare.Name = "labelGlobalSellordersare";
            this.labelGlobalSellordersare.Size = new System.Drawing.Size( 74 , 13 );
            this.labelGlobalSellordersare.TabIndex = 2;
            this.labelGlobalSellordersare.Text = "Sell orders are";
            //
            //      labelGlobalbuyordersare
            //
            this.labelGlobalbuyordersare.AutoSize = true;
            this.labelGlobalbuyordersare.Location = new System.Drawing.Point( 46 , 36 );
            this.labelGlobalbuyordersare.Name = "labelGlobalbuyordersare";
            this.labelGlobalbuyordersare.Size = new System.Drawing.Size( 75 , 13 );
            this.labelGlobalbuyordersare.TabIndex = 0;
            this.labelGlobalbuyordersare.Text = "Buy orders are";
            //
            //      comboBoxGlobalBuyLimitOrders
            //
            this.comboBoxGlobalBuyLimitOrders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGlobalBuyLimitOrders.FormattingEnabled = true;
            this.comboBoxGlobalBuyLimitOrders.Items.AddRange( new object[] {
            "Market order",
            "Limit at price",
            "Limit +$0.01 ",
            "Limit +$0.02 ",
            "Limit +$0.03 ",
            "Limit +$0.04 ",
            "Limit +$0.05 ",
            "Limit +$0.06 ",
            "Limit +$0.07 ",
            "Limit +$0.08 ",
            "Limit +$0.09 ",
            "Limit +$0.10 "} );
            this.comboBoxGlobalBuyLimitOrders.Location = new System.Drawing.Point( 127 , 33 );
            this.comboBoxGlobalBuyLimitOrders.Name = "comboBoxGlobalBuyLimitOrders";
            this.comboBoxGlobalBuyLimitOrders.Size = new System.Drawing.Size( 94 , 21 );
            this.comboBoxGlobalBuyLimitOrders.TabIndex = 1;
            this.toolTip1.SetToolTip( this.comboBoxGlobalBuyLimitOrders, "Buy day limit order or market" );
            this.comboBoxGlobalBuyLimitOrders.SelectedIndexChanged += new System.EventHandler( this.GlobalValueChanged );
            //
            //      groupBox5
            //
            this.groupBox5.Controls.Add( this.trackBarGlobalSpeed );
            this.groupBox5.Controls.Add( this.labelGlobalRate );
            this.groupBox5.ForeColor = System.Drawing.Color.Azure;
            this.groupBox5.Location = new System.Drawing.Point( 15 , 19 );
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size( 469 , 72 );
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Trade Engine Speed";
            //
            //      trackBarGlobalSpeed
            //
            this.trackBarGlobalSpeed.AutoSize = false;
            this.trackBarGlobalSpeed.LargeChange = 30;
            this.trackBarGlobalSpeed.Location = new System.Drawing.Point( 235 , 16 );
            this.trackBarGlobalSpeed.Maximum = 900;
            this.trackBarGlobalSpeed.Minimum = 30;
            this.trackBarGlobalSpeed.Name = "trackBarGlobalSpeed";
            this.trackBarGlobalSpeed.Size = new System.Drawing.Size( 225 , 45 );
            this.trackBarGlobalSpeed.SmallChange = 30;
            this.trackBarGlobalSpeed.TabIndex = 1;
            this.trackBarGlobalSpeed.TickFrequency = 30;
            this.toolTip1.SetToolTip( this.trackBarGlobalSpeed, "Time between Trade Engine runs" );
            this.trackBarGlobalSpeed.Value = 60;
            this.trackBarGlobalSpeed.ValueChanged += new System.EventHandler( this.trackBarGlobalSpeed_ValueChanged );
            //
            //      labelGlobalRate
            //
            this.labelGlobalRate.AutoSize = true;
            this.labelGlobalRate.Location = new System.Drawing.Point( 6 , 30 );
            this.labelGlobalRate.Name = "labelGlobalRate";
            this.labelGlobalRate.Size = new System.Drawing.Size( 159 , 13 );
            this.labelGlobalRate.TabIndex = 0;
            this.labelGlobalRate.Text = "Execution scan rate 60 seconds";
            //
            //      groupBox6
            //
            this.groupBox6.Controls.Add( this.linkLabelGlobalWashSale );
            this.groupBox6.Controls.Add( this.labelGlobaldaysago );
            this.groupBox6.Controls.Add( this.numericUpDownGlobalBuyHoldOff );
            this.groupBox6.Controls.Add( this.labelGlobalholdoff );
            this.groupBox6.ForeColor = System.Drawing.Color.Azure;
            this.groupBox6.Location = new System.Drawing.Point( 15 , 96 );
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size( 469 , 87 );
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Stock Hold Off";
            //
            //      linkLabelGlobalWashSale
            //
            this.linkLabelGlobalWashSale.AutoSize = true;
            this.linkLabelGlobalWashSale.LinkColor = System.Drawing.Color.Gold;
            this.linkLabelGlobalWashSale.Location = new System.Drawing.Point( 363 , 62 );
            this.linkLabelGlobalWashSale.Name = "linkLabelGlobalWashSale";
            this.linkLabelGlobalWashSale.Size = new System.Drawing.Size( 87 , 13 );
            this.linkLabelGlobalWashSale.TabIndex = 3;
            this.linkLabelGlobalWashSale.TabStop = true;
            this.linkLabelGlobalWashSale.Text = "Wash-sale Rules";
            this.toolTip1.SetToolTip( this.linkLabelGlobalWashSale, "Read about tax wash sale rules" );
            this.linkLabelGlobalWashSale.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelGlobalWashSale_LinkClicked );
            //
            //      labelGlobaldaysago
            //
            this.labelGlobaldaysago.AutoSize = true;
            this.labelGlobaldaysago.Location = new System.Drawing.Point( 261 , 36 );
            this.labelGlobaldaysago.Name = "labelGlobaldaysago";
            this.labelGlobaldaysago.Size = new System.Drawing.Size( 53 , 13 );
            this.labelGlobaldaysago.TabIndex = 2;
            this.labelGlobaldaysago.Text = "days ago.";
            //
            //      numericUpDownGlobalBuyHoldOff
            //
            this.numericUpDownGlobalBuyHoldOff.Location = new System.Drawing.Point( 198 , 34 );
            this.numericUpDownGlobalBuyHoldOff.Maximum = new decimal( new int[] {
            120,
            0,
            0,
            0} );
            this.numericUpDownGlobalBuyHoldOff.Name = "numericUpDownGlobalBuyHoldOff";
            this.numericUpDownGlobalBuyHoldOff.Size = new System.Drawing.Size( 57 , 20 );
            this.numericUpDownGlobalBuyHoldOff.TabIndex = 1;
            this.toolTip1.SetToolTip( this.numericUpDownGlobalBuyHoldOff, "Reeat buy the same stock too soon" );
            this.numericUpDownGlobalBuyHoldOff.ValueChanged += new System.EventHandler( this.GlobalValueChanged );
            //
            //      labelGlobalholdoff
            //
            this.labelGlobalholdoff.AutoSize = true;
            this.labelGlobalholdoff.Location = new System.Drawing.Point( 12 , 36 );
            this.labelGlobalholdoff.Name = "labelGlobalholdoff";
            this.labelGlobalholdoff.Size = new System.Drawing.Size( 180 , 13 );
            this.labelGlobalholdoff.TabIndex = 0;
            this.labelGlobalholdoff.Text = "Do not buy same stock if held within ";
            //
            //      groupBox3
            //
            this.groupBox3.Controls.Add( this.labelGlobalCashAvailable );
            this.groupBox3.Controls.Add( this.labelGlobalmaxposand );
            this.groupBox3.Controls.Add( this.numericUpDownGloabMaxPositionSpend );
            this.groupBox3.Controls.Add( this.numericUpDownGloablMaxDaySpend );
            this.groupBox3.Controls.Add( this.labelGlobalmaxposspend );
            this.groupBox3.Controls.Add( this.labelGlobalmaxspendday );
            this.groupBox3.Controls.Add( this.numericUpDownGlobalMaxPositions );
            this.groupBox3.ForeColor = System.Drawing.Color.Azure;
            this.groupBox3.Location = new System.Drawing.Point( 15 , 189 );
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size( 469 , 165 );
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Max Positions and Spending";
            //
            //      labelGlobalCashAvailable
            //
            this.labelGlobalCashAvailable.AutoSize = true;
            this.labelGlobalCashAvailable.Location = new System.Drawing.Point( 306 , 85 );
            this.labelGlobalCashAvailable.Name = "labelGlobalCashAvailable";
            this.labelGlobalCashAvailable.Size = new System.Drawing.Size( 85 , 13 );
            this.labelGlobalCashAvailable.TabIndex = 4;
            this.labelGlobalCashAvailable.Text = "Cash available $";
            //
            //      labelGlobalmaxposand
            //
            this.labelGlobalmaxposand.AutoSize = true;
            this.labelGlobalmaxposand.Location = new System.Drawing.Point( 105 , 35 );
            this.labelGlobalmaxposand.Name = "labelGlobalmaxposand";
            this.labelGlobalmaxposand.Size = new System.Drawing.Size( 84 , 26 );
            this.labelGlobalmaxposand.TabIndex = 0;
            this.labelGlobalmaxposand.Text = "Max positions\r\nand open orders";
            //
            //      numericUpDownGloabMaxPositionSpend
            //
            this.numericUpDownGloabMaxPositionSpend.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownGloabMaxPositionSpend.Increment = new decimal( new int[] {
            10,
            0,
            0,
            0} );
            this.numericUpDownGloabMaxPositionSpend.Location = new System.Drawing.Point( 195 , 83 );
            this.numericUpDownGloabMaxPositionSpend.Maximum = new decimal( new int[] {
            50000,
            0,
            0,
            0} );
            this.numericUpDownGloabMaxPositionSpend.Minimum = new decimal( new int[] {
            20,
            0,
            0,
            0} );
            this.numericUpDownGloabMaxPositionSpend.Name = "numericUpDownGloabMaxPositionSpend";
            this.numericUpDownGloabMaxPositionSpend.Size = new System.Drawing.Size( 57 , 20 );
            this.numericUpDownGloabMaxPositionSpend.TabIndex = 3;
            this.toolTip1.SetToolTip( this.numericUpDownGloabMaxPositionSpend, "Limit spending on one stock" );
            this.numericUpDownGloabMaxPositionSpend.Value = new decimal( new int[] {
            200,
            0,
            0,
            0} );
            this.numericUpDownGloabMaxPositionSpend.ValueChanged += new System.EventHandler( this.GlobalValueChanged );
            //
            //      numericUpDownGloablMaxDaySpend
            //
            this.numericUpDownGloablMaxDaySpend.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownGloablMaxDaySpend.Increment = new decimal( new int[] {
            10,
            0,
            0,
            0} );
            this.numericUpDownGloablMaxDaySpend.Location = new System.Drawing.Point( 195 , 127 );
            this.numericUpDownGloablMaxDaySpend.Maximum = new decimal( new int[] {
            50000,
            0,
            0,
            0} );
            this.numericUpDownGloablMaxDaySpend.Minimum = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.numericUpDownGloablMaxDaySpend.Name = "numericUpDownGloablMaxDaySpend";
            this.numericUpDownGloablMaxDaySpend.Size = new System.Drawing.Size( 57 , 20 );
            this.numericUpDownGloablMaxDaySpend.TabIndex = 6;
            this.toolTip1.SetToolTip( this.numericUpDownGloablMaxDaySpend, "Limit spending per day" );
            this.numericUpDownGloablMaxDaySpend.Value = new decimal( new int[] {
            200,
            0,
            0,
            0} );
            this.numericUpDownGloablMaxDaySpend.ValueChanged += new System.EventHandler( this.GlobalValueChanged );
            //
            //      labelGlobalmaxposspend
            //
            this.labelGlobalmaxposspend.AutoSize = true;
            this.labelGlobalmaxposspend.Location = new System.Drawing.Point( 55 , 85 );
            this.labelGlobalmaxposspend.Name = "labelGlobalmaxposspend";
            this.labelGlobalmaxposspend.Size = new System.Drawing.Size( 134 , 13 );
            this.labelGlobalmaxposspend.TabIndex = 2;
            this.labelGlobalmaxposspend.Text = "Max to spend on position $";
            //
            //      labelGlobalmaxspendday
            //
            this.labelGlobalmaxspendday.AutoSize = true;
            this.labelGlobalmaxspendday.Location = new System.Drawing.Point( 46 , 129 );
            this.labelGlobalmaxspendday.Name = "labelGlobalmaxspendday";
            this.labelGlobalmaxspendday.Size = new System.Drawing.Size( 132 , 13 );
            this.labelGlobalmaxspendday.TabIndex = 5;
            this.labelGlobalmaxspendday.Text = "Max to spend in one day $";
            //
            //      numericUpDownGlobalMaxPositions
            //
            this.numericUpDownGlobalMaxPositions.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownGlobalMaxPositions.Location = new System.Drawing.Point( 195 , 35 );
            this.numericUpDownGlobalMaxPositions.Maximum = new decimal( new int[] {
            500,
            0,
            0,
            0} );
            this.numericUpDownGlobalMaxPositions.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numericUpDownGlobalMaxPositions.Name = "numericUpDownGlobalMaxPositions";
            this.numericUpDownGlobalMaxPositions.Size = new System.Drawing.Size( 57 , 20 );
            this.numericUpDownGlobalMaxPositions.TabIndex = 1;
            this.toolTip1.SetToolTip( this.numericUpDownGlobalMaxPositions, "So you don\'t own too much" );
            this.numericUpDownGlobalMaxPositions.Value = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numericUpDownGlobalMaxPositions.ValueChanged += new System.EventHandler( this.GlobalValueChanged );
            //
            //      tabPageBuyRules
            //
            this.tabPageBuyRules.BackColor = System.Drawing.Color.MidnightBlue;
            this.tabPageBuyRules.Controls.Add( this.labelShowBuyGroupsEnabled );
            this.tabPageBuyRules.Controls.Add( this.labelBuySimpleVsCompound );
            this.tabPageBuyRules.Controls.Add( this.dataGridViewBuyCompoundInterest );
            this.tabPageBuyRules.Controls.Add( this.button1 );
            this.tabPageBuyRules.Controls.Add( this.comboBoxBuyGroup );
            this.tabPageBuyRules.Controls.Add( this.groupBoxBuyABCDEF );
            this.tabPageBuyRules.Location = new System.Drawing.Point( 4 , 22 );
            this.tabPageBuyRules.Name = "tabPageBuyRules";
            this.tabPageBuyRules.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageBuyRules.Size = new System.Drawing.Size( 974 , 524 );
            this.tabPageBuyRules.TabIndex = 1;
            this.tabPageBuyRules.Text = "Buy Rules";
            //
            //      labelShowBuyGroupsEnabled
            //
            this.labelShowBuyGroupsEnabled.AutoSize = true;
            this.labelShowBuyGroupsEnabled.ForeColor = System.Drawing.Color.LightSlateGray;
            this.labelShowBuyGroupsEnabled.Location = new System.Drawing.Point( 202 , 16 );
            this.labelShowBuyGroupsEnabled.Name = "labelShowBuyGroupsEnabled";
            this.labelShowBuyGroupsEnabled.Size = new System.Drawing.Size( 88 , 13 );
            this.labelShowBuyGroupsEnabled.TabIndex = 1;
            this.labelShowBuyGroupsEnabled.Text = "Enabled: ______";
            this.toolTip1.SetToolTip( this.labelShowBuyGroupsEnabled, "Letter present means saved group\r\nis enabled. Double click to move \r\nto next grou" +
                    "p." );
            this.labelShowBuyGroupsEnabled.DoubleClick += new System.EventHandler( this.labelShowBuyGroupsEnabled_DoubleClick );
            //
            //      labelBuySimpleVsCompound
            //
            this.labelBuySimpleVsCompound.AutoSize = true;
            this.labelBuySimpleVsCompound.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 12F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , (( byte )( 0 )) );
            this.labelBuySimpleVsCompound.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.labelBuySimpleVsCompound.Location = new System.Drawing.Point( 796 , 41 );
            this.labelBuySimpleVsCompound.Name = "labelBuySimpleVsCompound";
            this.labelBuySimpleVsCompound.Size = new System.Drawing.Size( 176 , 20 );
            this.labelBuySimpleVsCompound.TabIndex = 2;
            this.labelBuySimpleVsCompound.Text = "Simple vs Compound";
            //
            //      dataGridViewBuyCompoundInterest
            //
            this.dataGridViewBuyCompoundInterest.AllowUserToAddRows = false;
            this.dataGridViewBuyCompoundInterest.AllowUserToDeleteRows = false;
            this.dataGridViewBuyCompoundInterest.AllowUserToResizeColumns = false;
            this.dataGridViewBuyCompoundInterest.AllowUserToResizeRows = false;
            this.dataGridViewBuyCompoundInterest.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridViewBuyCompoundInterest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        #endregion InitializeComponentPart3
    }
}
