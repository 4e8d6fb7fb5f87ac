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
            string full = string.Format("{0:D4}-{1:D2}-{2:D2}", dt.Year, dt.Month, dt.Day);
            string extra = "";
            string olddatestring = "";
            bool show_old_dt_date = false;

            try
                {
                string filename = PathScreener() + "Quote_ZYNE.xml";
                if (File.Exists(filename) )
                    {
                    var stream = new StreamReader( filename );
                    string prefix = "_Fetched_";
                    string nullstringc = stream.ReadToEnd();
                    stream.Close();
                    int index = nullstringc.IndexOf(prefix);
                    if (index > 100)
                        {
                        olddatestring = nullstringc.Substring(index + prefix.Length, 10);
                        if (olddatestring.Equals(full))
                            {
                            extra = "\n\nYour Cache is up to date.";
                            show_old_dt_date = true;
                            }
                        else { extra = "\n\nYour Cache is from: " + olddatestring; }
                        }
                    }
                }
            catch (Exception) { extra = ""; }

            if (show_old_dt_date) { MessageBox.Show( extra, "Brirodor"); }


            if (ConfirmYN("Scanning 7,770 symbols will take about 4 hours to rebuid the cache.\n\nYou can stop any time and continute the same day.\nAfter one day it will start from the beginning.\nThe scan must finish the same day it starts.\n\nOnce the data is cached you can use it for screening no matter how old it is." + extra + "\n\nDo You Want to Start Scanning to Rebuild the Cache Now?"))
            {
                var stream = new StreamReader(File.OpenRead(PathData() + "MasterSymbolCatalog.csv"));
                String nullstring = stream.ReadLine();
                int max_symbols = 7777;

                if (nullstring != "140321#7777") { stream.Close(); return; }
                long c_total = 0, c_list = 0, c_error = 0;
                LogEvent("Starting Rebuild Screen Cache...");
                EnableDisableControlsForLongScans(false);
                buttonBuildScreenCache.Hide();
                buttonScreenerStop.Show();
                Cursor.Current = Cursors.WaitCursor;
                this.Update();
                ScreenerRun = true;
                nullstring = stream.ReadLine();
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
                    string descript = words[1];
                    string type = words[2];
                    string ex = words[3];
                    string sector = words[4];
                    string industry = words[5];
                    toolStripProgressBar1.Value = i;

                    bool download_todays_data = true;
                    try { 
                        if (File.Exists( filename ) )
                            {
                            var strm = new StreamReader(filename);
                            string db = strm.ReadToEnd();
                            strm.Close();
                            string prefix = "_Fetched_" + full;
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
                            wsym.Write("\n\n_Fetched_" + full + "\n\n");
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
                    labelScreenerStatus.Text = "Last fetch date: " + full;
                    labelScreenerTime.Text = "Files: " + c_total.ToString() + " Fetched: " + c_list + " Errors: " + c_error;
                    toolStripProgressBar1.Value = 0;
                    buttonScreenerStop.Hide();
                    buttonBuildScreenCache.Show();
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
                                    if (Screen_MA_days == 50 && U.StringToDouble(sma50) <= Screen_MA_days) // this one if greater
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 100 && U.StringToDouble(sma100) <= Screen_MA_days)
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 200 && U.StringToDouble(sma200) <= Screen_MA_days)
                                    { // outside 
                                        continue; // skip
                                    }
                                }
                                else
                                { // Less or Greater
                                    if (Screen_MA_days == 50 && U.StringToDouble(sma50) >= Screen_MA_days)
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 100 && U.StringToDouble(sma100) >= Screen_MA_days)
                                    { // outside 
                                        continue; // skip
                                    }
                                    if (Screen_MA_days == 200 && U.StringToDouble(sma200) >= Screen_MA_days)
                                    { // outside 
                                        continue; // skip
                                    }
                                }
                            } // end screenMA any

                            string yield = myquote["yield"].InnerText; // Dividend yield
                            if (!screenYield_any)
                            {
                                double y = U.StringToDouble(yield);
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
                tabControlEditSellRule1.SelectedIndex = 1; // select buy tab
            }
        }
        #endregion
    }
}
