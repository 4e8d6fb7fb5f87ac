/*
 * Exercises the dry-run dialog and the trade engine's backtest. The first test opens the dialog
 * from the menu and does all of its work inside the Dialogs callback while the dialog is modal,
 * then closes it. The second test builds the engine through TradeEngineTests helpers, then calls
 * its private methods in the required order against a grid it makes itself. It then checks that
 * the grid's profit column sums to the engine's running total.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>Dry run: every enabled prospect through the enabled groups over the chosen years.</summary>
    public class DryRunTests
    {
        [Fact]
        public void DryRunFillsGridAndTotalsForEnabledProspects()
        {
            // Removing the prospect list first leaves exactly the two prospects added below; the
            // list is deleted again in finally.
            System.IO.File.Delete(Form1.PathData() + "ProspectList.csv");
            Form1 f = App.Start();
            try
            {
                ProspectsTests.Add(f, "NV");
                ProspectsTests.Add(f, "MSFT");
                // Column 0 of row 1, the second prospect added, is unchecked, leaving only the
                // first one enabled.
                App.Get<DataGridView>(f, "dataGridViewProspects")[0, 1].Value = false;
                f.buyLogic[0].Enable = true;
                f.sellLogic[0].Enable = true;
                string[][] rows = new string[2][];
                string[] totals = new string[2];
                var seen = App.Dialogs(d =>
                {
                    DataGridView g = App.Get<DataGridView>(d, "dataGridViewDry");
                    for (int n = 0; n < 2; n++)
                    {
                        // The first pass runs 5 years and the second 2 years (5 − 3 × 1).
                        App.Get<NumericUpDown>(d, "numericUpDownNYears").Value = 5 - 3 * n;
                        App.Click(d, "buttonDryRunit_Click");
                        // Cells 1, 3 and 6 are joined with spaces, so the checks below can look
                        // for " NVDA " and "$" in one string.
                        rows[n] = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[3].Value + " " + r.Cells[6].Value).ToArray();
                        totals[n] = App.Get<Label>(d, "label1").Text;
                    }
                    App.Close(d);
                }, () => App.Click(f, "dryRunToolStripMenuItem_Click"));
                Assert.Single(seen);

                // Only the enabled NVDA trades; 5 years end in 2013, 2 years in 2010.
                Assert.True(rows[0].Length > rows[1].Length && rows[1].Length > 1);
                Assert.All(rows[0], r => Assert.Contains(" NVDA ", r));
                Assert.True(string.Compare(rows[0].Last(), "2013-12-31") < 0 && string.Compare(rows[1].Last(), "2011") < 0);
                for (int n = 0; n < 2; n++)
                    Assert.Contains("of Total Trades: " + rows[n].Count(r => r.Contains("$")), totals[n]);
            }
            finally { App.Stop(f); System.IO.File.Delete(Form1.PathData() + "ProspectList.csv"); }
        }

        [Fact]
        public void DryRunTotalAddsUpEveryTrade()
        {
            Form1 f = App.Start();
            try
            {
                // Rises 30% over ten days, then falls back: each cycle after the hold-off buys and sells.
                TradeEngineTests.History("TSTC", 400, k => { double p = 100 + 3 * (k % 20 < 10 ? k % 20 : 20 - k % 20); return string.Format("{0},{1},{2},{0},1000", p, p + 0.5, p - 0.5); });
                Symbol s = new Symbol(f);
                s.Load("TSTC");
                BuyLogic bl;
                object e = TradeEngineTests.Engine(f, s, out bl);
                TradeEngineTests.FiltersOff(bl);
                App.Get<SellLogic>(e, "sl").Enable = true;
                DataGridView g = new DataGridView();
                // Backtest needs 8 columns to fill; this grid is never shown.
                for (int c = 0; c < 8; c++) g.Columns.Add("c" + c, "c" + c);
                // Dates are set and the running totals zeroed before Backtest, so
                // RunningTotal_ProfitLoss holds only this run.
                App.Call(e, "SetDates", new DateTime(2000, 1, 1), DateTime.Now);
                App.Call(e, "ZeroRunningTotals");
                App.Call(e, "Backtest", null, g);
                // Only rows with an empty column 5 are summed; column 7 has "$", commas and spaces
                // stripped and is parsed with the invariant culture.
                double sum = g.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells[5].Value == "")
                    .Sum(r => double.Parse(r.Cells[7].Value.ToString().Replace("$", "").Replace(",", "").Replace(" ", ""), System.Globalization.CultureInfo.InvariantCulture));
                Assert.True(g.Rows.Count > 3, "needs more than one trade");
                // The sum must match the engine's running total to 2 decimals.
                Assert.Equal(sum, (double)e.GetType().GetField("RunningTotal_ProfitLoss").GetValue(e), 2);
            }
            finally { App.Stop(f); }
        }
    }
}
