/*
 * Drives the trade engine in two ways: live, through the main form's one-second timer, and
 * offline, through a TradeEngine instance reached by reflection and run on generated price files.
 * StartWithRules writes a prospect list and an always-firing buy rule for group A before the form
 * starts, so the start loads them. It then sets the speed and order-type controls. Ticks calls the
 * timer handler directly, so each call is one engine step that does not wait on wall-clock time.
 * Cleanup stops a running engine, puts back the defaults 120 and 6, deletes the prospect list and
 * saves a blank group A rule. History and Engine build a symbol from a written CSV for the
 * backtest and filter tests, and FiltersOff neutralises every buy filter.
 */
using System.Text;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    public class TradeEngineTests
    {
        /// <summary>
        /// Prospects as given, by default KO and XOM (group A), MSFT disabled and T in group B; buy
        /// group A enabled with its filters off, so it fires on any price; market buys.
        /// </summary>
        static Form1 StartWithRules(string host, params string[] prospects)
        {
            Program.Install();
            // Each prospect line is separated by semicolons; the second field is the enable flag
            // and the third, fifth fields are symbol and group, so MSFT (False) and T (group B)
            // must never be bought.
            File.WriteAllLines(Form1.PathData() + "ProspectList.csv", prospects.Length > 0 ? prospects : new[] { "0;True;KO;True;A;True;", "1;False;MSFT;True;A;True;", "2;True;T;True;B;True;", "3;True;XOM;True;AB;True;" });
            // Every filter is set to a value that lets any bar through, and the rule is saved
            // before the form starts so that the start loads it.
            new BuyLogic { BuyGroupChar = 'A', Enable = true, Name = "Always", MA3days = 0, RsiRangeMin = 0, RsiRangeMax = 100, ObvDays = 0, VolDays = 0, DojiPattern = 0 }.SaveFile();
            Form1 f = App.Start(host);
            App.Get<TrackBar>(f, "trackBarGlobalSpeed").Value = 30;
            App.Get<ComboBox>(f, "comboBoxGlobalBuyLimitOrders").SelectedIndex = 0;
            return f;
        }

        static void Cleanup(Form1 f, int speed, int buyType)
        {
            // The engine is stopped through the same Yes confirmation the UI uses, so later tests
            // start idle.
            if (App.Get<bool>(f, "TradeEngineRun"))
                App.Dialogs(d => App.Close(d, DialogResult.Yes), () => App.Click(f, "buttonTradeEngine_Click"));
            App.Get<TrackBar>(f, "trackBarGlobalSpeed").Value = speed;
            App.Get<ComboBox>(f, "comboBoxGlobalBuyLimitOrders").SelectedIndex = buyType;
            File.Delete(Form1.PathData() + "ProspectList.csv");
            // Overwrites the group A rule with a BuyLogic whose fields are left at their defaults.
            new BuyLogic { BuyGroupChar = 'A' }.SaveFile();
            App.Stop(f);
        }

        static void Ticks(Form1 f, int n)
        {
            // Passing a null sender and EventArgs.Empty matches the event handler signature;
            // App.Call invokes the private handler by name.
            for (int i = 0; i < n; i++)
                App.Call(f, "timer1S_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void EngineBuysEnabledProspectsAndShowsThemOnAccountTab()
        {
            Form1 f = StartWithRules(App.Open);
            try
            {
                DataGridView trans = App.Get<DataGridView>(f, "dataGridViewTransDB");
                int before = trans.RowCount;
                // Exactly one confirmation dialog must appear, and answering Yes must set the run
                // flag and lock the setup tab and reference date.
                var asked = App.Dialogs(d => App.Close(d, DialogResult.Yes), () => App.Get<ToolStripMenuItem>(f, "tradeEngineStopStartToolStripMenuItem").PerformClick());
                Assert.Contains("START the Trade Engine", Assert.Single(asked));
                Assert.True(App.Get<bool>(f, "TradeEngineRun"));
                Assert.False(App.Get<TabPage>(f, "tabPageSetup").Enabled);
                Assert.False(App.Get<DateTimePicker>(f, "dateTimePickerAccountRefDate").Enabled);

                // While the engine runs the reference date is refused.
                DateTimePicker refDate = App.Get<DateTimePicker>(f, "dateTimePickerAccountRefDate");
                DateTime kept = refDate.Value;
                // A new value set while the engine runs must snap back to the kept one.
                refDate.Value = new DateTime(2023, 5, 5);
                Assert.Equal(kept, refDate.Value);

                // First pass on the first tick: one buy (KO), then the account refresh at tick 10,
                // the second pass (XOM) at tick 31.
                Ticks(f, 10);
                // Ten ticks must give exactly one new row; the newest row sits at index 0, so it
                // must be KO.
                Assert.Equal(before + 1, trans.RowCount);
                Assert.Equal("KO", trans[0, 0].Value);
                DataGridView orders = App.Get<DataGridView>(f, "dataGridViewAccountOrders");
                Assert.Contains(orders.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[3].Value == "KO" && (string)r.Cells[6].Value == "Filled");
                // 21 more ticks make 31 in all, which reaches the second pass and its XOM buy.
                Ticks(f, 21);
                Assert.Equal(before + 2, trans.RowCount);
                Assert.Equal("XOM", trans[0, 0].Value);
                Assert.DoesNotContain(trans.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "MSFT" || (string)r.Cells[0].Value == "T");
                string log = File.ReadAllText(Form1.PathLogs() + "Log_Trade.txt");
                // Column 2 of the newest transaction row holds the quantity that the trade log
                // must quote.
                Assert.Contains("buy " + trans[2, 0].Value + " shares of XOM with Always", log);

                App.Click(f, "buttonAccountRefresh_Click");
                DataGridView hold = App.Get<DataGridView>(f, "dataGridViewAccountHoldings");
                foreach (string s in new[] { "KO", "XOM" })
                    Assert.Contains(hold.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == s && r.DefaultCellStyle.ForeColor == System.Drawing.Color.Blue);

                App.Dialogs(d => App.Close(d, DialogResult.Yes), () => App.Click(f, "buttonTradeEngine_Click"));
                Assert.False(App.Get<bool>(f, "TradeEngineRun"));
                Assert.True(App.Get<TabPage>(f, "tabPageSetup").Enabled);
            }
            finally { Cleanup(f, 120, 6); }
        }

        [Fact]
        public void DaySpendLimitStopsBuyingAfterTheFirstBuy()
        {
            // PG (group B, not bought) is the first row, so its buy check logs the skip.
            Form1 f = StartWithRules(App.Open, "0;True;PG;True;B;True;", "1;True;JNJ;True;A;True;", "2;True;INTC;True;A;True;");
            NumericUpDown day = App.Get<NumericUpDown>(f, "numericUpDownGloablMaxDaySpend");
            decimal kept = day.Value;
            try
            {
                // With the day limit at 100, the JNJ buy on the first tick must exhaust it, so
                // INTC is skipped on the next pass.
                day.Value = 100;
                DataGridView trans = App.Get<DataGridView>(f, "dataGridViewTransDB");
                int before = trans.RowCount;
                App.Dialogs(d => App.Close(d, DialogResult.Yes), () => App.Click(f, "buttonTradeEngine_Click"));
                Ticks(f, 1);
                Assert.Equal(before + 1, trans.RowCount);
                Assert.Equal("JNJ", trans[0, 0].Value);
                // Splitting the account-orders XML on each fixmlmessage tag gives one more piece
                // than there are messages, so comparing counts detects a new order.
                Func<int> orders = () => f.allyApi.xmlAccountOrders().Split(new[] { "<fixmlmessage>" }, StringSplitOptions.None).Length;
                int placed = orders();
                // 30 further ticks cover the next pass, which must log the skip and add neither a
                // transaction nor an order.
                Ticks(f, 30);
                Assert.Contains(App.Get<ListBox>(f, "listBoxTradeLog").Items.Cast<string>(), l => l.EndsWith("Skip buy logic, max spent for today"));
                Assert.Equal(before + 1, trans.RowCount);
                Assert.Equal(placed, orders());

                // A run that began the day before: the next day's pass buys again.
                f.acctData.todaySpend = DateTime.Now.AddDays(-1);
                Ticks(f, 30);
                Assert.Equal(before + 2, trans.RowCount);
                Assert.Equal(placed + 1, orders());
            }
            finally { day.Value = kept; Cleanup(f, 120, 6); }
        }

        [Fact]
        public void ClosedMarketPassPlacesNothing()
        {
            Form1 f = StartWithRules(App.Closed);
            try
            {
                DataGridView trans = App.Get<DataGridView>(f, "dataGridViewTransDB");
                int before = trans.RowCount;
                App.Dialogs(d => App.Close(d, DialogResult.Yes), () => App.Click(f, "buttonTradeEngine_Click"));
                string shown = null;
                ToolStripStatusLabel activity = App.Get<ToolStripStatusLabel>(f, "toolStripStatusLabelActivity");
                // Only the first activity text that mentions closed markets is kept; the
                // null-coalescing keeps later changes from overwriting it.
                activity.TextChanged += (s, e) => shown = shown ?? (activity.Text.Contains("Markets are closed") ? activity.Text : null);
                Ticks(f, 1);
                Assert.NotNull(shown);
                Assert.Equal(before, trans.RowCount);

                // A pass on February 29 starts its two years back on February 28.
                App.Set(f, "ticks15s", 100);
                App.Set(f, "SpeedTick", 1);
                f.allyApi.year = 2024;
                f.allyApi.month = 2;
                f.allyApi.date = 29;
                Ticks(f, 1);
                Assert.Equal(before, trans.RowCount);
            }
            finally { Cleanup(f, 120, 6); }
        }

        /// <summary>Writes a price history the program takes as fetched today.</summary>
        internal static void History(string sym, int n, Func<int, string> row)
        {
            // Rows run one day apart from 2020-01-01. The caller supplies close, high, low, open
            // and volume; the adjusted columns are 0, the dividend is 0.0 and the split factor is
            // 1.0.
            StringBuilder sb = new StringBuilder("date,close,high,low,open,volume,adjClose,adjHigh,adjLow,adjOpen,adjVolume,divCash,splitFactor\n");
            for (int k = 0; k < n; k++)
                sb.Append(new DateTime(2020, 1, 1).AddDays(k).ToString("yyyy-MM-dd") + "," + row(k) + ",0,0,0,0,0,0.0,1.0\n");
            File.WriteAllText(Form1.PathHistoric() + "Stock_" + sym + "_.csv", sb.ToString());
        }

        internal static object Engine(Form1 f, Symbol s, out BuyLogic bl)
        {
            // TradeEngine is looked up by name in the program assembly and built with the form as
            // its constructor argument.
            object e = Activator.CreateInstance(typeof(Form1).Assembly.GetType("Cyvanor.TradeEngine"), f);
            // Uses the form's global rule, the first buy rule and the first sell rule.
            App.Call(e, "SetLogics", f.globalLogic, f.buyLogic[0], f.sellLogic[0]);
            App.Call(e, "SetTicker", true, s, true, "A", true);
            // Returns the engine's own bl field, so changes the tests make to it act on the engine
            // directly.
            bl = App.Get<BuyLogic>(e, "bl");
            return e;
        }

        [Fact]
        public void BacktestFollowsDojiAndBuyTickAndTrailsEachTradeAlone()
        {
            Form1 f = App.Start();
            int hold = f.globalLogic.HoldOffDays;
            try
            {
                // Bought at 100, up to 120, sold at 113 by the trailing stop (after 10% up, 5% off the
                // high); bought again at 100, where 106 and 100.5 on are no sell: that trade never rose 10%.
                double[] p = { 100, 100, 110, 120, 113, 100, 100, 100, 106 };
                // Each bar repeats its price as close, high, low and open with volume 1000; bars
                // past the array are 100.5.
                History("TSTT", 30, k => string.Join(",", Enumerable.Repeat(k < p.Length ? p[k] : 100.5, 4)) + ",1000");
                Symbol s = new Symbol(f);
                s.Load("TSTT");
                BuyLogic bl;
                object e = Engine(f, s, out bl);
                // Hold-off is zeroed so a rebuy may follow a sale on the next bar; the finally
                // block restores it.
                f.globalLogic.HoldOffDays = 0;
                // The 2019 to 2021 window covers all 30 bars, which start on 2020-01-01.
                App.Call(e, "SetDates", new DateTime(2019, 1, 1), new DateTime(2021, 1, 1));
                FiltersOff(bl);
                SellLogic sl = App.Get<SellLogic>(e, "sl");
                sl.Enable = true;
                // Profit, loss, RSI and Bollinger exits are set out of reach, so only the trailing
                // stop can sell: at 100 the 10% trigger is 110, and from the 120 high 5% off is
                // 114, so 113 sells.
                sl.FirstProfitPercentage = sl.NextProfitPercentage = sl.FinalProfitPercentage = sl.SpikeProfitPercentage = 1000;
                sl.FirstLossPercentage = sl.NextLossPercentage = sl.FinalLossPercentage = 1000;
                sl.RSIAbove = 101;
                sl.Bollinger = 0;
                sl.TrackAfterPrecentage = 10;
                sl.TrackDropPercentage = 5;
                Func<int> trades = () =>
                {
                    // Totals are cleared before each run, so every call counts only its own closed
                    // trades.
                    App.Call(e, "ZeroRunningTotals");
                    App.Call(e, "Backtest", null, null);
                    return App.Get<int>(e, "RunningTotal_WinCount") + App.Get<int>(e, "RunningTotal_LossCount");
                };
                // Only the first trade closes, because the rebuy at 100 never reaches 110 and so
                // stays open and is not counted.
                Assert.Equal(1, trades());

                // Pattern 900 asks for a bullish engulfing bar; these flat bars have none.
                bl.DojiPattern = 900;
                Assert.Equal(0, trades());

                // Buying unticked for the symbol.
                bl.DojiPattern = 0;
                // The third argument is now false, so no trade may open.
                App.Call(e, "SetTicker", true, s, false, "A", true);
                Assert.Equal(0, trades());
            }
            finally { f.globalLogic.HoldOffDays = hold; App.Stop(f); }
        }

        /// <summary>Enables the buy rule with every filter letting any bar through.</summary>
        internal static void FiltersOff(BuyLogic bl)
        {
            bl.Enable = true;
            // Zero turns off each day-count, pattern and RSI-cross filter; the RSI range of 0 to
            // 100 and zero 52-week margins admit every bar.
            bl.MA3days = bl.ObvDays = bl.VolDays = bl.DojiPattern = bl.RsiRangeMin = bl.RsiCrossOAB = bl.Bollinger = bl.SlopeEmaDays = 0;
            bl.RsiRangeMax = 100;
            bl.wk52Range = true;
            bl.wk52Bottom = false;
            bl.Above52WkLo = bl.Below52WkHi = 0;
        }

        [Fact]
        public void VolumeAnd52WeekMarginsAreApplied()
        {
            Form1 f = App.Start();
            try
            {
                // 30 bars at 100 (low 90, high 110, volume 1000); the last at 92 on volume 1200.
                History("TSTV", 30, k => k < 29 ? "100,110,90,100,1000" : "92,93,91,92,1200");
                Symbol s = new Symbol(f);
                s.Load("TSTV");
                BuyLogic bl;
                object e = Engine(f, s, out bl);
                // Bar 29 has volume 1200 against 1000 on the bar before, a 20% rise: a 50% demand
                // fails and a 10% demand passes.
                bl.VolDays = 1;
                bl.VolPercentage = 50;
                Assert.False((bool)App.Call(e, "bl_volume", 29));
                bl.VolPercentage = 10;
                Assert.True((bool)App.Call(e, "bl_volume", 29));
                bl.wk52Range = true;
                bl.wk52Bottom = false;
                // With a 90 low and a 92 close, 5% above the low needs 94.5 and fails, while 2%
                // needs 91.8 and passes.
                bl.Above52WkLo = 5;
                Assert.False((bool)App.Call(e, "bl_52wk", 29, false));
                bl.Above52WkLo = 2;
                Assert.True((bool)App.Call(e, "bl_52wk", 29, false));
                bl.wk52Range = false;
                // The bottom band of 0 to 2% above the low must reject the close of 92, which is
                // about 2.2% above 90.
                bl.wk52Bottom = true;
                bl.wk52BottomLow = 0;
                bl.wk52BottomHi = 2;
                Assert.False((bool)App.Call(e, "bl_52wk", 29, false));
            }
            finally { App.Stop(f); }
        }
    }
}
