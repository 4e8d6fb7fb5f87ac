namespace Cyvanor
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    partial class Form1
    {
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
        void EnableDisableControlsForLongScans(bool tf)
        {
            tabPageProspects.Enabled = tf;
            tabPageGlobalRules.Enabled = tf;
            tabPageBuyRules.Enabled = tf;
            tabPageSellRules.Enabled = tf;
            tabPageSetup.Enabled = tf;

            backtestToolStripMenuItem.Enabled = tf;
            dryRunToolStripMenuItem.Enabled = tf;
            dateTimePickerAccountRefDate.Enabled = tf;
            labelAccountReferenceBalance.Enabled = tf;
            buttonTradeEngine.Enabled = tf;
        } // end EnableDisableControlsForLongScans
        #region   -------------------------------  Data Screener-----------------
        private void buttonBuildScreenCache_Click(object sender, EventArgs e)
        {
            if (AllyOrTiingoSetupWarning(true)) { return; }

            DateTime dt = DateTime.Now;
            string today = string.Format("{0:D4}-{1:D2}-{2:D2}", dt.Year, dt.Month, dt.Day);
            string extra = "";
            string olddatestring = "";
            bool cacheUpToDate = false;

            try
                {
                string filename = PathScreener() + "Quote_ZYNE.xml";
                if (File.Exists(filename) )
                    {
                    var stream = new StreamReader( filename );
                    string prefix = "_Fetched_";
                    string cacheText = stream.ReadToEnd();
                    stream.Close();
                    int index = cacheText.IndexOf(prefix);
                    if (index > 100)
                        {
                        olddatestring = cacheText.Substring(index + prefix.Length, 10);
                        if (olddatestring.Equals(today))
                            {
                            extra = "\n\nYour Cache is up to date.";
                            cacheUpToDate = true;
                            }
                        else { extra = "\n\nYour Cache is from: " + olddatestring; }
                        }
                    }
                }
            catch (Exception) { extra = ""; }

            if (cacheUpToDate) { MessageBox.Show( extra, "Brirodor"); }


            if (ConfirmYN("Scanning 7,770 symbols will take about 4 hours to rebuid the cache.\n\nYou can stop any time and continute the same day.\nAfter one day it will start from the beginning.\nThe scan must finish the same day it starts.\n\nOnce the data is cached you can use it for screening no matter how old it is." + extra + "\n\nDo You Want to Start Scanning to Rebuild the Cache Now?"))
            {
                var stream = new StreamReader(File.OpenRead(PathData() + "MasterSymbolCatalog.csv"));
                String header = stream.ReadLine();
                int max_symbols = 7777;

                if (header != "140321#7777") { stream.Close(); return; }
                long c_total = 0, c_list = 0, c_error = 0;
                LogEvent("Starting Rebuild Screen Cache...");
                EnableDisableControlsForLongScans(false);
                buttonBuildScreenCache.Hide();
                buttonScreenerStop.Show();
                Cursor.Current = Cursors.WaitCursor;
                this.Update();
                ScreenerRun = true;
                header = stream.ReadLine();
                dataGridViewSymbolCatalog.Hide();

                string sym;
                int i = 0;
                toolStripProgressBar1.Maximum = max_symbols;
                toolStripProgressBar1.Minimum = 0;
                while (!stream.EndOfStream && ScreenerRun)
                    { // do 1 symbol per renderloop
                    String[] words = stream.ReadLine().Split(new[] { ';' });
                    sym = words[0];
                    string filename = PathScreener() + "Quote_" + sym + ".xml";
                    string sector = words[1];
                    string index = words[2];
                    string exchange = words[3];
                    string companyName = words[4];
                    string dividend = words[5];
                    toolStripProgressBar1.Value = i;

                    bool download_todays_data = true;
                    try { 
                        if (File.Exists( filename ) )
                            {
                            var strm = new StreamReader(filename);
                            string db = strm.ReadToEnd();
                            strm.Close();
                            string prefix = "_Fetched_" + today;
                            if (db.Contains(prefix) ) {download_todays_data = false;}
                            }
                    }
                    catch (Exception) { download_todays_data = true; }
                    c_total ++;
                    if (download_todays_data)
                        {
                        c_list++;
                        string rawquote = allyApi.xmlQuote(sym);
                        if (rawquote.Length > 1000)
                            {
                            var wsym = new StreamWriter(filename);
                            wsym.Write(rawquote);
                            wsym.Write("\n\n_Fetched_" + today + "\n\n");
                            wsym.Close();
                            labelScreenerStatus.Text = "Saving cached data for: " + sym;
                            }
                            else
                            {
                                LogEvent("Rebuild Screen Cache Failed:" + sym);
                                labelScreenerStatus.Text = "Error fetching: " + sym;
                                c_error++;
                            }
                        }
                        else
                        {
                        labelScreenerStatus.Text = "Already have todays data for: " + sym;
                        }
                    int eta = (int)((max_symbols - i) * 1.72);
                    int hours = eta / 3600;
                    int mins = (eta - 3600 * hours) / 60;

                    labelScreenerTime.Text = string.Format("Time Remaining: {0:D2}:{1:D2}:{2:D2}", hours, mins, (eta % 60));
                    labelScreenerTime.Update();
                    labelScreenerStatus.Update();
                    Cursor.Current = Cursors.WaitCursor;
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;
                    i++;
                    if (i % 5 == 0)
                        {
                        this.Update();
                        Cursor.Current = Cursors.WaitCursor;
                        }
                } // end for each symbol

                stream.Close();
                try
                    {
                    labelScreenerStatus.Text = "Last fetch date: " + today;
                    labelScreenerTime.Text = "Files: " + c_total.ToString() + " Fetched: " + c_list + " Errors: " + c_error;
                    toolStripProgressBar1.Value = 0;
                    buttonScreenerStop.Hide();
                    buttonBuildScreenCache.Show();
                    dataGridViewSymbolCatalog.Show();
                    EnableDisableControlsForLongScans(true);
                    Cursor.Current = Cursors.Default;
                    LogEvent("Finished Rebuild Screen Cache Errors: " + c_error);
                    }
                catch(Exception) {  }
            } // end if starting fresh cache scan
        } // end rebuild local cache


        private void buttonScreenerStop_Click(object sender, EventArgs e)
        {
            ScreenerRun = false;
            buttonScreenerStop.Hide();
        }

        private void buttonScreenStart_Click(object sender, EventArgs e)
        {
            string[] filePaths = Directory.GetFiles(PathScreener(), "Quote_*.xml");
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = filePaths.Length;
            toolStripProgressBar1.Value = 0;
            int hit_count = 0, idx = 0;
            dataGridViewScreen.Rows.Clear();
            labelScreenTotal.Text = "Entries: 0";
            if ( numericUpDownScreenMinPrice.Value > numericUpDownScreenMaxPrice.Value )
                {
                decimal t = numericUpDownScreenMinPrice.Value;
                numericUpDownScreenMinPrice.Value = numericUpDownScreenMaxPrice.Value;
                numericUpDownScreenMaxPrice.Value = t;
                }
            this.Update();
            Cursor.Current = Cursors.WaitCursor;

            // --- get settings of rules from user settings UI
            idx = comboBoxScreen52wk.SelectedIndex;
            string Screen52wk = comboBoxScreen52wk.Items[idx].ToString();
            bool screen52wk_any = false;
            bool screen52wk_GSD = false;
            bool screen52wk_CAH = false;
            double screen52wk_percent = 1.0;
            if (Screen52wk.Contains("Any")) { screen52wk_any = true; }
            if (Screen52wk.Contains(">")) { screen52wk_GSD = true; }
            if (Screen52wk.Contains("High") ) { screen52wk_CAH= true; }
            if (Screen52wk.Contains("+10%")) {screen52wk_percent = 1.10;}
            if (Screen52wk.Contains("+15%")) { screen52wk_percent = 1.15; }
            if (Screen52wk.Contains("+20%")) { screen52wk_percent = 1.20; }
            if (Screen52wk.Contains("+25%")) { screen52wk_percent = 1.25; }
            // ----------- beta numeric compare
            idx = comboBoxScreenBeta.SelectedIndex;
            string ScreenBeta = comboBoxScreenBeta.Items[idx].ToString();
            bool screenBeta_any = false;
            bool screenBeta_GSD = false;
            if (ScreenBeta.Contains("Any")) { screenBeta_any = true; }
            if (ScreenBeta.Contains(">")) { screenBeta_GSD = true; }
            double screenBeta_number = U.FindAndGetFloat(ScreenBeta);
            // ----------- Day MA idx 
            bool screenMA_any = false;
            bool screenMA_GSD = false;
            int Screen_MA_days = 00;
            idx = comboBoxScreenDayMA.SelectedIndex;
            string ScreenMA = comboBoxScreenDayMA.Items[idx].ToString();
            if (ScreenMA.Contains("Any")) { screenMA_any = true; }
            if (ScreenMA.Contains(">")) { screenMA_GSD = true; }
            if (ScreenMA.Contains("200")) { Screen_MA_days = 200; }
            if (ScreenMA.Contains("100")) { Screen_MA_days = 100; }
            if (ScreenMA.Contains("50")) { Screen_MA_days = 50; }
            // ----------- Dividend Yield 
            bool screenYield_any = false; // this uses > 0 or any
            idx = comboBoxScreenYield.SelectedIndex;
            string ScreenYield = comboBoxScreenYield.Items[idx].ToString();
            double screenYield_number = U.FindAndGetFloat(ScreenYield);
            if (ScreenYield.Contains("Any")) { screenYield_any = true; }
            // ----------- PE
            bool screenPE_any = false;
            bool screenPE_GSD = false;
            idx = comboBoxScreenPE.SelectedIndex;
            string ScreenPE = comboBoxScreenPE.Items[idx].ToString();
            double screenPE_number = U.FindAndGetFloat(ScreenPE);
            if (ScreenPE.Contains("Any")) { screenPE_any = true; }
            if (ScreenPE.Contains(">")) { screenPE_GSD = true; }
            // ------------ Show 0 PE
            bool screenPE0_show = false;
            screenPE0_show = checkBoxScreenShowPE0.Checked;
            Cursor.Current = Cursors.WaitCursor;
            // ----------------------------- Settings Fetched ---------------
            idx = 0;
            foreach (string path in filePaths)
                {
                try
                {
                    var strm = new StreamReader(path);
                    String thedata = strm.ReadToEnd();
                    strm.Close();
                    // strip the fetch date marker before parsing
                    int te = thedata.IndexOf("_Fetched");
                    if (te > 0) { thedata = thedata.Substring(0, te); }
                    var xmldocument = new System.Xml.XmlDocument();
                    xmldocument.LoadXml(thedata);
                    System.Xml.XmlElement xmlelem = xmldocument.DocumentElement;
                    if (xmlelem["error"].InnerText == "Success")
                    {
                        System.Xml.XmlElement myquote = xmlelem["quotes"]["quote"];
                        string sym = myquote["symbol"].InnerText;
                        labelScreenerStatus.Text = sym;
                        labelScreenerStatus.Refresh();
                        string close = myquote["cl"].InnerText;
                        double clo = U.StringToDouble(close);
                        toolStripProgressBar1.Value = idx++;
                        if (clo < (double)numericUpDownScreenMinPrice.Value || clo > (double)numericUpDownScreenMaxPrice.Value) { continue; }
                        string wk52hi = myquote["wk52hi"].InnerText;
                        string wk52lo = myquote["wk52lo"].InnerText;
                        if (!screen52wk_any)
                        {
                            double Fiftytwolo = U.StringToDouble(wk52lo);
                            double Fiftytwohi = U.StringToDouble(wk52hi);
                            if (screen52wk_GSD)
                                { // GSD +x% within x% of low or high, or an exact match
                                if (screen52wk_CAH)
                                {
                                    if (clo * screen52wk_percent <= Fiftytwohi)
                                    { // outside +x% of high
                                        continue; // skip
                                    }
                                }
                                else
                                {
                                    if (clo * screen52wk_percent <= Fiftytwolo)
                                    { // outside +x% of low
                                        continue; // skip
                                    }
                                }// end not high
                            }
                            else
                            { // CAH x% but within -x% of either end
                                if (screen52wk_CAH)
                                {   // within x% of 52wk high
                                    if (clo * screen52wk_percent >= Fiftytwohi)
                                    { // outside +x% of
                                        continue; // skip
                                    }
                                }
                                else
                                {
                                    if (clo * screen52wk_percent >= Fiftytwolo)
                                    { // within x% of the low
                                        continue; // skip
                                    }
                                }// end not high
                            }
                        } // end 52 wk did not pass

                        string beta = myquote["beta"].InnerText;
                        if (!screenBeta_any)
                            {
                            double b = U.StringToDouble(beta);
                            if (screenBeta_GSD)
                                { // Greater, Less, or Equal to
                                if (b <= screenBeta_number)
                                    { // outside 
                                    continue; // skip
                                    }
                                }
                            else
                                { // Less or Greater
                                if (b >= screenBeta_number)
                                    { // outside 
                                    continue; // skip
                                    }
                                }
                            } // end screenbeta any

                            string sma100 = myquote["adp_100"].InnerText;
                            string sma200 = myquote["adp_200"].InnerText;
                            string sma50 = myquote["adp_50"].InnerText;
                            if (!screenMA_any)
                            {
                                if (screenMA_GSD)
                                { // Greater, Less, or Equal to
                                    if (Screen_MA_days == 50 && clo <= U.StringToDouble(sma50)) // this one if greater
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 100 && clo <= U.StringToDouble(sma100))
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 200 && clo <= U.StringToDouble(sma200))
                                    { // outside 
                                        continue; // skip
                                    }
                                }
                                else
                                { // Less or Greater
                                    if (Screen_MA_days == 50 && clo >= U.StringToDouble(sma50))
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 100 && clo >= U.StringToDouble(sma100))
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 200 && clo >= U.StringToDouble(sma200))
                                    { // outside 
                                        continue; // skip
                                    }
                                }
                            } // end screenMA any

                            string yield = myquote["yield"].InnerText; // Dividend yield
                            if (!screenYield_any)
                            {
                                if (U.StringToDouble(yield) <= screenYield_number)
                                { // outside 
                                    continue; // skip
                                }
                            }

                            string pe = myquote["pe"].InnerText;
                            double p = U.StringToDouble(pe);
                            if (!screenPE_any)
                            {
                                if (screenPE_GSD)
                                { // Greater, Less, or Equal to
                                    if (p <= screenPE_number)
                                    { // outside 
                                        continue; // skip
                                    }
                                }
                                else
                                { // Less or Greater
                                    if (p >= screenPE_number)
                                    { // outside 
                                        continue; // skip
                                    }
                                }
                            } // end screenPE any

                            if ((p == 0) & !screenPE0_show)
                            {
                                continue;
                            }

                            string name = myquote["name"].InnerText;

                            dataGridViewScreen.Rows.Add();
                            dataGridViewScreen[0, hit_count].Value = sym;
                            dataGridViewScreen[1, hit_count].Value = close;
                            dataGridViewScreen[2, hit_count].Value = wk52lo;
                            dataGridViewScreen[3, hit_count].Value = wk52hi;
                            dataGridViewScreen[4, hit_count].Value = beta;
                            dataGridViewScreen[5, hit_count].Value = yield;
                            dataGridViewScreen[6, hit_count].Value = pe;
                            dataGridViewScreen[7, hit_count].Value = name;


                            hit_count++;
                            if ( (hit_count & 63) == 0 )  // every 64 times set the scroller to the correct location, slows it down a lot.
                            {
                                if (hit_count > 10)
                                {
                                    dataGridViewScreen.FirstDisplayedScrollingRowIndex = hit_count - 10;
                                    labelScreenTotal.Text = "Entries: " + hit_count.ToString();
                                    this.Refresh();
                                    this.Update();
                                }
                            }


                        } // end quote success
                    }
                    catch (Exception ex)
                    {
                    this.labelScreenerStatus.Text =  hit_count.ToString() + " // " + path +  " // " + ex.Message; 
                    }
           
                  } // end for each file in cache
                    labelScreenTotal.Text = "Entries: " + dataGridViewScreen.RowCount.ToString();
                    EnableDisableControlsForLongScans(true);
                    Cursor.Current = Cursors.Default;
        } // end button start

        private void dataGridViewScreen_DoubleClick(object sender, EventArgs e)
        {

        }

        private void dataGridViewScreen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                int row = dataGridViewScreen.SelectedRows[0].Index;
                string thesymbol = dataGridViewScreen[0, row].Value.ToString();
                SelectMasterSymbol(thesymbol);
                tabControlMain.SelectedIndex = 1; // select prospects tab
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.LinkLabel linkLabelMMTH;
        private System.Windows.Forms.LinkLabel linkLabelMMFI;
        private System.Windows.Forms.LinkLabel linkLabelUSASpending;
        private System.Windows.Forms.LinkLabel linkLabelUSAFacts;
        private System.Windows.Forms.LinkLabel linkLabelGDP;
        private System.Windows.Forms.LinkLabel linkLabelEconomyTBills;
        private System.Windows.Forms.LinkLabel linkLabelUnemploymentRate;
        private System.Windows.Forms.LinkLabel linkLabelAllyATMlocations;
        private System.Windows.Forms.LinkLabel linkLabelFMPIndex;
        private System.Windows.Forms.LinkLabel linkLabelYahooMarkets;
        private System.Windows.Forms.LinkLabel linkLabelGoogleDow;
        private System.Windows.Forms.LinkLabel linkLabelMarketTK;
        private System.Windows.Forms.Button buttonTradeEngine;
        private System.Windows.Forms.Label labelMarketClock;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageAccount;
        private System.Windows.Forms.DateTimePicker dateTimePickerAccountRefDate;
        private System.Windows.Forms.Label labelAccountRefDate;
        private System.Windows.Forms.Label labelAccountText2;
        private System.Windows.Forms.DataGridView dataGridViewAccountHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridView dataGridView12Month;
        private System.Windows.Forms.DataGridViewTextBoxColumn Month;
        private System.Windows.Forms.DataGridViewTextBoxColumn Buys;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sells;
        private System.Windows.Forms.DataGridViewTextBoxColumn PL;
        private System.Windows.Forms.Label labelAccountTopLine;
        private System.Windows.Forms.Label labelAccountReferenceBalance;
        private System.Windows.Forms.Label labelAccountsRefBal;
        private System.Windows.Forms.Label labelAccountsStartingBalanceMsg;
        private System.Windows.Forms.Label labelAccountEST;
        private System.Windows.Forms.Label labelAccountsOrders;
        private System.Windows.Forms.DataGridView dataGridViewAccountOrders;
        private System.Windows.Forms.DataGridViewTextBoxColumn oData;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBuySell;
        private System.Windows.Forms.DataGridViewTextBoxColumn oQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn oSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn oPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Duration;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stat;
        private System.Windows.Forms.DataGridViewTextBoxColumn oID;
        private System.Windows.Forms.Label labelAccountHoldings;
        private System.Windows.Forms.Label labelAccountAllyAcctNum;
        private System.Windows.Forms.DataGridView dataGridViewAccountHoldings;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn hQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn hSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn hPurchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn hCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn hCurrentPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn hValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn hUnrealizedGain;
        private System.Windows.Forms.DataGridViewTextBoxColumn hDescription;
        private System.Windows.Forms.Button buttonAccountRefresh;
        private System.Windows.Forms.DataGridView dataGridViewAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Securities;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cash;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unsettled;
        private System.Windows.Forms.TabPage tabPageProspects;
        private System.Windows.Forms.LinkLabel linkLabelStockWhisperer;
        private System.Windows.Forms.LinkLabel linkLabelBizWinnersLoosers;
        private System.Windows.Forms.LinkLabel linkLabelTwitter;
        private System.Windows.Forms.LinkLabel linkLabelMoney;
        private System.Windows.Forms.Label labelProspectSearchInfo;
        private System.Windows.Forms.LinkLabel linkLabeFreeRealTime;
        private System.Windows.Forms.LinkLabel linkLabelKiplinger;
        private System.Windows.Forms.LinkLabel linkLabelCCN;
        private System.Windows.Forms.LinkLabel linkLabelGuruFocus;
        private System.Windows.Forms.LinkLabel linkLabelStockWatch;
        private System.Windows.Forms.LinkLabel linkLabelFordEquity;
        private System.Windows.Forms.LinkLabel linkLabelMarketNews;
        private System.Windows.Forms.LinkLabel linkLabelStockNewsLetterClub;
        private System.Windows.Forms.LinkLabel linkLabelBuyBackNewsletter;
        private System.Windows.Forms.LinkLabel linkLabelUSNews;
        private System.Windows.Forms.Label labelprospectsearchdes;
        private System.Windows.Forms.LinkLabel linkLabelMarketBeat;
        private System.Windows.Forms.LinkLabel linkLabelDESCBing;
        private System.Windows.Forms.LinkLabel linkLabelTipRanks;
        private System.Windows.Forms.LinkLabel linkLabelDESCGoogle;
        private System.Windows.Forms.LinkLabel linkLabelDESCYahoo;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.LinkLabel linkLabelDESCDuckDuck;
        private System.Windows.Forms.Label labelProspectsRecentReport;
        private System.Windows.Forms.LinkLabel linkLabelDESCGibiru;
        private System.Windows.Forms.Button buttonProspectsReport;
        private System.Windows.Forms.LinkLabel linkLabelDESCArchive;
        private System.Windows.Forms.Label labelProspectsGeneralWebsites;
        private System.Windows.Forms.LinkLabel linkLabelDESCWSJ;
        private System.Windows.Forms.LinkLabel linkLabelLiberatedStockTrader;
        private System.Windows.Forms.LinkLabel linkLabelDESCFinancialTimes;
        private System.Windows.Forms.LinkLabel linkLabelWallStreetSurvivor;
        private System.Windows.Forms.LinkLabel linkLabelDESCCityFalcon;
        private System.Windows.Forms.LinkLabel linkLabelDividend;
        private System.Windows.Forms.LinkLabel linkLabelDESCBloomberg;
        private System.Windows.Forms.LinkLabel linkLabelFinanchill;
        private System.Windows.Forms.LinkLabel linkLabelDESCRealClearMarkets;
        private System.Windows.Forms.Label labelProspectEntryCount;
        private System.Windows.Forms.LinkLabel linkLabelDESCReuters;
        private System.Windows.Forms.LinkLabel linkLabelZeroHedge;
        private System.Windows.Forms.LinkLabel linkLabelMarketEdge;
        private System.Windows.Forms.LinkLabel linkLabelInvestorsBizDaily;
        private System.Windows.Forms.LinkLabel linkLabelSimplyWallStreet;
        private System.Windows.Forms.LinkLabel linkLabelWallStreet;
        private System.Windows.Forms.LinkLabel linkLabelStockTradersAlmanac;
        private System.Windows.Forms.LinkLabel linkLabelTradingView;
        private System.Windows.Forms.LinkLabel linkLabelSeekingAlpha;
        private System.Windows.Forms.Label labelProspectSearchSym;
        private System.Windows.Forms.LinkLabel linkLabelWSJ;
        private System.Windows.Forms.LinkLabel linkLabelFinviz;
        private System.Windows.Forms.LinkLabel linkLabelValueLine;
        private System.Windows.Forms.Label labelProspectList;
        private System.Windows.Forms.Label labelmastersymcat;
        private System.Windows.Forms.LinkLabel linkLabelNasdaq;
        private System.Windows.Forms.DataGridView dataGridViewSymbolCatalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSector;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dividend;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescription;
        private System.Windows.Forms.Button buttonProspectRemoveSym;
        private System.Windows.Forms.Button buttonProspectAddSym;
        private System.Windows.Forms.Button buttonProspectSearchNext;
        private System.Windows.Forms.Button buttonProspectSearchFirst;
        private System.Windows.Forms.Button buttonProspectSearchClear;
        private System.Windows.Forms.TextBox textBoxProspectSearch;
        private System.Windows.Forms.LinkLabel linkLabelFintel;
        private System.Windows.Forms.LinkLabel linkLabelAlly;
        private System.Windows.Forms.LinkLabel linkLabelMarketWatch;
        private System.Windows.Forms.DataGridView dataGridViewProspects;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Symbol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkBuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Groups;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkSell;
        private System.Windows.Forms.LinkLabel linkLabelIntrinio;
        private System.Windows.Forms.LinkLabel linkLabelInvestopedia;
        private System.Windows.Forms.LinkLabel linkLabelZacks;
        private System.Windows.Forms.LinkLabel linkLabelForbes;
        private System.Windows.Forms.LinkLabel linkLabelIEX;
        private System.Windows.Forms.LinkLabel linkLabelSchwab;
        private System.Windows.Forms.LinkLabel linkLabelFidelity;
        private System.Windows.Forms.LinkLabel linkLabelEtrade;
        private System.Windows.Forms.LinkLabel linkLabelGoogle;
        private System.Windows.Forms.LinkLabel linkLabelYahoo;
        private System.Windows.Forms.LinkLabel linkLabelStockChart;
        private System.Windows.Forms.TabPage tabPageScreener;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBoxScreenShowPE0;
        private System.Windows.Forms.Button buttonScreenStart;
        private System.Windows.Forms.ComboBox comboBoxScreenPE;
        private System.Windows.Forms.Label labelScreenPE;
        private System.Windows.Forms.Label labelScreenYield;
        private System.Windows.Forms.ComboBox comboBoxScreenYield;
        private System.Windows.Forms.Label labelSreenBeta;
        private System.Windows.Forms.ComboBox comboBoxScreenBeta;
        private System.Windows.Forms.Label labelScreenDayMA;
        private System.Windows.Forms.Label labelScreen52wk;
        private System.Windows.Forms.ComboBox comboBoxScreenDayMA;
        private System.Windows.Forms.ComboBox comboBoxScreen52wk;
        private System.Windows.Forms.NumericUpDown numericUpDownScreenMaxPrice;
        private System.Windows.Forms.Label labelScreenMaxPrice;
        private System.Windows.Forms.NumericUpDown numericUpDownScreenMinPrice;
        private System.Windows.Forms.Label labelScreenMinPrice;
        private System.Windows.Forms.Label labelScreenerTime;
        private System.Windows.Forms.Button buttonScreenerStop;
        private System.Windows.Forms.Label labelScreenerStatus;
        private System.Windows.Forms.Button buttonBuildScreenCache;
        private System.Windows.Forms.DataGridView dataGridViewScreen;
        private System.Windows.Forms.DataGridViewTextBoxColumn scSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn scPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sc52wklo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sc52wkhi;
        private System.Windows.Forms.DataGridViewTextBoxColumn scbeta;
        private System.Windows.Forms.DataGridViewTextBoxColumn scYield;
        private System.Windows.Forms.DataGridViewTextBoxColumn scpe;
        private System.Windows.Forms.DataGridViewTextBoxColumn scname;
        private System.Windows.Forms.TabPage tabPageGlobalRules;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridViewYearsGain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Years;
        private System.Windows.Forms.DataGridViewTextBoxColumn APY;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gain1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBoxGlobal;
        private System.Windows.Forms.ComboBox comboBoxGlobalStartTab;
        private System.Windows.Forms.Label labelGlobalStartingtab;
        private System.Windows.Forms.LinkLabel linkLabelGlobalUnsettledFunds;
        private System.Windows.Forms.Label labelGlobalAllynotunsettled;
        private System.Windows.Forms.Button buttonGlobalDefaults;
        private System.Windows.Forms.Label labelGlobalInfocash;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBoxGlobalSellLimitOrders;
        private System.Windows.Forms.Label labelGlobalSellordersare;
        private System.Windows.Forms.Label labelGlobalbuyordersare;
        private System.Windows.Forms.ComboBox comboBoxGlobalBuyLimitOrders;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TrackBar trackBarGlobalSpeed;
        private System.Windows.Forms.Label labelGlobalRate;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.LinkLabel linkLabelGlobalWashSale;
        private System.Windows.Forms.Label labelGlobaldaysago;
        private System.Windows.Forms.NumericUpDown numericUpDownGlobalBuyHoldOff;
        private System.Windows.Forms.Label labelGlobalholdoff;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelGlobalCashAvailable;
        private System.Windows.Forms.Label labelGlobalmaxposand;
        private System.Windows.Forms.NumericUpDown numericUpDownGloabMaxPositionSpend;
        private System.Windows.Forms.NumericUpDown numericUpDownGloablMaxDaySpend;
        private System.Windows.Forms.Label labelGlobalmaxposspend;
        private System.Windows.Forms.Label labelGlobalmaxspendday;
        private System.Windows.Forms.NumericUpDown numericUpDownGlobalMaxPositions;
        private System.Windows.Forms.TabPage tabPageBuyRules;
        private System.Windows.Forms.Label labelShowBuyGroupsEnabled;
        private System.Windows.Forms.Label labelBuySimpleVsCompound;
        private System.Windows.Forms.DataGridView dataGridViewBuyCompoundInterest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Months;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBoxBuyGroup;
        private System.Windows.Forms.GroupBox groupBoxBuyABCDEF;
        private System.Windows.Forms.Label labelBuy52wklowupper;
        private System.Windows.Forms.NumericUpDown numericUpDownBuy52wkBottomHi;
        private System.Windows.Forms.Label labelBuy52wklotext;
        private System.Windows.Forms.NumericUpDown numericUpDownBuy52wkBottomLow;
        private System.Windows.Forms.RadioButton radioButtonBuy52wkBottom;
        private System.Windows.Forms.RadioButton radioButtonBuy52wkRange;
        private System.Windows.Forms.Label labelBuyname;
        private System.Windows.Forms.Label labelBuymovingavg;
        private System.Windows.Forms.CheckBox checkBoxBuyEnable;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyRsiCrossDays;
        private System.Windows.Forms.TextBox textBoxBuyName;
        private System.Windows.Forms.Button buttonBuySaveTest;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyRsiCrossValue;
        private System.Windows.Forms.ComboBox comboBoxBuyMA2;
        private System.Windows.Forms.ComboBox comboBoxBuyMA1;
        private System.Windows.Forms.CheckBox checkBoxBuyAutoBacktest;
        private System.Windows.Forms.Label labelBuy2ndma;
        private System.Windows.Forms.ComboBox comboBoxBuyRsiCrossOAB;
        private System.Windows.Forms.Label labelBuyrsicrossdays;
        private System.Windows.Forms.Label labelBuyandrsicross;
        private System.Windows.Forms.Button buttonBuyDefaults;
        private System.Windows.Forms.ComboBox comboBoxBuyOBV;
        private System.Windows.Forms.Label labelBuyonbalancevolume;
        private System.Windows.Forms.Label labelBuy3dots;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyRsiRangeMax;
        private System.Windows.Forms.Label labelBuyema;
        private System.Windows.Forms.Label labelBuyusing;
        private System.Windows.Forms.NumericUpDown numericUpDownBuySlopeEmaDays;
        private System.Windows.Forms.NumericUpDown numericUpDownBuySlopeDays;
        private System.Windows.Forms.Label labelBuypossloeago;
        private System.Windows.Forms.ComboBox comboBoxBuyMA3;
        private System.Windows.Forms.ComboBox comboBoxBuyBollinger;
        private System.Windows.Forms.Label labelBuyandBollenger;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyVolPercentage;
        private System.Windows.Forms.Label labelBuydaysaverage;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyVolDays;
        private System.Windows.Forms.Label labelBuypercoflast;
        private System.Windows.Forms.Label labelBuypercbelow52wkhigh;
        private System.Windows.Forms.NumericUpDown numericUpDownBuy52WkHi;
        private System.Windows.Forms.Label labelBuypercabove52wklow;
        private System.Windows.Forms.NumericUpDown numericUpDownBuy52WkLo;
        private System.Windows.Forms.Label labelBuyrsirangedays;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyRsiRangeDays;
        private System.Windows.Forms.NumericUpDown numericUpDownBuyRsiRangeMin;
        private System.Windows.Forms.Label labelBuyanddojipattern;
        private System.Windows.Forms.ComboBox comboBoxBuyDoji;
        private System.Windows.Forms.Label labelBuyvolumehigherby;
        private System.Windows.Forms.Label labelBuyabove;
        private System.Windows.Forms.Label labelBuyandrsirange;
        private System.Windows.Forms.TabPage tabPageSellRules;
        private System.Windows.Forms.Label labelShowSellGroupsEnabled;
        private System.Windows.Forms.Label labelSelltext2;
        private System.Windows.Forms.Button buttonSellDryRun;
        private System.Windows.Forms.ComboBox comboBoxSellGroup;
        private System.Windows.Forms.GroupBox groupBoxSell;
        private System.Windows.Forms.GroupBox groupBoxSellBollinger;
        private System.Windows.Forms.NumericUpDown numericUpDownSellBollPercentage;
        private System.Windows.Forms.Label labelSellwithbollinger;
        private System.Windows.Forms.ComboBox comboBoxSellBollinger;
        private System.Windows.Forms.GroupBox groupBoxSellRsi;
        private System.Windows.Forms.NumericUpDown numericUpDownSellRSIPercent;
        private System.Windows.Forms.NumericUpDown numericUpDownSellRSIabove;
        private System.Windows.Forms.Label labelSellrsi;
        private System.Windows.Forms.Label labelSellname;
        private System.Windows.Forms.CheckBox checkBoxSellEnable;
        private System.Windows.Forms.TextBox textBoxSellName;
        private System.Windows.Forms.GroupBox groupBoxSellTrackDrop;
        private System.Windows.Forms.Label labelSellafterprofitdrop;
        private System.Windows.Forms.NumericUpDown numericUpDownSellTrackDropPercentage;
        private System.Windows.Forms.Label labelSelltrackprofsellafter;
        private System.Windows.Forms.NumericUpDown numericUpDownSellTrackAfterPercentage;
        private System.Windows.Forms.Label labelSellorstarttrack;
        private System.Windows.Forms.GroupBox groupBoxSellSpike;
        private System.Windows.Forms.NumericUpDown numericUpDownSellSpikeProfitPercentage;
        private System.Windows.Forms.Label labelSellpercp;
        private System.Windows.Forms.Label labelSellaboveprofthen;
        private System.Windows.Forms.NumericUpDown numericUpDownSellSpikeUpPercentage;
        private System.Windows.Forms.Label labelSelltodayspikeup;
        private System.Windows.Forms.CheckBox checkBoxSellAutoBacktest;
        private System.Windows.Forms.Button buttonSellDefaults;
        private System.Windows.Forms.Button buttonSellBacktest;
        private System.Windows.Forms.Label labelSelltext;
        private System.Windows.Forms.GroupBox groupBoxSellProfit;
        private System.Windows.Forms.NumericUpDown numericUpDownSellFinalProfitPerentage;
        private System.Windows.Forms.Label labelSellpercprofitf;
        private System.Windows.Forms.NumericUpDown numericUpDownSellNextProfitPercentage;
        private System.Windows.Forms.Label labelSellDaysTeke;
        private System.Windows.Forms.Label labelSellNext;
        private System.Windows.Forms.NumericUpDown numericUpDownSellNextProfitDays;
        private System.Windows.Forms.Label labelSellPercProfit;
        private System.Windows.Forms.NumericUpDown numericUpDownSellFirstProfitPercentage;
        private System.Windows.Forms.Label labelSelldaystake;
        private System.Windows.Forms.Label labelSellfirst;
        private System.Windows.Forms.NumericUpDown numericUpDownSellFirstProfitDays;
        private System.Windows.Forms.GroupBox groupBoxSellLoss;
        private System.Windows.Forms.Label labelSellLossFiallypercl;
        private System.Windows.Forms.NumericUpDown numericUpDownSellFinalLossPercentage;
        private System.Windows.Forms.Label labelSellLossFinally;
        private System.Windows.Forms.NumericUpDown numericUpDownSellNextLossPercentage;
        private System.Windows.Forms.Label labelSellLossdaystake;
        private System.Windows.Forms.Label labelSellLossnext;
        private System.Windows.Forms.NumericUpDown numericUpDownSellNextLossDays;
        private System.Windows.Forms.Label labelSellLosspercl;
        private System.Windows.Forms.NumericUpDown numericUpDownSellFirstLossPercentage;
        private System.Windows.Forms.Label labelSellLossDays;
        private System.Windows.Forms.Label labelSellLossFirst;
        private System.Windows.Forms.NumericUpDown numericUpDownSellFirstLossDays;
        private System.Windows.Forms.Label labelBreakeven;
        private System.Windows.Forms.DataGridView dataGridViewLossBreakeven;
        private System.Windows.Forms.DataGridViewTextBoxColumn Loss;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gain;
        private System.Windows.Forms.TabPage tabPageSetup;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelSetupTiingoInfo;
        private System.Windows.Forms.Label labelSetupTiingoTestresultsarea;
        private System.Windows.Forms.LinkLabel linkLabelTiingoPricing;
        private System.Windows.Forms.TextBox textBoxTiingoApiTest;
        private System.Windows.Forms.Button buttonTiingoSave;
        private System.Windows.Forms.TextBox textBoxTiingoKey;
        private System.Windows.Forms.Label labelSetupTiingoToken;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonAllyAccountNumber;
        private System.Windows.Forms.LinkLabel linkLabelSetupAllyHelp;
        private System.Windows.Forms.Label labelSetupAllyTestresultsarea;
        private System.Windows.Forms.TextBox textBoxAllyApiTest;
        private System.Windows.Forms.Button buttonAllySave;
        private System.Windows.Forms.LinkLabel linkLabelallycom;
        private System.Windows.Forms.TextBox textBoxAllyAccountNumber;
        private System.Windows.Forms.Label labelSetupAllyaccntn;
        private System.Windows.Forms.TextBox textBoxAllyOAuthSecret;
        private System.Windows.Forms.TextBox textBoxAllyOAuthToken;
        private System.Windows.Forms.TextBox textBoxAllyConsumerSecret;
        private System.Windows.Forms.TextBox textBoxAllyConsumerKey;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelSetupAllyoathtok;
        private System.Windows.Forms.Label labelAllySecretkey;
        private System.Windows.Forms.Label labelSetupallyconsumerkey;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.DataGridView dataGridViewTransDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Symbol1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Buydate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Buyshares1;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyprice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlorder1;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderstatus1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellShares;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn profitloss1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SVR;
        private System.Windows.Forms.Label labelLogRules;
        private System.Windows.Forms.Label labelLogEvents;
        private System.Windows.Forms.ListBox listBoxTradeLog;
        private System.Windows.Forms.ListBox listBoxLogEvent;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Timer timer1S;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openReportFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openLogsFolderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem navigationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prospectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem screenerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalRulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyRulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sellRulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem backtestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dryRunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolTipsOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tradeEngineStopStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contextHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripStatusCPUBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelActivity;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSymPrice;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label labelScreenTotal;
    }
}
