using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>Prospects tab: catalog search, the prospect list, its flags and groups, backtest refusals.</summary>
    public class ProspectsTests
    {
        static readonly string List = Form1.PathData() + "ProspectList.csv";

        static int Selected(Form1 f)
        {
            DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
            Assert.Equal(1, cat.SelectedRows.Count);
            return cat.SelectedRows[0].Index;
        }

        /// <summary>Types into the catalog search and adds the row found, as "+ Add Symbol" does.</summary>
        public static void Add(Form1 f, string search)
        {
            App.Get<TextBox>(f, "textBoxProspectSearch").Text = search;
            App.Click(f, "buttonProspectAddSym_Click");
        }

        /// <summary>Ticks a box of the prospects grid as a click does: an edit, then the content click.</summary>
        static void Tick(Form1 f, int col, int row, bool value)
        {
            DataGridView pros = App.Get<DataGridView>(f, "dataGridViewProspects");
            pros.CurrentCell = pros[col, row];
            pros.BeginEdit(false);
            ((IDataGridViewEditingCell)pros[col, row]).EditingCellFormattedValue = value;
            pros.NotifyCurrentCellDirty(true);
            App.Call(f, "dataGridViewProspects_CellContentClick", pros, new DataGridViewCellEventArgs(col, row));
        }

        [Fact]
        public void CatalogSearchFindsFirstNextAndClears()
        {
            Form1 f = App.Start();
            try
            {
                DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
                TextBox box = App.Get<TextBox>(f, "textBoxProspectSearch");
                // The search checks the first row too.
                box.Text = "A";
                Assert.Equal("AAPL", cat[0, Selected(f)].Value);
                box.Text = "NV";
                Assert.Equal("NVDA", cat[0, Selected(f)].Value);

                // Mixed case searches the descriptions too; Next moves on to the following match,
                // skipping none (NVIDIA and Intel stand next to each other).
                box.Text = "Corp";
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
            File.Delete(List);
            Form1 f = App.Start();
            try
            {
                DataGridView pros = App.Get<DataGridView>(f, "dataGridViewProspects");
                Add(f, "MSFT");
                App.Get<TextBox>(f, "textBoxProspectSearch").Text = "NV";
                App.Click(f, "dataGridViewSymbolCatalog_DoubleClick");
                Assert.Equal(new[] { "0;True;MSFT;True;ABCDEF;True;", "1;True;NVDA;True;ABCDEF;True;" }, File.ReadAllLines(List));

                // An enabled row is not removed.
                pros.Rows[0].Selected = true;
                var seen = App.Dialogs(d => App.Close(d), () => App.Click(f, "buttonProspectRemoveSym_Click"));
                Assert.Contains(seen, s => s.Contains("First uncheck the Enable[x] column on symbol: MSFT"));
                Assert.Equal(2, pros.RowCount);

                // Ticking saves at once.
                Tick(f, 0, 0, false);
                Tick(f, 2, 1, false);
                Assert.Equal(new[] { "0;False;MSFT;True;ABCDEF;True;", "1;True;NVDA;False;ABCDEF;True;" }, File.ReadAllLines(List));

                // The groups dialog puts the chosen letters into the cell.
                App.Dialogs(d =>
                {
                    App.Get<CheckBox>(d, "checkBoxGroupB").Checked = false;
                    App.Click(d, "buttonSave_Click");
                }, () => App.Call(f, "dataGridViewProspects_CellDoubleClick", pros, new DataGridViewCellEventArgs(3, 1)));
                Assert.Equal("ACDEF", pros[3, 1].Value);

                pros.Rows[0].Selected = true;
                App.Click(f, "buttonProspectRemoveSym_Click");
                Assert.Equal(1, pros.RowCount);
                Assert.Equal(new[] { "0;True;NVDA;False;ACDEF;True;" }, File.ReadAllLines(List));
                App.Stop(f);

                f = App.Start();
                pros = App.Get<DataGridView>(f, "dataGridViewProspects");
                Assert.Equal(1, pros.RowCount);
                Assert.Equal("NVDA", pros[1, 0].Value);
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
                App.Set(f, "TradeEngineRun", true);
                App.Click(f, "backtestToolStripMenuItem_Click");
                App.Set(f, "TradeEngineRun", false);
                Assert.Null(App.Get<BackTestDlg>(f, "BTWin"));

                pros[0, 0].Value = false;
                App.Click(f, "RMBacktestMenuClick");
                Assert.Null(App.Get<BackTestDlg>(f, "BTWin"));
            }
            finally { App.Stop(f); File.Delete(List); }
        }
    }
}
