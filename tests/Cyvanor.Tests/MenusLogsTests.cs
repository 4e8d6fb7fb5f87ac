/*
 * Checks the main window's trade list and logs, navigation menu, stored options, about and update
 * commands, and the reference-balance prompt. Persistence is tested by stopping the form and
 * starting a new one, which reads back what the first wrote. Rows and option files created here
 * are removed in finally blocks, so each test leaves the data folder as it found it.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    public class MenusLogsTests
    {
        [Fact]
        public void LogsListAndWriteWhatHappenedAndTheTradesOfTransSq3()
        {
            Form1 f = App.Start();
            try
            {
                // Two buys are stored, then the form is restarted so a new form fills the trades
                // grid from trans.sq3.
                f.acctData.DBInsertBuy("ZZTA", 3, 10.5);
                f.acctData.DBInsertBuy("ZZTB", 4, 20.25);
                App.Stop(f);
                f = App.Start();
                DataGridView trades = App.Get<DataGridView>(f, "dataGridViewTransDB");
                // Only ZZT symbols are kept and sorted, so other rows in the database do not
                // affect the check.
                Assert.Equal(new[] { "ZZTA", "ZZTB" }, trades.Rows.Cast<DataGridViewRow>().Select(r => "" + r.Cells[0].Value).Where(s => s.StartsWith("ZZT")).OrderBy(s => s));

                Assert.Contains(App.Get<ListBox>(f, "listBoxLogEvent").Items.Cast<string>(), s => s.EndsWith("Brirodor Ready"));
                Assert.Contains("Brirodor Ready", File.ReadAllText(Form1.PathLogs() + "Log_Event.txt"));
                // LogTrade must append the same line to the trade list and to Log_Trade.txt.
                f.LogTrade("T9 trade line");
                Assert.EndsWith("T9 trade line", (string)App.Get<ListBox>(f, "listBoxTradeLog").Items.Cast<object>().Last());
                Assert.EndsWith("T9 trade line", File.ReadLines(Form1.PathLogs() + "Log_Trade.txt").Last());

                // The editor is on the desktop host; the code reports that it can't be opened.
                var seen = App.Dialogs(d => App.Close(d), () => App.Click(f, "listBoxTradeLog_DoubleClick"));
                // The double-click shows a message naming the file it could not open.
                Assert.Contains(seen, s => s.Contains("Can not open Log_Trade.txt"));
            }
            finally
            {
                App.Stop(f);
                using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Form1.PathData() + "trans.sq3;Version=3;"))
                {
                    con.Open();
                    new SQLiteCommand("DELETE FROM trans WHERE symbol LIKE 'ZZT%'", con).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void NavigationItemsAndTheirKeysSelectEachTab()
        {
            Form1 f = App.Start();
            try
            {
                TabControl tabs = App.Get<TabControl>(f, "tabControlMain");
                // The first 8 drop-down items, one per tab; the cast throws if any of them is not
                // a menu item.
                var items = App.Get<ToolStripMenuItem>(f, "navigationToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Take(8).Cast<ToolStripMenuItem>().ToList();
                MethodInfo cmdKey = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 7; i >= 0; i--)
                {
                    // The tab is moved to the next index first (7 wraps to 0), so landing on i
                    // proves the item changed it.
                    tabs.SelectedIndex = (i + 1) % 8;
                    items[i].PerformClick();
                    Assert.Equal(i, tabs.SelectedIndex);
                    if (items[i].ShortcutKeys == Keys.None) continue;
                    tabs.SelectedIndex = (i + 1) % 8;
                    // Feeds ProcessCmdKey a WM_KEYDOWN message (0x100) carrying the shortcut, the
                    // route a real key press takes to the menu.
                    cmdKey.Invoke(f, new object[] { Message.Create(f.Handle, 0x100, (IntPtr)items[i].ShortcutKeys, IntPtr.Zero), items[i].ShortcutKeys });
                    Assert.Equal(i, tabs.SelectedIndex);
                }
                // Exactly 7 of the 8 items must have a shortcut; the loop above skips the one
                // without.
                Assert.Equal(7, items.Count(x => x.ShortcutKeys != Keys.None));
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void OptionsAreStoredAndReadAtNextStartAndAMissingSoundIsLogged()
        {
            // Without the option files the defaults apply: sounds off, tooltips on.
            File.Delete(Form1.PathData() + "options_sounds.dat");
            File.Delete(Form1.PathData() + "options_tooltips.dat");
            Form1 f = App.Start();
            try
            {
                ToolStripMenuItem sounds = App.Get<ToolStripMenuItem>(f, "soundsToolStripMenuItem");
                ToolStripMenuItem tips = App.Get<ToolStripMenuItem>(f, "toolTipsOnToolStripMenuItem");
                Assert.False(sounds.Checked);
                Assert.True(tips.Checked);
                string errors = Form1.PathLogs() + "Log_Errors.txt";
                // The error log's size is taken first, so growth after the click shows the failed
                // sound was logged rather than shown in a dialog.
                long size = new FileInfo(errors).Length;
                // Sounds On plays "click", a file that is not there.
                var seen = App.Dialogs(d => App.Close(d), () => { App.Click(f, "soundsToolStripMenuItem_Click"); App.Pump(300); });
                Assert.Empty(seen);
                Assert.True(new FileInfo(errors).Length > size);
                App.Click(f, "toolTipsOnToolStripMenuItem_Click");
                Assert.False(App.Get<ToolTip>(f, "toolTip1").Active);
                // The sounds option is stored as the text "TRUE".
                Assert.Equal("TRUE", File.ReadAllText(Form1.PathData() + "options_sounds.dat").Trim());
                App.Stop(f);

                // A fresh form must read both options back, with tooltips inactive again.
                f = App.Start();
                Assert.True(App.Get<ToolStripMenuItem>(f, "soundsToolStripMenuItem").Checked);
                Assert.False(App.Get<ToolStripMenuItem>(f, "toolTipsOnToolStripMenuItem").Checked);
                Assert.False(App.Get<ToolTip>(f, "toolTip1").Active);
            }
            finally
            {
                App.Stop(f);
                File.Delete(Form1.PathData() + "options_sounds.dat");
                File.Delete(Form1.PathData() + "options_tooltips.dat");
            }
        }

        [Fact]
        public void AboutShowsVersionAndActivationAndUpdateCheckReports()
        {
            Form1 f = App.Start();
            try
            {
                var seen = App.Dialogs(d => App.Close(d), () => App.Click(f, "aboutToolStripMenuItem_Click"));
                Assert.Contains(seen, s => s.Contains("Version 1.04") && s.Contains("Activated and Ready To Use"));
                // Once activated, the Activate menu item is disabled.
                Assert.False(App.Get<ToolStripMenuItem>(f, "activateToolStripMenuItem").Enabled);

                // The update host can't be reached: no reply is no newer version, and no download page opens.
                ListBox events = App.Get<ListBox>(f, "listBoxLogEvent");
                // Existing "newer version" lines are counted first, because startup may already
                // have added some.
                int newer = events.Items.Cast<string>().Count(s => s.EndsWith("Newer Brirodor version is availble"));
                // Opened returns null only when nothing new reached the opener within its wait.
                Assert.Null(App.Opened(() => seen = App.Dialogs(d => App.Close(d), () => App.Click(f, "checkForUpdateToolStripMenuItem_Click"))));
                Assert.Empty(seen);
                Assert.Equal(newer, events.Items.Cast<string>().Count(s => s.EndsWith("Newer Brirodor version is availble")));
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void ReferenceBalancePromptKeepsTheAmountOnOkOnly()
        {
            Form1 f = App.Start();
            try
            {
                Label label = App.Get<Label>(f, "labelAccountReferenceBalance");
                // OK stores the amount, updates the label and writes the amount exactly as typed
                // to AllyReferenceBalance.txt.
                App.Dialogs(d => { App.Get<TextBox>(d, "textBoxAmount").Text = "12345.67"; App.Click(d, "buttonOK_Click"); }, () => App.Click(f, "labelAccountReferenceBalance_DoubleClick"));
                Assert.Equal(12345.67, f.acctData.ReferenceBalance);
                Assert.Contains("12,345.67", label.Text);
                Assert.Equal("12345.67", File.ReadAllText(Form1.PathData() + "AllyReferenceBalance.txt").Trim());

                // Cancel after typing 5 must leave the stored value and the label unchanged.
                App.Dialogs(d => { App.Get<TextBox>(d, "textBoxAmount").Text = "5"; App.Click(d, "buttonCancel_Click"); }, () => App.Click(f, "labelAccountReferenceBalance_DoubleClick"));
                Assert.Equal(12345.67, f.acctData.ReferenceBalance);
                Assert.Contains("12,345.67", label.Text);
            }
            finally { App.Stop(f); File.Delete(Form1.PathData() + "AllyReferenceBalance.txt"); }
        }
    }
}
