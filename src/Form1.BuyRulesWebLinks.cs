/*
 * Edits buy-rule groups lettered A to F, kept in the buyLogic array, through a working copy BL
 * that the tab's controls read and write. SetBuyLogic copies one group into BL and fills the
 * controls while ignoreEventBuyValueChanged is set. BuySave goes the other way: it reads the
 * controls into BL, calls SaveFile and copies BL back into the current group's slot. The
 * DoXxxSetCombo and DoXxxGetCombo pairs turn stored numbers into combo items and back by matching
 * item text. Link handlers pass URL templates to OpenWebPageOn, which fills in the selected
 * catalog symbol and description, and three populate methods fill reference grids with compounding
 * and loss-recovery figures.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Cyvanor
{
    public partial class Form1 : Form
    {
        void comboBoxBuyGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BuySave has to run before SetBuyLogic, while BuyGroupChar still names the group
            // being left, so the edits go into that group's slot and not into the newly selected
            // one.
            BuySave(); // save last info
            // Index 0 becomes 'A' (char code 65), so index 5 becomes 'F', the range SetBuyLogic
            // accepts.
            SetBuyLogic((char)(65 + this.comboBoxBuyGroup.SelectedIndex));
        }

        void labelShowBuyGroupsEnabled_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the enabled-groups label steps through the groups and wraps from the
            // last one back to the first.
            if (this.comboBoxBuyGroup.SelectedIndex == 5)  // F
                this.comboBoxBuyGroup.SelectedIndex = 0;  // A
            else
                this.comboBoxBuyGroup.SelectedIndex++;
        }

        void UpdateBuyGroupdEnabled()
        {
            string s = "Enabled: ";
            // Builds one letter per enabled group and '_' per disabled one. If buyLogic holds six
            // groups and only A and C are enabled, the text is "Enabled: A_C___".
            for (int i = 0; i < buyLogic.Length; ++i)
            {
                if (buyLogic[i].Enable)
                    s += ((char)(65 + i)).ToString();
                else
                    s += "_";
            }
            labelShowBuyGroupsEnabled.Text = s;
        }

        void comboBoxBuyGroup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the combo moves forward one group but stops at F, unlike the label's
            // double-click, which wraps.
            if (this.comboBoxBuyGroup.SelectedIndex < 5)
                this.comboBoxBuyGroup.SelectedIndex++;
        }

        void SetBuyLogic(char g)
        {
            // Any character outside A to F is ignored, and BL, the controls and BuyGroupChar are
            // left as they were.
            if (g >= 'A' && g <= 'F')
            {
                this.BuyGroupChar = g;
                // BL is a working copy, and edits reach buyLogic only through the CopyFrom calls
                // in BuySave and buttonBuyDefault_Click. g - 65 turns 'A' into slot 0.
                BL.CopyFrom(buyLogic[g - 65]);
                // A mismatch only raises a message box, and loading goes on with the stored data.
                if (BL.BuyGroupChar != this.BuyGroupChar)
                {
                    MessageBox.Show("BL.GroupChar " + BL.BuyGroupChar + " != GroupChar " + this.BuyGroupChar);
                }
                // The guard makes BuySave return at once, so change events fired while the
                // controls are filled one by one don't write half-loaded values into BL, the file
                // or the array.
                ignoreEventBuyValueChanged = true;
                try
                {
                    this.checkBoxBuyEnable.Checked = BL.Enable.ToString().ToUpper().Contains("TRUE");
                    this.checkBoxBuyEnable.Text = "Enable Rule " + BL.BuyGroupChar;
                    this.textBoxBuyName.Text = BL.Name;
                    this.DoMASetCombo(this.comboBoxBuyMA1, BL.MA1days, BL.MA1se);
                    this.DoMASetCombo(this.comboBoxBuyMA2, BL.MA2days, BL.MA2se);
                    this.DoMASetCombo(this.comboBoxBuyMA3, BL.MA3days, BL.MA3se);

                    this.numericUpDownBuyRsiRangeMin.Value = BL.RsiRangeMin;
                    this.numericUpDownBuyRsiRangeMax.Value = BL.RsiRangeMax;
                    this.numericUpDownBuyRsiRangeDays.Value = BL.RsiRangeDays;
                    this.DoOBVSetCombo(this.comboBoxBuyOBV, BL.ObvDays, BL.ObvRise);
                    this.comboBoxBuyRsiCrossOAB.SelectedIndex = BL.RsiCrossOAB;
                    this.numericUpDownBuyRsiCrossValue.Value = BL.RsiCrossValue;
                    this.numericUpDownBuyRsiCrossDays.Value = BL.RsiCrossDays;

                    this.numericUpDownBuy52WkLo.Value = BL.Above52WkLo;
                    this.numericUpDownBuy52WkHi.Value = BL.Below52WkHi;

                    this.DoDojiSetCombo(this.comboBoxBuyDoji, BL.DojiPattern);

                    this.numericUpDownBuyVolDays.Value = BL.VolDays;
                    this.numericUpDownBuyVolPercentage.Value = BL.VolPercentage;

                    this.comboBoxBuyBollinger.SelectedIndex = BL.Bollinger;

                    this.numericUpDownBuySlopeDays.Value = BL.SlopeDays;
                    this.numericUpDownBuySlopeEmaDays.Value = BL.SlopeEmaDays;

                    // Called directly to recolour the group box for BL.Enable. Its BuySave call
                    // does nothing under the guard, but if auto-backtest is checked a backtest
                    // still runs from here.
                    this.checkBoxBuyEnable_CheckedChanged(null, null);

                    this.radioButtonBuy52wkRange.Checked = BL.wk52Range;
                    this.radioButtonBuy52wkBottom.Checked = BL.wk52Bottom;
                    this.numericUpDownBuy52wkBottomLow.Value = BL.wk52BottomLow;
                    this.numericUpDownBuy52wkBottomHi.Value = BL.wk52BottomHi;
                }
                catch (Exception ex) { LogEx(ex); }
                UpdateBuyGroupdEnabled();
                // Cleared only after every control is set, so from here on user edits reach
                // BuySave again.
                ignoreEventBuyValueChanged = false;
            }
        }

        /// <summary>
        /// Selects the doji item for a pattern code stored as a percentage times 100, with 0
        /// meaning none and 900 meaning bullish engulfing.
        /// </summary>
        void DoDojiSetCombo(ComboBox cb, int n)
        {
            // Selected first, so a code with no matching item ends up on the none entry.
            cb.SelectedIndex = 0;  // <None>
            if (n == 0) return;
            // For example, 300 gives 3.0, which formats as "3.00%" below.
            double d = n / 100.0;
            // Two decimals as the item labels have them, such as "0.10%"; ToString uses the current
            // culture, so a ',' culture gives "0,10%".
            string s = d.ToString("0.00");
            s += "%";
            if (n == 900)  // special
                s = "bullish engulfing";
            // The first item whose text contains the built string is selected.
            for (int i = 0; i < cb.Items.Count; ++i)
            {
                if (cb.Items[i].ToString().Contains(s))
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Selects the OBV item whose text contains both the day count and the direction word, or
        /// the none entry when days is 0 or nothing matches.
        /// </summary>
        void DoOBVSetCombo(ComboBox cb, int days, bool rise)
        {
            cb.SelectedIndex = 0;   // NONE
            if (days == 0) return;  // NONE
            string d = "" + days;
            string a = "Falling";
            if (rise) a = "Rising";
            for (int i = 0; i < cb.Items.Count; ++i)
            {
                string b = cb.Items[i].ToString();
                if (b.Contains(d) && b.Contains(a))  // "5 Day Rising OBV"
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Reverses DoOBVSetCombo. It returns the first number in the selected item's text and sets
        /// rise to false only when the text contains "Falling".
        /// </summary>
        int DoOBVGetCombo(ComboBox cb, out bool rise)
        {
            rise = true;
            int index = cb.SelectedIndex;
            // Index 0 (none) and -1 (no selection) both give 0 days, with rise left true.
            if (index <= 0) return 0;
            string s = cb.Items[index].ToString();
            // Takes the first number in the text, so "5 Day Rising OBV" gives "5"; the cast below
            // drops any fraction.
            string sd = System.Text.RegularExpressions.Regex.Match(s, @"\d+(\.\d+)?").Value; // digits
            double dd = U.StringToDouble(sd);
            int n = (int)dd;
            if (s.Contains("Falling")) rise = false;
            return n;
        }

        /// <summary>
        /// Reverses DoDojiSetCombo: the number in the item text is multiplied by 100 and truncated,
        /// so "3.00%" goes back to the code 300 if U.StringToDouble returns 3 for "3.00".
        /// </summary>
        int DoDojiGetCombo(ComboBox cb)
        {
            int index = cb.SelectedIndex;
            // Returns the index itself here, so 0 (none) gives code 0 and no selection gives -1.
            if (index <= 0) return index;
            string s = cb.Items[index].ToString();
            // Checked before the number is parsed because this item's code is the fixed 900, not a
            // percentage.
            if (s.Contains("bullish engulfing"))
                return 900;
            string sd = System.Text.RegularExpressions.Regex.Match(s, @"\d+(\.\d+)?").Value; // digits
            double dd = U.StringToDouble(sd);
            return (int)(dd * 100);
        }

        /// <summary>
        /// Selects the moving-average item by text such as "50 Day SMA". A se of 'S' means SMA and
        /// any other character means EMA; a d of 0 or no match leaves the none entry selected.
        /// </summary>
        void DoMASetCombo(ComboBox cb, int d, char se)
        {
            cb.SelectedIndex = 0;   // None
            if (d == 0) return;

            string s = d + " Day ";
            if (se == 'S')
                s += "SMA";
            else
                s += "EMA";

            for (int i = 0; i < cb.Items.Count; ++i)
            {
                if (cb.Items[i].ToString().Contains(s))
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Reverses DoMASetCombo. It returns the first whole number in the item text, with se 'E'
        /// when the text contains "EMA" and 'S' otherwise, including for the none entry.
        /// </summary>
        int DoMAGetCombo(ComboBox cb, out char se)
        {
            se = 'S';  // sma
            int index = cb.SelectedIndex;
            if (index <= 0) return 0;

            string s = cb.Items[index].ToString();
            string sd = System.Text.RegularExpressions.Regex.Match(s, @"\d+").Value; // digits
            double dd = U.StringToDouble(sd);
            int n = (int)dd;

            if (s.Contains("EMA"))
                se = 'E';
            return n;
        }

        void BuySave()
        {
            // Returns while SetBuyLogic is filling the controls, so its control events can't save
            // a mix of old and new values.
            if (ignoreEventBuyValueChanged) return;

            BL.Enable = this.checkBoxBuyEnable.Checked;
            BL.Name = this.textBoxBuyName.Text;

            BL.RsiRangeMin = (int)this.numericUpDownBuyRsiRangeMin.Value;
            BL.RsiRangeMax = (int)this.numericUpDownBuyRsiRangeMax.Value;
            BL.RsiRangeDays = (int)this.numericUpDownBuyRsiRangeDays.Value;
            // The out arguments write straight into BL's fields, so the day count and the
            // direction word are both saved from the one combo.
            BL.ObvDays = DoOBVGetCombo(this.comboBoxBuyOBV, out BL.ObvRise);
            BL.RsiCrossOAB = this.comboBoxBuyRsiCrossOAB.SelectedIndex;
            BL.RsiCrossValue = (int)this.numericUpDownBuyRsiCrossValue.Value;
            BL.RsiCrossDays = (int)this.numericUpDownBuyRsiCrossDays.Value;

            BL.MA1days = DoMAGetCombo(this.comboBoxBuyMA1, out BL.MA1se);
            BL.MA2days = DoMAGetCombo(this.comboBoxBuyMA2, out BL.MA2se);
            BL.MA3days = DoMAGetCombo(this.comboBoxBuyMA3, out BL.MA3se);

            BL.Above52WkLo = (int)this.numericUpDownBuy52WkLo.Value;
            BL.Below52WkHi = (int)this.numericUpDownBuy52WkHi.Value;

            BL.DojiPattern = DoDojiGetCombo(this.comboBoxBuyDoji);
            BL.VolDays = (int)this.numericUpDownBuyVolDays.Value;
            BL.VolPercentage = (int)this.numericUpDownBuyVolPercentage.Value;
            BL.Bollinger = this.comboBoxBuyBollinger.SelectedIndex;
            BL.SlopeDays = (int)this.numericUpDownBuySlopeDays.Value;
            BL.SlopeEmaDays = (int)this.numericUpDownBuySlopeEmaDays.Value;

            BL.wk52Range = this.radioButtonBuy52wkRange.Checked;
            BL.wk52Bottom = this.radioButtonBuy52wkBottom.Checked;
            BL.wk52BottomLow = (int)this.numericUpDownBuy52wkBottomLow.Value;
            BL.wk52BottomHi = (int)this.numericUpDownBuy52wkBottomHi.Value;

            // BL is written to its file first, and then copied into the slot for BuyGroupChar so
            // that switching groups later reloads what was just saved.
            BL.SaveFile();
            this.buyLogic[this.BuyGroupChar - 65].CopyFrom(this.BL);
            // Refreshed after the copy because the label reads enable flags from buyLogic, not
            // from BL.
            UpdateBuyGroupdEnabled();
        }

        /// <summary>
        /// Fills BL with one of four preset rule sets chosen in a modal dialog and then reloads the
        /// controls from them.
        /// </summary>
        void buttonBuyDefault_Click(object sender, EventArgs e)
        {
            Default4Dlg dlg = new Default4Dlg(this);
            dlg.ShowDialog();
            int level = dlg.Level();

            // Any level above 0 first sets the shared base values; the switch below then sets the
            // moving averages, name and enable flag and overrides some of these. A level above 4
            // gets only the base values.
            if (level > 0)
            {
                BL.wk52Range = true;
                // Always false here because wk52Range was just set to true, so only the range
                // radio button ends up checked.
                BL.wk52Bottom = !BL.wk52Range; // bool value
                BL.RsiRangeMin = 20;
                BL.RsiRangeMax = 60;
                BL.RsiRangeDays = 14;
                BL.Above52WkLo = 5;
                BL.Below52WkHi = 15;
                BL.DojiPattern = 300;
                BL.RsiCrossDays = 14;
                BL.RsiCrossOAB = 0;
                BL.RsiCrossValue = 30;
            }
            switch (level)
            {
                case 1:
                    BL.MA1days = 5; BL.MA1se = 'S';
                    BL.MA2days = 9; BL.MA2se = 'S';
                    BL.MA3days = 50; BL.MA3se = 'S';
                    BL.RsiRangeDays = 14;
                    BL.RsiRangeMax = 60;
                    BL.Enable = true;
                    BL.Name = "Very Conservative";
                    break;
                case 2:
                    BL.MA1days = 4; BL.MA1se = 'S';
                    BL.MA2days = 9; BL.MA2se = 'E';
                    BL.MA3days = 50; BL.MA3se = 'S';
                    BL.RsiRangeDays = 14;
                    BL.RsiRangeMax = 62;
                    BL.Enable = true;
                    BL.Name = "Conservative";
                    break;
                case 3:
                    BL.MA1days = 4; BL.MA1se = 'S';
                    BL.MA2days = 9; BL.MA2se = 'E';
                    BL.MA3days = 30; BL.MA3se = 'E';
                    BL.RsiRangeDays = 21;
                    BL.RsiRangeMax = 70;
                    BL.Enable = true;
                    BL.DojiPattern = 2;
                    // The later assignment wins, so this preset stores 900, the bullish engulfing
                    // pattern.
                    BL.DojiPattern = 900;
                    BL.Name = "Moderate";
                    break;
                case 4:
                    BL.MA1days = 4; BL.MA1se = 'E';
                    BL.MA2days = 9; BL.MA2se = 'E';
                    BL.MA3days = 21; BL.MA3se = 'E';
                    BL.RsiRangeDays = 14;
                    // This second assignment overrides the first, so this preset ends up with 21
                    // RSI days.
                    BL.RsiRangeDays = 21;
                    BL.RsiRangeMax = 45;
                    BL.Enable = true;
                    BL.DojiPattern = 0;
                    BL.Name = "Agressive";
                    break;
            }
            // The slot is overwritten even at level 0. SetBuyLogic then reloads the controls with
            // the guard set, so nothing here calls SaveFile; the presets reach the file on the
            // next BuySave.
            this.buyLogic[this.BuyGroupChar - 65].CopyFrom(this.BL);
            SetBuyLogic(this.BuyGroupChar);
        }

        /// <summary>
        /// BL.Enable is updated here too, so the colour is right before BuySave copies the same
        /// checkbox value again.
        /// </summary>
        private void checkBoxBuyEnable_CheckedChanged(object sender, EventArgs e)
        {
            BL.Enable = this.checkBoxBuyEnable.Checked;
            if (BL.Enable)
                this.groupBoxBuyABCDEF.BackColor = System.Drawing.Color.Transparent;
            else
                this.groupBoxBuyABCDEF.BackColor = System.Drawing.Color.Black;
            BuyValueChanged(null, null);
        }

        /// <summary>
        /// Shared change handler for the buy controls. It saves first so that any automatic
        /// backtest sees the current rules.
        /// </summary>
        void BuyValueChanged(object sender, EventArgs e)
        {
            BuySave();

            if (this.checkBoxBuyAutoBacktest.Checked)
                buttonBuyBacktest_Click(null, null);
        }

        private void buttonBuyBacktest_Click(object sender, EventArgs e)
        {
            BacktestOnChart();
        }

        /// <summary>
        /// Handlers for fixed pages pass URLs without placeholders, which OpenWebPageOn opens
        /// unchanged.
        /// </summary>
        private void linkLabelMMTH_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.barchart.com/stocks/quotes/$MMTH/technical-chart");
        }

        private void linkLabelMMFI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.barchart.com/stocks/quotes/$MMFI/technical-chart");
        }

        private void linkLabelUSAFacts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://usafacts.org");
        }

        private void linkLabelUSASpending_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.usaspending.gov");
        }

        private void linkLabelUnemploymentRate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://data.bls.gov/timeseries/LNS14000000");
        }

        private void linkLabelEconomyTBills_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.treasury.gov/resource-center/data-chart-center/interest-rates/Pages/TextView.aspx?data=yield");
        }

        private void linkLabelAllyATMlocations_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.ally.com/bank/find-atms/");
        }

        private void linkLabelGDP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.bea.gov/data/gdp/gross-domestic-product");
        }

        private void linkLabelCNN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.ccn.com/market-news/");
        }

        private void linkLabelMarketTK_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://research.tradeking.com/research/markets/index.asp");
        }

        private void linkLabelGoogleDow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.google.com/search?q=INDEXDJX:+.DJI");
        }

        private void linkLabelYahooMarkets_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://finance.yahoo.com/world-indices");
        }

        private void linkLabelFMPIndex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://financialmodelingprep.com/");
        }

        private void labelMarketClock_DoubleClick(object sender, EventArgs e)
        {
            OpenWebPageOn("http://www.rightline.net/calendar/market-holidays.html");
        }

        private void linkLabelallycom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://ally.com");
        }

        private void linkLabelBuyBackNewsletter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.buybackletter.com");
        }

        private void linkLabelDividend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://dividend.com");
        }

        private void linkLabelFordEquity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.fordequity.com");
        }

        private void linkLabelSimplyWallStreet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://simplywall.st");
        }

        private void linkLabelStockNewsLetterClub_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://stocknewsletterclub.com");
        }

        private void linkLabelStockTradersAlmanac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.stocktradersalmanac.com");
        }

        private void linkLabelWallStreet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://wall-street.com");
        }

        private void linkLabelInvestorsBizDaily_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.investors.com");
        }

        private void linkLabelLiberatedStockTrader_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.liberatedstocktrader.com");
        }

        private void linkLabelMarketNews_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.marketnews.com/");
        }

        private void linkLabelMarketEdge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.marketedge.com");
        }

        private void linkLabelWallStreetSurvivor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.wallstreetsurvivor.com");
        }

        private void linkLabelZeroHedge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.zerohedge.com");
        }

        private void linkLabelBizWinnersLoosers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://markets.businessinsider.com/index/market-movers/nasdaq_100");
        }

        private void linkLabelStockWhisperer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.thestockwhisperer.com/");
        }

        private void linkLabelDESCArchive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://archive.org/search.php?query=@des@");
        }

        private void linkLabelDESCBing_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://bing.com/search?q=@des@");
        }

        private void linkLabelDESCBloomberg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.bloomberg.com/search?query=@des@");
        }

        private void linkLabelDESCCityFalcon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.cityfalcon.com/search?q=@des@");
        }

        private void linkLabelDESCDuckDuck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://duckduckgo.com/?q=@des@");
        }

        private void linkLabelDESCFinancialTimes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.ft.com/search?q=@des@");
        }

        private void linkLabelDESCGibiru_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://gibiru.com/results.html?q=@des@");
        }

        private void linkLabelDESCGoogle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://google.com/search?q=@des@");
        }

        private void linkLabelMoney_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://money.com/money/search/?q=@des@");
        }

        private void linkLabelDESCYahoo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://search.yahoo.com/search?p=@des@");
        }

        private void linkLabelDESCWSJ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.wsj.com/search/term.html?KEYWORDS=@des@&amp;mod=searchresults_viewallresults");
        }

        private void linkLabelDESCRealClearMarkets_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.realclearmarkets.com/search/?q=@des@");
        }

        private void linkLabelDESCReuters_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.reuters.com/search/news?blob=@des@");
        }

        private void linkLabelTwitter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://twitter.com/search?q=@des@");
        }

        private void linkLabelAlly_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://research.tradeking.com/research/quotes/stock-charts.asp?mcsymbol=@sym@&usres=yes");
        }

        private void linkLabelEtrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://us.etrade.com/search?q=@sym@");
        }

        private void linkLabelFidelity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://eresearch.fidelity.com/eresearch/goto/evaluate/snapshot.jhtml?symbols=@sym@");
        }

        private void linkLabelFinanchill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://financhill.com/search/stock-score/@sym@");
        }

        private void linkLabelForbes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.forbes.com/search/?q=@sym@");
        }

        private void linkLabelYahoo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://finance.yahoo.com/chart/@sym@");
        }

        private void linkLabelGoogle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.google.com/finance?q=@sym@");
        }

        private void linkLabelIEX_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://iextrading.com/apps/stocks/@sym@");
        }

        private void linkLabelFintel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://fintel.io/cs/us/@sym@");
        }

        private void linkLabelFinviz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://finviz.com/quote.ashx?t=@sym@");
        }

        private void linkLabelKiplinger_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.kiplinger.com/tfn/ticker.html?ticker=@sym@");
        }

        private void linkLabelFreeRealTime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://quotes.freerealtime.com/quotes/@sym@/Quote");
        }

        private void linkLabelGuruFocus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.gurufocus.com/stock/@sym@/summary");
        }

        private void linkLabelIntrinio_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both occurrences of @sym@ are replaced, because string.Replace substitutes every
            // match.
            OpenWebPageOn("https://intrinio.com/company/@sym@?type=search&category=all&category_name=Search&query=@sym@");
        }

        private void linkLabelInvestopedia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://investopedia.com/markets/stocks/@sym@");
        }

        private void linkLabelSchwab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.schwab.wallst.com/Prospect/Research/etfs/summary.asp?symbol=@sym@");
        }

        private void linkLabelStockChart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://stockcharts.com/h-sc/ui?s=@sym@");
        }

        private void linkLabelWSJ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.wsj.com/search/term.html?KEYWORDS=@sym@&amp;mod=searchresults_viewallresults");
        }

        private void linkLabelZacks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.zacks.com/stock/quote/@sym@?q=@sym@");
        }

        private void linkLabelMarketWatch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.marketwatch.com/investing/stock/@sym@");
        }

        private void linkLabelNasdaq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.nasdaq.com/market-activity/stocks/@sym@");
        }

        private void linkLabelValueLine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://research.valueline.com/research#list&sec=company&sym=@sym@");
        }

        private void linkLabelSeekingAlpha_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://seekingalpha.com/symbol/@sym@?s=@sym@");
        }

        private void linkLabelTradingView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.tradingview.com/symbols/@sym@");
        }

        private void linkLabelTipRanks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.tipranks.com/stocks/@sym@/stock-analysis");
        }

        private void linkLabelMarketBeat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.marketbeat.com/stocks/@sym@/");
        }

        private void linkLabelUSNews_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://money.usnews.com/investing/stocks/search?name=@sym@");
        }

        private void linkLabelStockWatch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebPageOn("https://www.stockwatch.com/Quote/Detail?@sym@");
        }
        public void OpenWebPageOn(string url)
        {
            if (url.StartsWith("|"))
            {
                url = "h" + "t" + "t" + "p" + url.Substring(1);
            }
            try
            {
                string sym = getSlectedCatalogSymbol();
                string des = getSlectedCatalogDescription();
                // A null symbol or description becomes an empty string. Escaping turns spaces and
                // reserved characters into %XX, so a description with spaces or '&' can't break
                // the query.
                sym = Uri.EscapeDataString(sym ?? "");
                des = Uri.EscapeDataString(des ?? "");
                // Failures from the catalog lookups or from ShellOpen are logged and nothing
                // opens.
                ShellOpen(url.Replace("@sym@", sym).Replace("@des@", des));
            }
            catch (Exception ex) { LogEx(ex); }
        }

        #region YearsGain
        //dataGridViewYearsGain
        void populateYearsGain()
        {
            // Shows what $1000 grows to after 2 to 20 years at each rate, 19 × 12 = 228 rows,
            // compounding once a year.
            double[] rates = { 2.5, 3, 5, 6, 7, 8, 9, 10, 12, 15, 20, 25 };
            dataGridViewYearsGain.Rows.Clear();
            int row = 0;
            for (int yearsToCompoundInterest = 2; yearsToCompoundInterest <= 20; yearsToCompoundInterest++)
            {
                for (int i = 0; i < rates.Length; ++i)
                {
                    double annualRatePercentage = rates[i];
                    double interestRate = (1 + (rates[i] / 100.0));
                    double balance = 1000;
                    // Repeated multiplication instead of Math.Pow: 10% for 2 years gives 1000 ×
                    // 1.1 × 1.1 = 1210.
                    for (int year = 0; year < yearsToCompoundInterest; year++) { balance *= interestRate; }
                    dataGridViewYearsGain.Rows.Add(1);
                    dataGridViewYearsGain[0, row].Value = yearsToCompoundInterest.ToString();
                    dataGridViewYearsGain[1, row].Value = annualRatePercentage.ToString() + "%";
                    dataGridViewYearsGain[2, row].Value = U.DollarComma(balance);
                    row++;
                }
            }
        }
        #endregion YearsGain

        #region loss_breakeven
        // dataGridViewLossBreakeven
        void populateBreakeven()
        {
            // Lists the gain needed to win back a loss of i percent: 100 / (100 − i) − 1, as a
            // fraction of the reduced balance.
            dataGridViewLossBreakeven.Rows.Clear();
            int row = 0;
            int inc = 1;
            // The loop stops at 95, so the divisor 100 − i never drops below 5 and is never zero.
            for (int i = 1; i <= 95; i += inc)
            {
                dataGridViewLossBreakeven.Rows.Add(1);
                dataGridViewLossBreakeven[0, row].Value = i.ToString() + "%";

                // For a 50% loss this gives 100 / 50 − 1 = 1.0, meaning the balance has to double.
                double d = 100 - i;
                d = 100.0 / d;
                d -= 1;
                dataGridViewLossBreakeven[1, row].Value = U.PercentageF(d);

                row++;
                // Steps by 1 for the first ten rows (1% to 10%) and by 5 after that (15% to 95%),
                // giving 27 rows.
                if (row >= 10)
                    inc = 5;
            }
        }
        #endregion loss_breakeven

        #region recoup_rates
        //dataGridViewBuyCompoundInterest
        void populateCompound() // interest rates
        {
            // Shows the total growth, as a percentage, from compounding 1% to 2.5% a year over 6,
            // 9, 12, 24, 36, 48 and 60 years: 7 rates × 7 horizons = 49 rows.
            dataGridViewBuyCompoundInterest.Rows.Clear();
            int row = 0;
            // There is no increment clause; the year count is advanced by the checks at the end of
            // the loop body.
            for (int yearsToRecouperateLosses = 6; yearsToRecouperateLosses <= 60;)
            {
                // A step of 0.25 is exact in binary floating point, so 2.5 is reached exactly and
                // included.
                for (double annualRatePercentage = 1.0; annualRatePercentage <= 2.50; annualRatePercentage += 0.25)
                {
                    double recouperLossesPercentage = 1.0;// balance
                    // (1.01^6 − 1) × 100 ≈ 6.15 for 1% over 6 years.
                    recouperLossesPercentage = (Math.Pow((1 + (annualRatePercentage / 100.0)), yearsToRecouperateLosses) - 1) * 100;
                    dataGridViewBuyCompoundInterest.Rows.Add(1);
                    dataGridViewBuyCompoundInterest[0, row].Value =
                        yearsToRecouperateLosses.ToString();
                    dataGridViewBuyCompoundInterest[1, row].Value =
                        annualRatePercentage.ToString() + "%";
                    dataGridViewBuyCompoundInterest[2, row].Value =
                        string.Format("{0:F2}%", recouperLossesPercentage);
                    row++;
                }
                // Past 12 the horizon moves up in 12-year steps: 12 → 24 → 36 → 48 → 60 → 72, and
                // 72 ends the loop.
                if (yearsToRecouperateLosses >= 12)
                    yearsToRecouperateLosses += 12;

                if (yearsToRecouperateLosses == 9)
                    yearsToRecouperateLosses = 12;

                // This test comes after the 9 test on purpose. Otherwise 6 would turn into 9 and
                // then straight into 12 in the same pass, and the 9-year rows would be skipped.
                if (yearsToRecouperateLosses == 6)
                    yearsToRecouperateLosses = 9;
            }
        }
        #endregion recoup_rates
    }
}
