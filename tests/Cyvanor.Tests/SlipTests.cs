using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>The plain slips of issue 10, each through the job it breaks.</summary>
    public class SlipTests
    {
        static int IndexOf(ComboBox cb, string item)
        {
            return cb.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(item);
        }

        [Fact]
        public void CatalogSearchChecksFirstRowAndNextTakesTheFollowingMatch()
        {
            Form1 f = App.Start();
            try
            {
                DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
                App.Get<TextBox>(f, "textBoxProspectSearch").Text = "A";
                Assert.Equal("AAPL", cat.SelectedRows[0].Cells[0].Value);
                App.Click(f, "buttonProspectSearchNext_Click");
                Assert.Equal("AMZN", cat.SelectedRows[0].Cells[0].Value);
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void StartTabGlobalOpensTheGlobalTab()
        {
            Form1 f = App.Start();
            ComboBox cb = App.Get<ComboBox>(f, "comboBoxGlobalStartTab");
            cb.SelectedIndex = IndexOf(cb, "Global");
            App.Stop(f);
            f = App.Start();
            try
            {
                Assert.Equal("tabPageGlobalRules", App.Get<TabControl>(f, "tabControlEditSellRule1").SelectedTab.Name);
                cb = App.Get<ComboBox>(f, "comboBoxGlobalStartTab");
                cb.SelectedIndex = 0;
            }
            finally { App.Stop(f); }
        }

        static void Quote(string sym, double cl, double yield, double adp50)
        {
            File.WriteAllText(Form1.PathScreener() + "Quote_" + sym + ".xml", string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<response><quotes><quote><symbol>{0}</symbol><cl>{1}</cl><wk52hi>200</wk52hi><wk52lo>1</wk52lo><beta>1.0</beta>" +
                "<adp_50>{3}</adp_50><adp_100>{3}</adp_100><adp_200>{3}</adp_200><yield>{2}</yield><pe>10</pe><name>{0} Inc</name></quote></quotes>" +
                "<error>Success</error></response>\n\n_Fetched_x\n\n", sym, cl, yield, adp50));
        }

        [Fact]
        public void ScreenYieldAndMovingAverageCompareWithTheQuote()
        {
            Form1 f = App.Start();
            try
            {
                foreach (string p in Directory.GetFiles(Form1.PathScreener(), "Quote_*.xml")) File.Delete(p);
                Quote("YLOW", 60, 2.5, 50);
                Quote("YHIA", 60, 3.5, 50);
                Quote("YHIB", 40, 3.5, 50);
                ComboBox y = App.Get<ComboBox>(f, "comboBoxScreenYield");
                y.SelectedIndex = IndexOf(y, "Yield > 3.0");
                ComboBox ma = App.Get<ComboBox>(f, "comboBoxScreenDayMA");
                ma.SelectedIndex = IndexOf(ma, "Current price  > 50 Day MA");
                foreach (string c in new[] { "comboBoxScreen52wk", "comboBoxScreenBeta", "comboBoxScreenPE" })
                    App.Get<ComboBox>(f, c).SelectedIndex = 0;
                App.Click(f, "buttonScreenStart_Click");
                DataGridView g = App.Get<DataGridView>(f, "dataGridViewScreen");
                Assert.Equal(new[] { "YHIA" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void BuyDojiSettingReloadsIntoItsItem()
        {
            Form1 f = App.Start();
            try
            {
                ComboBox doji = App.Get<ComboBox>(f, "comboBoxBuyDoji");
                f.buyLogic[0].DojiPattern = 10;
                App.Call(f, "SetBuyLogic", 'A');
                Assert.Equal(1, doji.SelectedIndex);
                f.buyLogic[0].DojiPattern = 100;
                App.Call(f, "SetBuyLogic", 'A');
                Assert.Equal(IndexOf(doji, "Open 1.00% gap up above yesterdays High"), doji.SelectedIndex);
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void SellEditsSaveAndCancelledDefaultsChangeNothing()
        {
            Form1 f = App.Start();
            try
            {
                NumericUpDown days = App.Get<NumericUpDown>(f, "numericUpDownSellFirstProfitDays");
                days.Value = days.Value == 7 ? 8 : 7;
                SellLogic back = new SellLogic { SellGroupChar = 'A' };
                back.LoadFile();
                Assert.Equal((int)days.Value, back.FirstProfitDays);

                NumericUpDown rsi = App.Get<NumericUpDown>(f, "numericUpDownSellRSIPercent");
                rsi.Value = 2.5m;
                App.Dialogs(d => App.Close(d, DialogResult.Cancel), () => App.Click(f, "buttonSellDefault_Click"));
                Assert.Equal(2.5m, rsi.Value);
            }
            finally { App.Stop(f); }
        }

        /// <summary>Writes a price history the program takes as fetched today.</summary>
        static void History(string sym, int n, Func<int, string> row)
        {
            StringBuilder sb = new StringBuilder("date,close,high,low,open,volume,adjClose,adjHigh,adjLow,adjOpen,adjVolume,divCash,splitFactor\n");
            for (int k = 0; k < n; k++)
                sb.Append(new DateTime(2020, 1, 1).AddDays(k).ToString("yyyy-MM-dd") + "," + row(k) + ",0,0,0,0,0,0.0,1.0\n");
            File.WriteAllText(Form1.PathHistoric() + "Stock_" + sym + "_.csv", sb.ToString());
        }

        static object Engine(Form1 f, Symbol s, out BuyLogic bl)
        {
            object e = Activator.CreateInstance(typeof(Form1).Assembly.GetType("Cyvanor.TradeEngine"), f);
            App.Call(e, "SetLogics", f.globalLogic, f.buyLogic[0], f.sellLogic[0]);
            App.Call(e, "SetTicker", true, s, true, "A", true);
            bl = App.Get<BuyLogic>(e, "bl");
            return e;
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
                bl.VolDays = 1;
                bl.VolPercentage = 50;
                Assert.False((bool)App.Call(e, "bl_volume", 29));
                bl.VolPercentage = 10;
                Assert.True((bool)App.Call(e, "bl_volume", 29));
                bl.wk52Range = true;
                bl.wk52Bottom = false;
                bl.Above52WkLo = 5;
                Assert.False((bool)App.Call(e, "bl_52wk", 29, false));
                bl.Above52WkLo = 2;
                Assert.True((bool)App.Call(e, "bl_52wk", 29, false));
                bl.wk52Range = false;
                bl.wk52Bottom = true;
                bl.wk52BottomLow = 0;
                bl.wk52BottomHi = 2;
                Assert.False((bool)App.Call(e, "bl_52wk", 29, false));
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void DryRunTotalAddsUpEveryTrade()
        {
            Form1 f = App.Start();
            try
            {
                // Rises 30% over ten days, then falls back: each cycle after the hold-off buys and sells.
                History("TSTC", 400, k => { double p = 100 + 3 * (k % 20 < 10 ? k % 20 : 20 - k % 20); return string.Format("{0},{1},{2},{0},1000", p, p + 0.5, p - 0.5); });
                Symbol s = new Symbol(f);
                s.Load("TSTC");
                BuyLogic bl;
                object e = Engine(f, s, out bl);
                bl.Enable = App.Get<SellLogic>(e, "sl").Enable = true;
                bl.MA3days = bl.ObvDays = bl.VolDays = bl.Above52WkLo = bl.Below52WkHi = 0;
                bl.RsiRangeMin = 0;
                bl.RsiRangeMax = 100;
                DataGridView g = new DataGridView();
                for (int c = 0; c < 8; c++) g.Columns.Add("c" + c, "c" + c);
                App.Call(e, "SetDates", new DateTime(2000, 1, 1), DateTime.Now);
                App.Call(e, "ZeroRunningTotals");
                App.Call(e, "Backtest", null, g);
                double sum = g.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells[5].Value == "")
                    .Sum(r => double.Parse(r.Cells[7].Value.ToString().Replace("$", "").Replace(",", "").Replace(" ", ""), System.Globalization.CultureInfo.InvariantCulture));
                Assert.True(g.Rows.Count > 3, "needs more than one trade");
                Assert.Equal(sum, (double)e.GetType().GetField("RunningTotal_ProfitLoss").GetValue(e), 2);
            }
            finally { App.Stop(f); }
        }
    }
}
