/*
 * Tests the screener. A build writes one cached quote file per catalog symbol under PathScreener;
 * it can be stopped midway, and a later build fetches only the files not already fetched today. A
 * screen then filters the cached quotes by price, beta, yield and moving average. The first test
 * clears the folder, stops one build with a timer, then checks that a second build completes the
 * set and filters it. The second test writes three quote files of its own and checks that only the
 * one matching both filters is listed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>Screener: the quote cache built from the stand-in, and the screen over it.</summary>
    public class ScreenerTests
    {
        [Fact]
        public void BuildCacheStopsAndSkipsTodaysQuotesThenScreenFilters()
        {
            Form1 f = App.Start();
            try
            {
                // Clearing the folder means the file counts below count only this test's fetches.
                foreach (string old in Directory.GetFiles(Form1.PathScreener()))
                    File.Delete(old);
                int symbols = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog").RowCount;
                Label status = App.Get<Label>(f, "labelScreenerStatus");
                Label time = App.Get<Label>(f, "labelScreenerTime");

                // Declining the question fetches nothing; Stop ends a build early.
                App.Dialogs(d => App.Close(d, DialogResult.No), () => App.Click(f, "buttonBuildScreenCache_Click"));
                // With No, the build fetches nothing, so the folder stays empty.
                Assert.Empty(Directory.GetFiles(Form1.PathScreener()));
                App.Dialogs(d => App.Close(d, DialogResult.Yes), () =>
                {
                    // A WinForms timer ticks on the UI thread during the build. Once the status
                    // shows Saving, it stops itself and clicks Stop, ending the build partway.
                    Timer stop = new Timer { Interval = 150 };
                    stop.Tick += (s, e) => { if (status.Text.StartsWith("Saving")) { stop.Stop(); App.Click(f, "buttonScreenerStop_Click"); } };
                    stop.Start();
                    App.Click(f, "buttonBuildScreenCache_Click");
                });
                int first = Directory.GetFiles(Form1.PathScreener()).Length;
                // At least one file was saved and at least one symbol was left out, showing that
                // Stop ended the build early.
                Assert.InRange(first, 1, symbols - 1);
                // The catalog, hidden for the scan, is back on the Prospects tab.
                DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
                TabControl tabs = App.Get<TabControl>(f, "tabControlMain");
                // Tab 1 is Prospects and tab 2 is the Screener.
                tabs.SelectedIndex = 1;
                Assert.True(cat.Visible);
                tabs.SelectedIndex = 2;

                // A second build fetches only what is not there from today.
                App.Dialogs(d => App.Close(d, DialogResult.Yes), () => App.Click(f, "buttonBuildScreenCache_Click"));
                string[] files = Directory.GetFiles(Form1.PathScreener());
                // The second build completes the set, one file per catalog row, each marked as
                // fetched today.
                Assert.Equal(symbols, files.Length);
                Assert.All(files, p => Assert.Contains("_Fetched_" + DateTime.Now.ToString("yyyy-MM-dd"), File.ReadAllText(p)));
                // Fetched counts only the files missing after the stopped build; for example, with
                // 10 symbols and 3 saved first, it reports 7.
                Assert.Equal("Files: " + symbols + " Fetched: " + (symbols - first) + " Errors: 0", time.Text);

                // Screen: any quote in the price range (given reversed), then beta under 1.0.
                foreach (string c in new[] { "comboBoxScreen52wk", "comboBoxScreenBeta", "comboBoxScreenDayMA", "comboBoxScreenYield", "comboBoxScreenPE" })
                    App.Get<ComboBox>(f, c).SelectedIndex = 0;
                // Index 0 of each filter combo leaves that filter off, so the first screen is
                // narrowed by price alone.
                App.Get<CheckBox>(f, "checkBoxScreenShowPE0").Checked = true;
                App.Get<NumericUpDown>(f, "numericUpDownScreenMinPrice").Value = 200;
                // The bounds are given reversed (min 200, max 50), yet every row's price still
                // lies between 50 and 200.
                App.Get<NumericUpDown>(f, "numericUpDownScreenMaxPrice").Value = 50;
                DataGridView screen = App.Get<DataGridView>(f, "dataGridViewScreen");
                App.Click(f, "buttonScreenStart_Click");
                // Reads a grid column as numbers; column 1 is price and column 4 is beta.
                Func<int, double[]> col = n => screen.Rows.Cast<DataGridViewRow>().Select(r => double.Parse(r.Cells[n].Value.ToString())).ToArray();
                int all = screen.RowCount;
                // Some but not all symbols pass, so the price filter did narrow the list.
                Assert.InRange(all, 2, symbols - 1);
                Assert.All(col(1), p => Assert.InRange(p, 50, 200));
                Assert.Equal("Entries: " + all, App.Get<Label>(f, "labelScreenTotal").Text);
                App.Get<ComboBox>(f, "comboBoxScreenBeta").SelectedItem = "Beta < 1.0";
                App.Click(f, "buttonScreenStart_Click");
                Assert.InRange(screen.RowCount, 1, all - 1);
                Assert.All(col(4), b => Assert.True(b < 1.0));

                // Double-clicking a result selects it in the catalog.
                string sym = screen[0, 0].Value.ToString();
                screen.Rows[0].Selected = true;
                // The double-click switches to tab 1 and selects the same symbol in the catalog.
                App.Call(f, "dataGridViewScreen_CellDoubleClick", screen, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(sym, cat[0, cat.SelectedRows[0].Index].Value);
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.True(cat.Visible);
            }
            finally { App.Stop(f); }
        }

        static int IndexOf(ComboBox cb, string item)
        {
            return cb.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(item);
        }

        static void Quote(string sym, double cl, double yield, double adp50)
        {
            // Writes a cached quote with a fixed 52-week range, beta 1.0 and PE 10, plus the given
            // close, yield and one value for all three moving averages. InvariantCulture keeps a
            // decimal point in the numbers whatever the machine's culture.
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
                // Only quote files are removed, so the screen sees just the three written below.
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
                // YLOW fails the yield filter (2.5) and YHIB fails the average filter (40 below
                // 50); only YHIA (yield 3.5, price 60 over 50) passes.
                Assert.Equal(new[] { "YHIA" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
            }
            finally { App.Stop(f); }
        }
    }
}
