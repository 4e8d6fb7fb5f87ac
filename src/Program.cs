using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace Cyvanor
{
    public static class Program
    {
        /// <summary>
        /// The main entry point: lays down the first-run data, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Install();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// Does what an installer would: creates the data folder, the trade database from the
        /// shipped schema and the symbol catalog from the shipped copy, each only when missing.
        /// </summary>
        public static void Install()
        {
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Form1.PathData());
            if (!File.Exists(Form1.PathData() + "trans.sq3"))
            {
                SQLiteConnection con = new SQLiteConnection("Data Source=" + Form1.PathData() + "trans.sq3;Version=3;");
                con.Open();
                SQLiteCommand command = new SQLiteCommand(File.ReadAllText(shipped + "trans.sql"), con);
                command.ExecuteNonQuery();
                con.Close();
            }
            if (!File.Exists(Form1.PathData() + "MasterSymbolCatalog.csv"))
            {
                File.Copy(shipped + "MasterSymbolCatalog.csv", Form1.PathData() + "MasterSymbolCatalog.csv");
            }
        }
    }
}
