using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartLaysDownDataAndListsCatalog()
        {
            Form1 f = App.Start();
            try
            {
                Assert.True(File.Exists(Form1.PathData() + "trans.sq3"));
                Assert.True(File.Exists(Form1.PathData() + "MasterSymbolCatalog.csv"));
                DataGridView cat = App.Get<DataGridView>(f, "dataGridViewSymbolCatalog");
                Assert.True(cat.RowCount > 30);
                Assert.Equal("AAPL", cat[0, 0].Value);
                Assert.Equal(8, App.Get<TabControl>(f, "tabControlEditSellRule1").TabCount);
            }
            finally { App.Stop(f); }
        }
    }
}
