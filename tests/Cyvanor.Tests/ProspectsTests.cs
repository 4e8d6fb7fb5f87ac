/*
 * Drives the Prospects tab of a started Form1 through App helpers that read private controls by
 * name and call event handlers directly. The tests cover catalog search with its First, Next and
 * Clear buttons, adding and removing prospect rows, ticking flag cells, the groups dialog, and the
 * backtest window. Tests that touch the prospect list delete ProspectList.csv before starting and
 * again in finally, so each starts with an empty list and leaves no file behind. Saved rows are
 * checked line by line in that file, and a second App.Start reloads it to show the values persist.
 * Add is also used by ReportTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>Prospects tab: catalog search, the prospect list, its flags and groups, the backtest chart and its refusals.</summary>
    public class ProspectsTests
    {
        /// <summary>
        /// The prospect list file the form rewrites on each change. Its lines are
        /// semicolon-separated with the row index first, for example
        /// "0;True;MSFT;True;ABCDEF;True;".
        /// </summary>
        static readonly string List = Form1.PathData() + "ProspectList.csv";

        /// <summary>
        /// Returns the index of the catalog row the search selected. It fails the test unless
        /// exactly one row is selected, so every search assertion also checks that the selection is
        /// single.
        /// </summary>
        static int Selected(Form1 f)
        {
            DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
            Assert.Equal(1, cat.SelectedRows.Count);
            return cat.SelectedRows[0].Index;
        }

        /// <summary>Types into the catalog search and adds the row found, as "+ Add Symbol" does.</summary>
        public static void Add(Form1 f, string search)
        {
            // Setting Text alone runs the search and selects the matching catalog row; the add
            // handler then takes that selected row.
            App.Get<TextBox>(f, "textBoxProspectSearch").Text = search;
            App.Click(f, "buttonProspectAddSym_Click");
        }

        /// <summary>Ticks a box of the prospects grid as a click does: an edit, then the content click.</summary>
        static void Tick(Form1 f, int col, int row, bool value)
        {
            DataGridView pros = App.Get<DataGridView>(f, "dataGridViewProspects");
            // The cell must be current before BeginEdit, because editing acts on the current cell.
            pros.CurrentCell = pros[col, row];
            // Putting the new value into the editing cell and marking it dirty gives the grid the
            // same state as a user click, before the content-click handler runs.
            pros.BeginEdit(false);
            ((IDataGridViewEditingCell)pros[col, row]).EditingCellFormattedValue = value;
            pros.NotifyCurrentCellDirty(true);
            // The handler is called directly because setting the value in code does not raise the
            // content click.
            App.Call(f, "dataGridViewProspects_CellContentClick", pros, new DataGridViewCellEventArgs(col, row));
        }

        [Fact]
        public void CatalogSearchFindsFirstNextAndClears()
        {
            // The finally block passes the form to App.Stop even when an assertion throws.
            Form1 f = App.Start();
            try
            {
                DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
                TextBox box = App.Get<TextBox>(f, "textBoxProspectSearch");
                // The search checks the first row too.
                box.Text = "A";
                // "A" selects row 0 (AAPL), which shows the search starts at the first row rather
                // than after the current one.
                Assert.Equal("AAPL", cat[0, Selected(f)].Value);
                box.Text = "NV";
                Assert.Equal("NVDA", cat[0, Selected(f)].Value);

                // Mixed case searches the descriptions too; Next moves on to the following match,
                // skipping none (NVIDIA and Intel stand next to each other).
                box.Text = "Corp";
                // The first match is kept so the test can check that First returns to it after
                // Next has moved twice.
                int first = Selected(f);
                Assert.Equal("MSFT", cat[0, first].Value);
                App.Click(f, "buttonProspectSearchNext_Click");
                Assert.Equal("NVDA", cat[0, Selected(f)].Value);
                App.Click(f, "buttonProspectSearchNext_Click");
                Assert.Equal("INTC", cat[0, Selected(f)].Value);
                App.Click(f, "buttonProspectSearchFirst_Click");
                Assert.Equal(first, Selected(f));

                // A single lower-case letter is too short for a description search.
                box.Text = "i";
                // The selection stays where the "Corp" search left it, so "i" made no new match.
                Assert.Equal(first, Selected(f));
                App.Click(f, "buttonProspectSearchClear_Click");
                Assert.Equal("", box.Text);
                Assert.Equal("", App.Get<Label>(f, "labelProspectSearchInfo").Text);
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void ProspectsAddTickGroupRemoveAndSurviveRestart()
        {
            // Deleting the list first makes the row indexes start at 0, so the file holds only
            // what this test adds.
            File.Delete(List);
            Form1 f = App.Start();
            try
            {
                DataGridView pros = App.Get<DataGridView>(f, "dataGridViewProspects");
                Add(f, "MSFT");
                App.Get<TextBox>(f, "textBoxProspectSearch").Text = "NV";
                // Double-clicking the catalog adds the row the search selected, the same way the
                // Add button does.
                App.Click(f, "dataGridViewSymbolCatalog_DoubleClick");
                // Each add is saved at once, with both flags True and all six groups ABCDEF.
                Assert.Equal(new[] { "0;True;MSFT;True;ABCDEF;True;", "1;True;NVDA;True;ABCDEF;True;" }, File.ReadAllLines(List));

                // An enabled row is not removed.
                pros.Rows[0].Selected = true;
                // App.Dialogs closes every dialog shown during the click and returns their texts,
                // so the refusal message can be checked.
                var seen = App.Dialogs(d => App.Close(d), () => App.Click(f, "buttonProspectRemoveSym_Click"));
                Assert.Contains(seen, s => s.Contains("First uncheck the Enable[x] column on symbol: MSFT"));
                Assert.Equal(2, pros.RowCount);

                // Ticking saves at once.
                Tick(f, 0, 0, false);
                Tick(f, 2, 1, false);
                // Column 0 is Enable and column 2 the first flag; in the file they are the second
                // and fourth fields, which turned False for row 0 and row 1.
                Assert.Equal(new[] { "0;False;MSFT;True;ABCDEF;True;", "1;True;NVDA;False;ABCDEF;True;" }, File.ReadAllLines(List));

                // The groups dialog puts the chosen letters into the cell.
                App.Dialogs(d =>
                {
                    App.Get<CheckBox>(d, "checkBoxGroupB").Checked = false;
                    App.Click(d, "buttonSave_Click");
                }, () => App.Call(f, "dataGridViewProspects_CellDoubleClick", pros, new DataGridViewCellEventArgs(3, 1)));
                Assert.Equal("ACDEF", pros[3, 1].Value);

                // Row 0 is disabled by now, so removal goes ahead, and the remaining row is
                // renumbered to index 0 in the file.
                pros.Rows[0].Selected = true;
                App.Click(f, "buttonProspectRemoveSym_Click");
                Assert.Equal(1, pros.RowCount);
                Assert.Equal(new[] { "0;True;NVDA;False;ACDEF;True;" }, File.ReadAllLines(List));
                // Stopping and starting again reloads the list from the file, which shows the
                // edits survive a restart.
                App.Stop(f);

                f = App.Start();
                pros = App.Get<DataGridView>(f, "dataGridViewProspects");
                Assert.Equal(1, pros.RowCount);
                Assert.Equal("NVDA", pros[1, 0].Value);
                // Grid columns 0, 2 and 4 are Enable and the two flags. Their formatted values
                // match the saved line: True, False, True.
                Assert.Equal(new object[] { true, false, true }, new[] { pros[0, 0], pros[2, 0], pros[4, 0] }.Select(c => c.FormattedValue));
            }
            finally { App.Stop(f); File.Delete(List); }
        }

        [Fact]
        public void BacktestIsRefusedWhileEngineRunsOrRowIsDisabled()
        {
            File.Delete(List);
            Form1 f = App.Start();
            try
            {
                DataGridView pros = App.Get<DataGridView>(f, "dataGridViewProspects");
                Add(f, "MSFT");
                // TradeEngineRun is set only around the menu click, so the refusal depends on that
                // field alone; no backtest window (BTWin) is created.
                App.Set(f, "TradeEngineRun", true);
                App.Click(f, "backtestToolStripMenuItem_Click");
                App.Set(f, "TradeEngineRun", false);
                Assert.Null(App.Get<BackTestDlg>(f, "BTWin"));

                // Setting Enable to false directly in the grid is enough for the right-click
                // backtest to refuse the row.
                pros[0, 0].Value = false;
                App.Click(f, "RMBacktestMenuClick");
                Assert.Null(App.Get<BackTestDlg>(f, "BTWin"));
            }
            finally { App.Stop(f); File.Delete(List); }
        }

        [Fact]
        public void BacktestChartDrawsHistoryMarksTradesAndInfoFollowsMouse()
        {
            File.Delete(List);
            Form1 f = App.Start();
            BackTestDlg bt = null;
            try
            {
                Add(f, "MSFT");
                // Enabling and saving the first buy and sell rules lets the backtest produce
                // trades. The finally block disables and saves both again.
                f.buyLogic[0].Enable = f.sellLogic[0].Enable = true;
                f.buyLogic[0].SaveFile();
                f.sellLogic[0].SaveFile();
                DataGridView pros = App.Get<DataGridView>(f, "dataGridViewProspects");
                // Double-clicking the symbol column opens the backtest window; Assert.Empty proves
                // no message box came up on the way.
                Assert.Empty(App.Dialogs(d => App.Close(d), () => App.Call(f, "dataGridViewProspects_CellDoubleClick", pros, new DataGridViewCellEventArgs(1, 0))));
                bt = App.Get<BackTestDlg>(f, "BTWin");
                Chart chart = App.Get<Chart>(bt, "chartU");

                // One candle (high, low, open, close) per day of the price file in the window 2018-01-01..2020-01-01.
                string[][] days = File.ReadLines(Form1.PathHistoric() + "Stock_MSFT_.csv").Skip(1).Select(l => l.Split(','))
                    .Where(c => string.Compare(c[0], "2018-01-01") >= 0 && string.Compare(c[0], "2020-01-01") <= 0).ToArray();
                // The price file rows are filtered by comparing their leading ISO date text, which
                // sorts in the same order as the dates.
                DataPoint[] points = chart.Series["ohlc"].Points.ToArray();
                Assert.True(days.Length > 500);
                // Each candle's YValues are file columns 2, 3, 4 and 1. Given the info label's
                // mapping below (date, open, high, low, close, volume), that order is high, low,
                // open, close.
                for (int i = 0; i < days.Length; i++)
                    Assert.Equal(new[] { days[i][2], days[i][3], days[i][4], days[i][1] }.Select(double.Parse), points[i].YValues);
                Assert.Equal(days.Length, chart.Series["volume"].Points.Count);

                // The buys and sells are marked after the candles and summed up.
                Assert.True(points.Length > days.Length && chart.Annotations.Count == points.Length - days.Length);
                // The trade markers come after the candles in the ohlc series, one annotation for
                // each extra point, so the extra point count equals the annotation count.
                Assert.Contains("Trades", App.Get<Label>(bt, "labelPL").Text);

                // The mouse over candle 300 shows that bar.
                Axis x = chart.ChartAreas["aOhlc"].AxisX;
                // Two pixel-to-value conversions give the axis origin and step, and inverting them
                // turns candle 300's X value into a pixel. For example, if pixel 0 is value 100
                // and pixel 1 is 100.5, an X value of 250 lands at pixel 300.
                double v0 = x.PixelPositionToValue(0), v1 = x.PixelPositionToValue(1);
                int px = (int)Math.Round((points[300].XValue - v0) / (v1 - v0));
                // Only the first three lines of the info label are compared: volume is formatted
                // with N0 and the prices with N2.
                App.Call(bt, "chartU_MouseMove", chart, new MouseEventArgs(MouseButtons.None, 0, px, 100, 0));
                string[] bar = days[300];
                Assert.Equal(string.Format("Date: {0}       Volume: {1:N0}\nOpen: ${2:N2}   Close:  ${3:N2}\nHigh: ${4:N2}   Low:    ${5:N2}",
                    bar[0], double.Parse(bar[5]), double.Parse(bar[4]), double.Parse(bar[1]), double.Parse(bar[2]), double.Parse(bar[3])),
                    string.Join("\n", App.Get<Label>(bt, "labelInfo1").Text.Split('\n').Take(3)));
                Assert.StartsWith("RSI(14) ", App.Get<Label>(bt, "labelInfo2").Text);

                // Another span and start redraw the window: "1 Month" from June 2019 is 2019-06-01..2019-07-01.
                App.Get<ComboBox>(bt, "comboBoxTimeSpan").SelectedIndex = 0;
                // Index 0 of the span list is the one-month span, and a mid-month start draws from
                // the first of that month to the first of the next.
                App.Get<DateTimePicker>(bt, "dateTimePickerStart").Value = new DateTime(2019, 6, 15);
                // The upper bound is the day after the first of the next month, so a row dated on
                // that first is counted too, matching the window's inclusive end.
                int june = File.ReadLines(Form1.PathHistoric() + "Stock_MSFT_.csv").Count(l => string.Compare(l, "2019-06-01") >= 0 && string.Compare(l, "2019-07-02") < 0);
                Assert.Equal("MSFT  (" + june + " days)", chart.Titles[0].Text);
            }
            finally
            {
                f.buyLogic[0].Enable = f.sellLogic[0].Enable = false;
                f.buyLogic[0].SaveFile();
                f.sellLogic[0].SaveFile();
                // The backtest window is closed only if it was opened, and before the form is
                // stopped.
                if (bt != null) bt.CloseIt();
                App.Stop(f);
                File.Delete(List);
            }
        }
    }
}
