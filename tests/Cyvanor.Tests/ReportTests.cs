/*
 * Checks the prospects report, the recent-report link, the report folder menu item and the web
 * links. App.Opened captures the path or URL each one hands to the desktop's opener instead of
 * launching it, and the test compares that value. The report test reuses ProspectsTests.Add and
 * deletes ProspectList.csv before and after.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>Prospects report, the Reports folder and the web links, each handed to the desktop's opener.</summary>
    public class ReportTests
    {
        [Fact]
        public void ReportWritesEnabledProspectsAndRecentReportReopensIt()
        {
            File.Delete(Form1.PathData() + "ProspectList.csv");
            Form1 f = App.Start();
            try
            {
                // Clicking the recent-report link before any report exists must not throw; nothing
                // else is asserted about it.
                App.Click(f, "labelProspectsRecentReport_Click");
                ProspectsTests.Add(f, "NV");
                ProspectsTests.Add(f, "MSFT");
                // Row 1 (MSFT) is disabled, so only NVDA reaches the report: two lines come before
                // the single data line.
                App.Get<DataGridView>(f, "dataGridViewProspects")[0, 1].Value = false;

                string opened = App.Opened(() => App.Click(f, "buttonProspectsReport_Click"));
                string report = App.Get<string>(f, "RecentRepotFqfn");
                Assert.StartsWith(Form1.PathReports() + "BrirodorProspectReport-", report);
                // The opener receives the report path with forward slashes.
                Assert.Equal(report.Replace('\\', '/'), opened);
                string[] lines = File.ReadAllLines(report);
                Assert.Equal(3, lines.Length);
                string[] v = lines[2].Split(',');
                Assert.Equal("NVDA", v[0]);

                Symbol s = new Symbol(f);
                s.Load("NVDA");
                // Column 9 is the 21-period RSI of the last bar, truncated to an int. The test
                // recomputes it from a freshly loaded Symbol.
                Assert.Equal((int)s.Ind.rsi(s.getLastIndex(), 21), int.Parse(v[9]));
                // Columns 14 to 17 sum to 100, to six decimal places.
                Assert.Equal(100, v.Skip(14).Take(4).Sum(x => double.Parse(x)), 6);
                Assert.Equal(opened, App.Opened(() => App.Click(f, "labelProspectsRecentReport_Click")));
                Assert.Equal(Form1.PathReports().Replace('\\', '/'), App.Opened(() => App.Get<ToolStripMenuItem>(f, "openReportFolderToolStripMenuItem").PerformClick()));
            }
            finally { App.Stop(f); File.Delete(Form1.PathData() + "ProspectList.csv"); }
        }

        [Fact]
        public void WebLinksTakeSymbolAndDescriptionOfSelectedRow()
        {
            Form1 f = App.Start();
            try
            {
                App.Get<TextBox>(f, "textBoxProspectSearch").Text = "MSFT";
                Assert.Equal("MSFT", App.Call(f, "getSlectedCatalogSymbol"));
                // Spaces in the description become plus signs, and the search link then escapes
                // each plus as %2B.
                Assert.Equal("Microsoft+Corporation", App.Call(f, "getSlectedCatalogDescription"));
                Assert.Equal("https://bing.com/search?q=Microsoft%2BCorporation", App.Opened(() => App.Call(f, "linkLabelDESCBing_LinkClicked", null, null)));
                Assert.Equal("https://finance.yahoo.com/chart/MSFT", App.Opened(() => App.Call(f, "linkLabelYahoo_LinkClicked", null, null)));
            }
            finally { App.Stop(f); }
        }
    }
}
