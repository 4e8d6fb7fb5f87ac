/*
 * Exercises the rule tabs: the global settings and the lettered buy and sell groups, each kept in
 * its own .dat file under PathData and written as soon as a control changes. Each test sets
 * controls, then reads the file back or switches groups to show persistence. It then drives the
 * defaults dialog through App.Dialogs, first declining and then taking a preset. The finally
 * blocks delete GlobalRule.dat, BuyRule_B.dat and SellRule_C.dat so the edited files are not left
 * behind.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    public class RulesTests
    {
        static string[] Lines(string file) { return File.ReadAllLines(Form1.PathData() + file); }

        /// <summary>
        /// Finds a combo item by its displayed text, so the tests do not depend on item positions;
        /// returns -1 if the text is absent.
        /// </summary>
        static int Item(ComboBox cb, string text) { return cb.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(text); }

        [Fact]
        public void GlobalTabValuesSurviveRestartAndDefaultsAsk()
        {
            Form1 f = App.Start();
            try
            {
                App.Get<TrackBar>(f, "trackBarGlobalSpeed").Value = 300;
                App.Get<NumericUpDown>(f, "numericUpDownGlobalBuyHoldOff").Value = 30;
                App.Get<NumericUpDown>(f, "numericUpDownGlobalMaxPositions").Value = 20;
                App.Get<NumericUpDown>(f, "numericUpDownGloablMaxDaySpend").Value = 2000;
                App.Get<NumericUpDown>(f, "numericUpDownGloabMaxPositionSpend").Value = 700;
                App.Get<ComboBox>(f, "comboBoxGlobalBuyLimitOrders").SelectedIndex = 0;
                App.Get<ComboBox>(f, "comboBoxGlobalSellLimitOrders").SelectedIndex = 11;
                ComboBox start = App.Get<ComboBox>(f, "comboBoxGlobalStartTab");
                start.SelectedIndex = Item(start, "Global");
                // A separate GlobalLogic reading the file shows that each control change was saved
                // without any save click.
                GlobalLogic g = new GlobalLogic(f);
                g.LoadFile();
                // The order-type combos are saved shifted down: index 0 is stored as -1 and index
                // 11 as 10. The Global start-tab entry is stored as 3.
                Assert.Equal(new[] { 300, 30, 20, 2000, 700, -1, 10, 3 }, new[] { g.Speed, g.HoldOffDays, g.MaxPositions, g.MaxDaySpend, g.MaxPositionSpend, g.BuyOrderType, g.SellOrderType, g.StartTab });
                App.Stop(f);

                f = App.Start();
                // The saved start tab makes the restarted form open on the global rules page.
                Assert.Equal("tabPageGlobalRules", App.Get<TabControl>(f, "tabControlMain").SelectedTab.Name);
                Assert.Equal(300, App.Get<TrackBar>(f, "trackBarGlobalSpeed").Value);
                // The label shows a speed value of 300 as a five-minute scan rate.
                Assert.Equal("Execution scan rate 5 minutes", App.Get<Label>(f, "labelGlobalRate").Text);
                Assert.Equal(700, App.Get<NumericUpDown>(f, "numericUpDownGloabMaxPositionSpend").Value);
                Assert.Equal(new[] { 0, 11 }, new[] { "comboBoxGlobalBuyLimitOrders", "comboBoxGlobalSellLimitOrders" }.Select(n => App.Get<ComboBox>(f, n).SelectedIndex));

                // Answering No to the defaults question leaves the file unchanged, with its speed
                // line still 300.
                var seen = App.Dialogs(d => App.Close(d, DialogResult.No), () => App.Click(f, "buttonGlobalDefaults_Click"));
                Assert.Contains(seen, s => s.Contains("Default Values"));
                Assert.Equal("300", Lines("GlobalRule.dat")[1]);
                // Answering Yes resets the controls and rewrites the file with the default values
                // at once.
                App.Dialogs(d => App.Close(d, DialogResult.Yes), () => App.Click(f, "buttonGlobalDefaults_Click"));
                Assert.Equal(120, App.Get<TrackBar>(f, "trackBarGlobalSpeed").Value);
                Assert.Equal(new[] { "120", "62", "15", "1500", "550", "5", "5", "3" }, Lines("GlobalRule.dat").Skip(1));
            }
            finally { App.Stop(f); File.Delete(Form1.PathData() + "GlobalRule.dat"); }
        }

        [Fact]
        public void BuyGroupsLoadTheirRuleSaveEachEditAndOfferDefaults()
        {
            Form1 f = App.Start();
            try
            {
                ComboBox group = App.Get<ComboBox>(f, "comboBoxBuyGroup");
                TextBox name = App.Get<TextBox>(f, "textBoxBuyName");
                NumericUpDown rsiMax = App.Get<NumericUpDown>(f, "numericUpDownBuyRsiRangeMax");
                // Index 1 is group B, so the edits below go to BuyRule_B.dat as each control
                // changes.
                group.SelectedIndex = 1;
                name.Text = "T9 B";
                rsiMax.Value = 55;
                ComboBox doji = App.Get<ComboBox>(f, "comboBoxBuyDoji");
                doji.SelectedIndex = Item(doji, "Open 1.00% gap up above yesterdays High");
                App.Get<CheckBox>(f, "checkBoxBuyEnable").Checked = true;
                string[] file = Lines("BuyRule_B.dat");
                // After its first line, the file holds the group letter, the enable flag and the
                // name.
                Assert.Equal(new[] { "B", "True", "T9 B" }, file.Skip(1).Take(3));
                Assert.Contains("55", file);
                // The enabled-groups label shows B in the second of six places.
                Assert.Matches("Enabled: .B....$", App.Get<Label>(f, "labelShowBuyGroupsEnabled").Text);

                // Switching away and back reloads the group from its file, so the edits must
                // reappear.
                group.SelectedIndex = 0;
                Assert.NotEqual("T9 B", name.Text);
                group.SelectedIndex = 1;
                Assert.Equal("T9 B", name.Text);
                Assert.Equal(55, rsiMax.Value);
                Assert.Equal(Item(doji, "Open 1.00% gap up above yesterdays High"), doji.SelectedIndex);

                var seen = App.Dialogs(d => App.Click(d, "buttonCancel_Click"), () => App.Click(f, "buttonBuyDefault_Click"));
                // The defaults dialog offers four choices, each numbered with an access key;
                // Cancel leaves every field as it was.
                Assert.Equal(4, System.Text.RegularExpressions.Regex.Matches(seen.Single(), "Default #&[1-4]").Count);
                Assert.Equal("T9 B", name.Text);
                // The stingy preset overwrites the name, the RSI maximum and the third moving
                // average.
                App.Dialogs(d => App.Click(d, "buttonStingy_Click"), () => App.Click(f, "buttonBuyDefault_Click"));
                Assert.Equal("Very Conservative", name.Text);
                Assert.Equal(60, rsiMax.Value);
                Assert.Equal("50 Day SMA", App.Get<ComboBox>(f, "comboBoxBuyMA3").Text);
            }
            finally { App.Stop(f); File.Delete(Form1.PathData() + "BuyRule_B.dat"); }
        }

        [Fact]
        public void SellGroupsLoadTheirRuleSaveEachEditAndOfferDefaults()
        {
            Form1 f = App.Start();
            try
            {
                ComboBox group = App.Get<ComboBox>(f, "comboBoxSellGroup");
                TextBox name = App.Get<TextBox>(f, "textBoxSellName");
                NumericUpDown days = App.Get<NumericUpDown>(f, "numericUpDownSellFirstProfitDays");
                // Index 2 is group C, saved to SellRule_C.dat.
                group.SelectedIndex = 2;
                name.Text = "T9 C";
                days.Value = 9;
                App.Get<CheckBox>(f, "checkBoxSellEnable").Checked = true;
                // After its first line, the sell file holds the letter, enable flag, name and
                // first-profit days.
                Assert.Equal(new[] { "C", "True", "T9 C", "9" }, Lines("SellRule_C.dat").Skip(1).Take(4));
                group.SelectedIndex = 0;
                // The label is checked while group A is selected, so it lists every enabled group,
                // not just the current one.
                Assert.Matches("Enabled: ..C...$", App.Get<Label>(f, "labelShowSellGroupsEnabled").Text);
                Assert.NotEqual("T9 C", name.Text);
                group.SelectedIndex = 2;
                Assert.Equal("T9 C", name.Text);
                Assert.Equal(9, days.Value);

                NumericUpDown rsi = App.Get<NumericUpDown>(f, "numericUpDownSellRSIPercent");
                rsi.Value = 2.5m;
                App.Dialogs(d => App.Click(d, "buttonCancel_Click"), () => App.Click(f, "buttonSellDefault_Click"));
                Assert.Equal("T9 C", name.Text);
                Assert.Equal(2.5m, rsi.Value);
                // The conservative preset replaces the name and sets the first-profit percentage
                // to 3.
                App.Dialogs(d => App.Click(d, "buttonConservative_Click"), () => App.Click(f, "buttonSellDefault_Click"));
                Assert.Equal("Floy", name.Text);
                Assert.Equal(3, App.Get<NumericUpDown>(f, "numericUpDownSellFirstProfitPercentage").Value);

                // Double-clicking the label steps through the groups and wraps from F to A.
                group.SelectedIndex = 5;
                // Group index 5 is F, and the label double-click steps on to the next group,
                // wrapping to index 0.
                App.Click(f, "labelShowSellGroupsEnabled_DoubleClick");
                Assert.Equal(0, group.SelectedIndex);
            }
            finally { App.Stop(f); File.Delete(Form1.PathData() + "SellRule_C.dat"); }
        }
    }
}
