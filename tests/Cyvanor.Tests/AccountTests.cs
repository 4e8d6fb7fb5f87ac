/*
 * Drives the account features end to end. Each test starts a form with App.Start and sets up state
 * through the form's broker and account-data objects, or by writing straight into trans.sq3. It
 * then invokes private handlers by name and reads grids and labels back through reflection. Every
 * test closes its forms with App.Stop in a finally block, and the restart tests start a second
 * form to check what the first one stored. Grid cells are cast to string, so expected values are
 * written the way the grids display them.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Cyvanor.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Returns the first row whose cell in column col equals text; First throws when nothing
        /// matches, which fails the test, and a non-string cell value makes the cast throw.
        /// </summary>
        static DataGridViewRow Row(DataGridView g, int col, string text)
        {
            return g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[col].Value == text);
        }

        [Fact]
        public void RefreshFillsGridsFromTheBroker()
        {
            // With no arguments, Start points the form at the open-market host and writes the key
            // files before the form is built.
            Form1 f = App.Start();
            try
            {
                // Two market buys fill at the quote, a limit buy far below it stays open.
                f.allyApi.SubmitBuyOrder(3, "PEP", false, 0);
                // GE gets a market buy of 2 and a limit buy of 1 at 1.0; the orders checks below
                // expect one Filled row with quantity "2" and one Open row priced "1.00".
                f.allyApi.SubmitBuyOrder(2, "GE", false, 0);
                f.allyApi.SubmitBuyOrder(1, "GE", true, 1.0);
                XmlDocument h = new XmlDocument();
                // Only PEP is recorded locally, at the purchase price the broker reports; GE is
                // deliberately left without a stored buy, and the colour checks below depend on
                // that split.
                h.LoadXml(f.allyApi.xmlAccountHoldings());
                string pep = h.SelectSingleNode("//holding[instrument/sym='PEP']/purchaseprice").InnerText;
                f.acctData.DBInsertBuy("PEP", 3, f.U.StringToDouble(pep));

                // Handlers are invoked directly with a null sender, so they must not rely on it.
                App.Click(f, "buttonAccountRefresh_Click");

                DataGridView hold = App.Get<DataGridView>(f, "dataGridViewAccountHoldings");
                // Column 2 of the holdings grid holds the symbol.
                DataGridViewRow p = Row(hold, 2, "PEP"), g = Row(hold, 2, "GE");
                // PEP has a stored buy, so it is drawn blue without the prompt; GE has none, so it
                // stays black and column 0 asks for a right click.
                Assert.Equal(Color.Blue, p.DefaultCellStyle.ForeColor);
                Assert.NotEqual("Right Click", p.Cells[0].Value);
                Assert.Equal(Color.Black, g.DefaultCellStyle.ForeColor);
                Assert.Equal("Right Click", g.Cells[0].Value);
                // Column 1 is GE's quantity; only the filled market buy of 2 counts, not the open
                // limit order.
                Assert.Equal("2", g.Cells[1].Value);
                Assert.Contains("Account Holdings ( " + hold.RowCount + " )", App.Get<Label>(f, "labelAccountHoldings").Text);

                DataGridView orders = App.Get<DataGridView>(f, "dataGridViewAccountOrders");
                var ge = orders.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells[3].Value == "GE").ToList();
                Assert.Contains(ge, r => (string)r.Cells[6].Value == "Filled" && (string)r.Cells[1].Value == "Buy" && (string)r.Cells[2].Value == "2");
                Assert.Contains(ge, r => (string)r.Cells[6].Value == "Open" && ((string)r.Cells[4].Value).Contains("1.00"));
                // Open orders are counted from the grid rather than fixed, so the label check
                // holds whatever other orders the server returns.
                int open = orders.Rows.Cast<DataGridViewRow>().Count(r => ((string)r.Cells[6].Value).StartsWith("Open"));
                Assert.Equal("Pending/Orders ( " + open + " )", App.Get<Label>(f, "labelAccountsOrders").Text);

                DataGridView hist = App.Get<DataGridView>(f, "dataGridViewAccountHistory");
                DataGridViewRow hp = Row(hist, 3, "PEP");
                Assert.Equal("Buy", hp.Cells[1].Value);
                // A buy's amount in the history grid carries a leading minus.
                Assert.StartsWith("-", (string)hp.Cells[4].Value);

                DataGridView acct = App.Get<DataGridView>(f, "dataGridViewAccount");
                // acct[0, 0] is column 0, row 0; the "$" is stripped before parsing, and the
                // comparison allows 2 decimal places.
                Assert.Equal(f.acctData.TotalBalance, f.U.StringToDouble(((string)acct[0, 0].Value).Replace("$", "")), 2);
                Assert.Contains("#38001234", App.Get<Label>(f, "labelAccountAllyAcctNum").Text);
                // The top line starts with TotalBalance minus ReferenceBalance, with "+" prefixed
                // only when that difference is zero or positive.
                double dol = f.acctData.TotalBalance - f.acctData.ReferenceBalance;
                Assert.StartsWith((dol >= 0 ? "+" : "") + f.U.DollarComma(dol.ToString()), App.Get<Label>(f, "labelAccountTopLine").Text);
                DataGridView m12 = App.Get<DataGridView>(f, "dataGridView12Month");
                // Rows are months with January at index 0, so this reads the current month, which
                // must be non-zero after the buys above.
                Assert.NotEqual("0", m12[1, DateTime.Now.Month - 1].Value);

                // Double-clicking a grid writes its CSV report (and hands it to the desktop).
                foreach (string[] x in new[] { new[] { "dataGridViewAccount", "Account" }, new[] { "dataGridViewAccountHoldings", "Holdings" },
                    new[] { "dataGridViewAccountOrders", "Orders" }, new[] { "dataGridViewAccountHistory", "History" } })
                {
                    // The report is deleted first so the line count reads only the new file; the
                    // path is compared with forward slashes because that is how the opener log
                    // records it.
                    string file = Form1.PathReports() + "Brirodor-" + x[1] + ".csv";
                    File.Delete(file);
                    Assert.Equal(file.Replace('\\', '/'), App.Opened(() => App.Click(f, x[0] + "_DoubleClick")));
                    // The written file must hold exactly two lines more than the grid has rows.
                    Assert.Equal(App.Get<DataGridView>(f, x[0]).RowCount + 2, File.ReadAllLines(file).Length);
                }
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void HoldingDatesAndQuotePopups()
        {
            Form1 f = App.Start();
            try
            {
                // Two separate buys of 1 and 2 shares; the dates popup must list each one on its
                // own line.
                f.allyApi.SubmitBuyOrder(1, "KR", false, 0);
                f.allyApi.SubmitBuyOrder(2, "KR", false, 0);
                App.Click(f, "buttonAccountRefresh_Click");
                DataGridView hold = App.Get<DataGridView>(f, "dataGridViewAccountHoldings");
                // Selecting the KR row gives the context-menu handler below a holding to act on.
                Row(hold, 2, "KR").Selected = true;
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // Assert.Single fails if the handler showed no dialog or more than one, and
                // otherwise returns that dialog's recorded text.
                string dates = Assert.Single(App.Dialogs(d => App.Close(d), () => App.Click(f, "RMAH_ViewDatesClick")));
                Assert.Contains(today + " Buy 1.0 share of KR for $", dates);
                Assert.Contains(today + " Buy 2.0 share of KR for $", dates);

                string q = Assert.Single(App.Dialogs(d => App.Close(d), () => App.Click(f, "RMAH_AllyQuoteClick")));
                foreach (string s in new[] { "KR", "Open ", "Close ", "High ", "Low  ", "Beta ", "52 Wk Low  $", "Low Date 20", "52 Wk High $", "High Date 20", "Range $" })
                    Assert.Contains(s, q);
                // The increase from the 52-week low to the high, in percent of the low, per day.
                Func<string, string> after = k => q.Substring(q.IndexOf(k) + k.Length).Split('\n')[0];
                double lo = double.Parse(after("52 Wk Low  $")), hi = double.Parse(after("52 Wk High $"));
                // Prefixing "\nDays " matches the label at the start of a line rather than the
                // "Days " inside "Percentage Increase/Days ". Example: low 40, high 50 over 200
                // days gives (10 / 40 × 100) / 200 = 0.125, shown as "0.125".
                Assert.Equal(((hi - lo) / lo * 100 / int.Parse(after("\nDays "))).ToString("N3"), after("Percentage Increase/Days "));

                DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
                cat.Rows[0].Selected = true;
                // The catalog popup must begin with the selected symbol from cell [0, 0], then a
                // blank line, then "Open ".
                Assert.Contains(cat[0, 0].Value + "\n\nOpen ", Assert.Single(App.Dialogs(d => App.Close(d), () => App.Click(f, "RMMC_AllyQuoteClick"))));
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void MonthGridAndHoldingDateReadTheTransactions()
        {
            Form1 f = App.Start();
            // One connection string serves both the inserts and the cleanup in finally.
            string db = "Data Source=" + Form1.PathData() + "trans.sq3;Version=3;";
            // add writes a single trans row: symbol, buy time, quantity, then fixed values for the
            // middle columns, sell time and sold count. Each call opens its own connection, so the
            // row is committed before the form reads the table.
            Action<string, string, int, string, int> add = (sym, buy, n, sell, sold) =>
            {
                using (SQLiteConnection con = new SQLiteConnection(db))
                {
                    con.Open();
                    SQLiteCommand c = new SQLiteCommand("INSERT INTO trans VALUES(@s, @b, @n, 5, '0', '0', '', @d, @k, 6, 0)", con);
                    c.Parameters.AddWithValue("@s", sym);
                    c.Parameters.AddWithValue("@b", buy);
                    c.Parameters.AddWithValue("@n", n);
                    c.Parameters.AddWithValue("@d", sell);
                    c.Parameters.AddWithValue("@k", sold);
                    c.ExecuteNonQuery();
                }
            };
            try
            {
                DataGridView m12 = App.Get<DataGridView>(f, "dataGridView12Month");
                // jan parses row 0 (January) of a column after removing "$" and spaces.
                Func<int, double> jan = col => f.U.StringToDouble(((string)m12[col, 0].Value).Replace("$", "").Replace(" ", ""));
                f.acctData.Populate12month(m12);
                // A baseline is taken first, so the checks measure only what the inserted row
                // adds, whatever trades already exist.
                double[] before = { jan(1), jan(2), jan(3) };

                // 10 bought at 5 on January 31st, 4 of them sold at 6 that afternoon: $4 realized.
                int y = DateTime.Now.Year;
                add("ZZJAN", y + "-01-31 10:00:00", 10, y + "-01-31 15:00:00", 4);
                f.acctData.Populate12month(m12);
                // One row adds 1 to columns 1 and 2, and 4 × (6 − 5) = 4 realized to column 3,
                // compared to 2 decimals.
                Assert.Equal(before[0] + 1, jan(1));
                Assert.Equal(before[1] + 1, jan(2));
                Assert.Equal(before[2] + 4, jan(3), 2);

                // Sold in 2020, bought again and still held: owned today.
                add("ZZHLD", "2020-01-02 10:00:00", 5, "2020-02-03 10:00:00", 5);
                // The second lot has a sold count of 0, so it is still held; the most recent owned
                // date must therefore be today, not the earlier sale.
                add("ZZHLD", "2021-03-01 10:00:00", 5, "1980-01-01", 0);
                Assert.Equal(DateTime.Now.Date, f.acctData.MostRecentOwnedDateOfSym("ZZHLD").Date);
            }
            finally
            {
                using (SQLiteConnection con = new SQLiteConnection(db))
                {
                    con.Open();
                    // Removes only this test's symbols, and runs even when an assertion above
                    // failed.
                    new SQLiteCommand("DELETE FROM trans WHERE symbol IN ('ZZJAN', 'ZZHLD')", con).ExecuteNonQuery();
                }
                App.Stop(f);
            }
        }

        [Fact]
        public void ReferenceBalanceAndDateAreKeptAcrossRestart()
        {
            Form1 f = App.Start();
            try
            {
                double before = f.acctData.ReferenceBalance;
                // Cancelling the prompt must leave the reference balance unchanged.
                App.Dialogs(d => App.Close(d, DialogResult.Cancel), () => App.Click(f, "labelAccountReferenceBalance_DoubleClick"));
                Assert.Equal(before, f.acctData.ReferenceBalance);

                // The amount is typed into the dialog's text box and OK is pressed through its own
                // handler.
                App.Dialogs(d => { d.Controls.Find("textBoxAmount", true)[0].Text = "12345.50"; App.Click(d, "buttonOK_Click"); },
                    () => App.Click(f, "labelAccountReferenceBalance_DoubleClick"));
                Assert.Equal(12345.50, f.acctData.ReferenceBalance);
                // The label shows the amount with a thousands separator.
                Assert.Contains("12,345.50", App.Get<Label>(f, "labelAccountReferenceBalance").Text);
                double dol = f.acctData.TotalBalance - 12345.50;
                Assert.StartsWith((dol >= 0 ? "+" : "") + f.U.DollarComma(dol.ToString()), App.Get<Label>(f, "labelAccountTopLine").Text);

                // The picker value is set here and read back by the second form below.
                App.Get<DateTimePicker>(f, "dateTimePickerAccountRefDate").Value = new DateTime(2024, 3, 15);
            }
            finally { App.Stop(f); }

            // A fresh form must show both the balance and the date the first form kept.
            f = App.Start();
            try
            {
                Assert.Equal(12345.50, f.acctData.ReferenceBalance);
                Assert.Equal(new DateTime(2024, 3, 15), App.Get<DateTimePicker>(f, "dateTimePickerAccountRefDate").Value.Date);
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void MarketClockFollowsTheBroker()
        {
            Form1 f = App.Start();
            try
            {
                Label clock = App.Get<Label>(f, "labelMarketClock");
                // The default host reports an open market: green label and IsMarketOpen true.
                Assert.Contains("Status: open", clock.Text);
                Assert.Equal(Color.Green, clock.BackColor);
                Assert.True(f.allyApi.IsMarketOpen());
            }
            finally { App.Stop(f); }

            // App.Closed is the next port up; there the label must read closed on dark red.
            f = App.Start(App.Closed);
            try
            {
                Label clock = App.Get<Label>(f, "labelMarketClock");
                Assert.Contains("Status: closed", clock.Text);
                Assert.Contains("Market is closed.", clock.Text);
                Assert.Equal(Color.DarkRed, clock.BackColor);
                Assert.False(f.allyApi.IsMarketOpen());
            }
            finally { App.Stop(f); }
        }
    }
}
