using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>
    /// Prospects report and the web links. Both end in Process.Start, which has no desktop here:
    /// the report's hand-off throws, the links' own catch logs it.
    /// </summary>
    public class ReportTests
    {
        [Fact]
        public void ReportWritesEnabledProspectsAndRecentReportReopensIt()
        {
            File.Delete(Form1.PathData() + "ProspectList.csv");
            Form1 f = App.Start();
            try
            {
                App.Click(f, "labelProspectsRecentReport_Click");
                ProspectsTests.Add(f, "NV");
                ProspectsTests.Add(f, "MSFT");
                App.Get<DataGridView>(f, "dataGridViewProspects")[0, 1].Value = false;

                Assert.Throws<Win32Exception>(() => App.Click(f, "buttonProspectsReport_Click"));
                string report = App.Get<string>(f, "RecentRepotFqfn");
                Assert.StartsWith(Form1.PathReports() + "BrirodorProspectReport-", report);
                string[] lines = File.ReadAllLines(report);
                Assert.Equal(3, lines.Length);
                string[] v = lines[2].Split(',');
                Assert.Equal("NVDA", v[0]);

                Symbol s = new Symbol(f);
                s.Load("NVDA");
                Assert.Equal((int)s.Ind.rsi(s.getLastIndex(), 21), int.Parse(v[9]));
                Assert.Equal(100, v.Skip(14).Take(4).Sum(x => double.Parse(x)), 6);
                Assert.Throws<Win32Exception>(() => App.Click(f, "labelProspectsRecentReport_Click"));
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
                Assert.Equal("Microsoft+Corporation", App.Call(f, "getSlectedCatalogDescription"));
                string log = Form1.PathLogs() + "Log_Errors.txt";
                long before = File.Exists(log) ? new FileInfo(log).Length : 0;
                App.Call(f, "linkLabelDESCBing_LinkClicked", null, null);
                App.Call(f, "linkLabelYahoo_LinkClicked", null, null);
                Assert.True(new FileInfo(log).Length > before);
            }
            finally { App.Stop(f); }
        }
    }
}
