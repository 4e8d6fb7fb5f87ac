/*
 * Checks the Setup tab's two key forms: the broker's five fields and the price-data key. The form
 * trims the values, saves them to files under PathData, then tests them and writes the result
 * text. A failed broker test makes Account Refresh send the user to the Setup tab and leave the
 * grid empty, while a passing test lets Refresh fill it. The price-data key file is written back
 * in finally.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    public class SetupTests
    {
        /// <summary>
        /// Fills the five broker fields in the order the keys file stores them.
        /// </summary>
        static void Type(Form1 f, string ck, string cs, string at, string asecret, string acct)
        {
            App.Get<TextBox>(f, "textBoxAllyConsumerKey").Text = ck;
            App.Get<TextBox>(f, "textBoxAllyConsumerSecret").Text = cs;
            App.Get<TextBox>(f, "textBoxAllyOAuthToken").Text = at;
            App.Get<TextBox>(f, "textBoxAllyOAuthSecret").Text = asecret;
            App.Get<TextBox>(f, "textBoxAllyAccountNumber").Text = acct;
        }

        [Fact]
        public void AllySaveValidatesAndWrongSecretRefusesRefresh()
        {
            Form1 f = App.Start();
            try
            {
                TextBox result = App.Get<TextBox>(f, "textBoxAllyApiTest");
                // The spaces around the consumer key and the account number are trimmed before
                // saving, and the wrong secret gets a 401 reply.
                Type(f, " CYVANORTESTCONSUMERKEY ", "WRONGSECRET", "CYVANORTESTOAUTHTOKEN", "CYVANORTESTOAUTHSECRET", "38001234 ");
                App.Click(f, "buttonAllySave_Click");
                Assert.StartsWith("Failed!", result.Text);
                Assert.Contains("401", result.Text);
                Assert.Equal("CYVANORTESTCONSUMERKEY", App.Get<TextBox>(f, "textBoxAllyConsumerKey").Text);
                Assert.Equal(new[] { "CYVANORTESTCONSUMERKEY", "WRONGSECRET", "CYVANORTESTOAUTHTOKEN", "CYVANORTESTOAUTHSECRET", "38001234" },
                    File.ReadAllLines(Form1.PathData() + "MyAllyApiKeys.txt"));

                // hasPassed is false now: Refresh sends the user to Setup and leaves the grids alone.
                DataGridView acct = App.Get<DataGridView>(f, "dataGridViewAccount");
                // The grid is cleared and tab 0 selected, so any row added or any tab change below
                // comes from Refresh.
                acct.Rows.Clear();
                App.Get<TabControl>(f, "tabControlMain").SelectedIndex = 0;
                App.Click(f, "buttonAccountRefresh_Click");
                Assert.Equal(0, acct.RowCount);
                Assert.Equal(6, App.Get<TabControl>(f, "tabControlMain").SelectedIndex);

                Type(f, "CYVANORTESTCONSUMERKEY", "CYVANORTESTCONSUMERSECRET", "CYVANORTESTOAUTHTOKEN", "CYVANORTESTOAUTHSECRET", "38001234");
                App.Click(f, "buttonAllySave_Click");
                Assert.StartsWith("[[Passed]]", result.Text);
                App.Click(f, "buttonAccountRefresh_Click");
                // With passing keys, Refresh fills one account row.
                Assert.Equal(1, acct.RowCount);

                // "#" lists the broker's accounts with name and value.
                var seen = App.Dialogs(d => App.Close(d), () => App.Click(f, "buttonAllyAccountNumber_Click"));
                // The account dialog shows the account number, its type and a dollar value.
                Assert.Contains("#38001234  Individual   $ ", Assert.Single(seen));
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void TiingoSaveWritesKeyAndChecksIntegrity()
        {
            Form1 f = App.Start();
            try
            {
                TextBox key = App.Get<TextBox>(f, "textBoxTiingoKey");
                TextBox result = App.Get<TextBox>(f, "textBoxTiingoApiTest");
                key.Text = "0123456789abcdef";
                App.Click(f, "buttonTiingoSave_Click");
                // A 16-character key fails the integrity check.
                Assert.Equal("Failed!", result.Text);

                // A 40-character key with a trailing space is trimmed, passes, and is written to
                // the file.
                key.Text = "0123456789abcdef0123456789abcdef01234567 ";
                App.Click(f, "buttonTiingoSave_Click");
                Assert.StartsWith("[[PassedIntegrityCheck]]", result.Text);
                Assert.Equal("0123456789abcdef0123456789abcdef01234567", File.ReadAllText(Form1.PathData() + "MyTiingoApiKey.txt").Trim());

                key.Text = "0123456789abcdef0123456789abcdef0123456X";
                App.Click(f, "buttonTiingoSave_Click");
                // A key of the same length ending in X gives a different, lower-case failure text.
                Assert.StartsWith("failed", result.Text);
            }
            finally
            {
                // Writes the passing 40-character key back, so the file is in that state after the
                // test.
                File.WriteAllText(Form1.PathData() + "MyTiingoApiKey.txt", "0123456789abcdef0123456789abcdef01234567\n");
                App.Stop(f);
            }
        }
    }
}
