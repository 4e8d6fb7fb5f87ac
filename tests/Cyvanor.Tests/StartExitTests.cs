/*
 * Checks the program's first start, its exit path and its CPU meter by driving the real main form
 * through the App test helpers. The first test deletes the rule, database and catalog files so
 * that starting the form has to lay them down again, and then reads the global defaults back from
 * the controls and from a GlobalLogic loaded from a file in another format. The exit test sets the
 * private TradeEngineRun flag and answers each dialog through App.Dialogs. It checks that the
 * prospect list, rule files and event log are written only on a confirmed exit. The last test
 * loads every processor so the status bar has a reading to show.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    public class StartExitTests
    {
        /// <summary>
        /// Six groups A to F, each with a buy and a sell file, plus GlobalRule.dat: 13 names such
        /// as BuyRule_A.dat and SellRule_A.dat, ending in GlobalRule.dat.
        /// </summary>
        static readonly string[] RuleFiles = "ABCDEF".SelectMany(g => new[] { "BuyRule_" + g + ".dat", "SellRule_" + g + ".dat" }).Concat(new[] { "GlobalRule.dat" }).ToArray();

        [Fact]
        public void FirstStartCreatesRulesAndShowsGlobalDefaults()
        {
            Program.Install();
            // The trade database and symbol catalog are deleted with the rules, so every one of
            // these files must be recreated by App.Start for the asserts below to pass.
            string[] laid = RuleFiles.Concat(new[] { "trans.sq3", "MasterSymbolCatalog.csv" }).ToArray();
            foreach (string r in laid) File.Delete(Form1.PathData() + r);
            Form1 f = App.Start();
            try
            {
                foreach (string r in laid) Assert.True(File.Exists(Form1.PathData() + r), r);
                DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
                // The recreated catalog must hold more than 30 symbols, and AAPL must be in the
                // first row.
                Assert.True(cat.RowCount > 30);
                Assert.Equal("AAPL", cat[0, 0].Value);
                Assert.Equal(8, App.Get<TabControl>(f, "tabControlMain").TabCount);
                foreach (string d in new[] { Form1.PathLogs(), Form1.PathReports(), Form1.PathHistoric(), Form1.PathScreener() })
                    Assert.True(Directory.Exists(d), d);
                Assert.Equal(120, App.Get<TrackBar>(f, "trackBarGlobalSpeed").Value);
                // These are the defaults a missing GlobalRule.dat yields; the misspelled control
                // names are the form's own.
                Assert.Equal(new decimal[] { 62, 15, 1500, 550 }, new[] { "numericUpDownGlobalBuyHoldOff", "numericUpDownGlobalMaxPositions", "numericUpDownGloablMaxDaySpend", "numericUpDownGloabMaxPositionSpend" }.Select(n => App.Get<NumericUpDown>(f, n).Value));
                Assert.Equal(new[] { 6, 6, 0 }, new[] { "comboBoxGlobalBuyLimitOrders", "comboBoxGlobalSellLimitOrders", "comboBoxGlobalStartTab" }.Select(n => App.Get<ComboBox>(f, n).SelectedIndex));
                Assert.Equal(0, App.Get<TabControl>(f, "tabControlMain").SelectedIndex);
                Assert.Empty(Application.OpenForms.OfType<Splash>());
                // A file of another format loads as the defaults.
                File.WriteAllLines(Form1.PathData() + "GlobalRule.dat", new[] { "GL-old", "300", "1" });
                GlobalLogic g = new GlobalLogic(f);
                g.LoadFile();
                // The loaded values must match the defaults shown on the form, except that both
                // order types read 5 from the object where the combo boxes showed index 6.
                Assert.Equal(new[] { 120, 62, 15, 1500, 550, 5, 5, 0 }, new[] { g.Speed, g.HoldOffDays, g.MaxPositions, g.MaxDaySpend, g.MaxPositionSpend, g.BuyOrderType, g.SellOrderType, g.StartTab });
            }
            finally { App.Stop(f); File.Delete(Form1.PathData() + "GlobalRule.dat"); }
        }

        [Fact]
        public void ExitIsRefusedWhileEngineRunsAsksThenSavesAndCloses()
        {
            Form1 f = App.Start();
            try
            {
                App.Set(f, "TradeEngineRun", true);
                // With the flag forced on, closing the form must raise the stop-the-engine message
                // and leave the form undisposed.
                var seen = App.Dialogs(d => App.Close(d), () => { f.Close(); App.Pump(300); });
                Assert.Contains(seen, s => s.Contains("Please Stop the Trade Engine first"));
                Assert.False(f.IsDisposed);
                App.Set(f, "TradeEngineRun", false);

                // Deleting the prospect list lets the next steps tell whether an exit attempt
                // saved it.
                File.Delete(Form1.PathData() + "ProspectList.csv");
                // Answering No to the exit question must keep the form open and write nothing.
                seen = App.Dialogs(d => App.Close(d, DialogResult.No), () => { App.Click(f, "exitToolStripMenuItem_Click"); App.Pump(300); });
                Assert.Contains(seen, s => s.Contains("Do you want to Exit"));
                Assert.False(f.IsDisposed);
                Assert.False(File.Exists(Form1.PathData() + "ProspectList.csv"));

                // One second is taken off so that a rule file written within the same second as
                // this mark still counts as rewritten.
                DateTime before = DateTime.Now.AddSeconds(-1);
                App.Dialogs(d => App.Close(d, DialogResult.Yes), () => { App.Click(f, "exitToolStripMenuItem_Click"); App.Pump(300); });
                Assert.True(f.IsDisposed);
                Assert.True(File.Exists(Form1.PathData() + "ProspectList.csv"));
                foreach (string r in RuleFiles) Assert.True(File.GetLastWriteTime(Form1.PathData() + r) >= before, r);
                // The event log must name sell group F among the rules saved on exit.
                Assert.Contains("Saving Sell Rules: F", File.ReadAllText(Form1.PathLogs() + "Log_Event.txt"));
                Assert.Empty(Application.OpenForms.OfType<Splash>());
            }
            finally { if (!f.IsDisposed) App.Stop(f); }
        }

        [Fact]
        public void CpuBarFollowsTheProcessorLoad()
        {
            Form1 f = App.Start();
            bool stop = false;
            // One busy-looping thread per processor; each one reads the captured stop flag, which
            // the finally block sets so that the threads end.
            Thread[] load = Enumerable.Range(0, Environment.ProcessorCount).Select(i => new Thread(() => { while (!stop) { } })).ToArray();
            try
            {
                foreach (Thread t in load) t.Start();
                ToolStripProgressBar bar = App.Get<ToolStripProgressBar>(f, "toolStripStatusCPUBar");
                int top = 0;
                // Four samples 250 ms apart, each reported through Progress as i of 4; only the
                // highest bar value is kept, so one nonzero reading passes the test.
                for (int i = 1; i <= 4; i++)
                {
                    App.Pump(250);
                    f.Progress(i, 4);
                    top = Math.Max(top, bar.Value);
                }
                Assert.True(top > 0);
            }
            finally { stop = true; App.Stop(f); }
        }
    }
}
