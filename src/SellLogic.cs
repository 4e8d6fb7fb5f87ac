/*
 * Holds one group's sell-rule thresholds and stores them in a text file with one value per line,
 * named by the group letter and kept in the data folder. The constructor sets defaults. LoadFile
 * overwrites them from the file when its first line matches the format tag. SaveFile writes the
 * same fields in the order LoadFile reads them back. CopyFrom duplicates every field, group letter
 * included, so a copy loads and saves the same file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Cyvanor
{
    public class SellLogic
    {
        /// <summary>
        /// Written as the first line of each rule file. LoadFile reads the remaining lines only on
        /// an exact match, so a file with any other first line leaves the current values untouched.
        /// </summary>
        private const string formatID = "SL130C13#15";

        /// <summary>
        /// Enable stays false and Name null until LoadFile or CopyFrom sets them, because the
        /// constructor leaves both unset.
        /// </summary>
        public bool Enable;
        public string Name;
        public int FirstProfitDays;
        public double FirstProfitPercentage;
        public int NextProfitDays;
        public double NextProfitPercentage;
        public double FinalProfitPercentage;
        public double SpikeUpPercentage;
        public double SpikeProfitPercentage;
        public double TrackAfterPrecentage;
        public double TrackDropPercentage;
        public int FirstLossDays;
        public double FirstLossPercentage;
        public int NextLossDays;
        public double NextLossPercentage;
        public double FinalLossPercentage;
        public double RSIPercentage;
        public int RSIAbove;
        public double BollPercentage;
        public int Bollinger;

        private Utils U = new Utils();
        /// <summary>
        /// Picks the file: group 'A' reads and writes SellRule_A.dat, and the letter is also stored
        /// as the file's second line.
        /// </summary>
        public char SellGroupChar = 'A';
        /// <summary>
        /// Replaced by the data folder path at the start of SaveFile and LoadFile, before any use.
        /// </summary>
        private string path = "//:;;\"";

        public SellLogic()
        {
            FirstProfitDays = 5;
            FirstProfitPercentage = 5.0;
            NextProfitDays = 20;
            NextProfitPercentage = 15.0;
            FinalProfitPercentage = 17.0;

            SpikeUpPercentage = 9.5;
            SpikeProfitPercentage = 6.0;
            TrackAfterPrecentage = 12.0;
            TrackDropPercentage = 3.0;

            FirstLossDays = 5;
            FirstLossPercentage = 2.0;
            NextLossDays = 14;
            NextLossPercentage = 3.0;
            FinalLossPercentage = 4.0;

            RSIPercentage = 1.5;
            RSIAbove = 75;

            Bollinger = 0;
            BollPercentage = 1.75;
        }

        public void CopyFrom(SellLogic src)
        {
            path = src.path;
            SellGroupChar = src.SellGroupChar;
            Enable = src.Enable;
            Name = src.Name;
            FirstProfitDays = src.FirstProfitDays;
            FirstProfitPercentage = src.FirstProfitPercentage;
            NextProfitDays = src.NextProfitDays;
            NextProfitPercentage = src.NextProfitPercentage;
            FinalProfitPercentage = src.FinalProfitPercentage;
            SpikeUpPercentage = src.SpikeUpPercentage;
            SpikeProfitPercentage = src.SpikeProfitPercentage;
            TrackAfterPrecentage = src.TrackAfterPrecentage;
            TrackDropPercentage = src.TrackDropPercentage;
            FirstLossDays = src.FirstLossDays;
            FirstLossPercentage = src.FirstLossPercentage;
            NextLossDays = src.NextLossDays;
            NextLossPercentage = src.NextLossPercentage;
            FinalLossPercentage = src.FinalLossPercentage;
            RSIPercentage = src.RSIPercentage;
            RSIAbove = src.RSIAbove;
            Bollinger = src.Bollinger;
            BollPercentage = src.BollPercentage;
        }

        /// <summary>
        /// Overwrites the group's file. Writing stops at the first error, which is shown in a
        /// message box.
        /// </summary>
        public void SaveFile()
        {
            path = Form1.PathData();

            StreamWriter wr = null;

            try
            {
                wr = new StreamWriter(path + "SellRule_" + SellGroupChar.ToString() + ".dat");

                wr.WriteLine(formatID);
                wr.WriteLine(SellGroupChar);
                wr.WriteLine(Enable);
                wr.WriteLine(Name);
                wr.WriteLine(FirstProfitDays);
                wr.WriteLine(FirstProfitPercentage);
                wr.WriteLine(NextProfitDays);
                wr.WriteLine(NextProfitPercentage);
                wr.WriteLine(FinalProfitPercentage);
                wr.WriteLine(SpikeUpPercentage);
                wr.WriteLine(SpikeProfitPercentage);
                wr.WriteLine(TrackAfterPrecentage);
                wr.WriteLine(TrackDropPercentage);
                wr.WriteLine(FirstLossDays);
                wr.WriteLine(FirstLossPercentage);
                wr.WriteLine(NextLossDays);
                wr.WriteLine(NextLossPercentage);
                wr.WriteLine(FinalLossPercentage);
                // RSIAbove, Bollinger, BollPercentage and RSIPercentage go last in this order, not
                // in declaration order. LoadFile reads them in the same order, so a change here
                // needs the matching change there.
                wr.WriteLine(RSIAbove);
                wr.WriteLine(Bollinger);
                wr.WriteLine(BollPercentage);
                wr.WriteLine(RSIPercentage);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sell rule save failed: " + ex.Message);
            }

            // StreamWriter buffers its output, so Close is what flushes the lines to disk. If the
            // file never opened, wr is null and the exception from Close is swallowed.
            try
            {
                wr.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A missing or unreadable file is ignored, and the defaults or earlier values stay. The
        /// exception is Name, which always becomes "Sell_" plus the group letter.
        /// </summary>
        public void LoadFile()
        {
            Name = "Sell_" + SellGroupChar.ToString();
            path = Form1.PathData();

            StreamReader rd = null;

            try
            {
                rd = new StreamReader(path + "SellRule_" + SellGroupChar.ToString() + ".dat");

                if (rd.ReadLine() == formatID)
                {
                    string group = rd.ReadLine();
                    // A group mismatch only shows a message, and the remaining values still load.
                    // An empty or missing group line makes group[0] throw, which ends loading
                    // before any later value is read.
                    if (SellGroupChar != group[0])
                    {
                        MessageBox.Show("Sell load file failed bad group expected " + group +
                            " got " + SellGroupChar.ToString());
                    }
                    // Matches the True or False text that SaveFile writes, ignoring case.
                    Enable = rd.ReadLine().ToUpper().Contains("TRUE");
                    Name = rd.ReadLine();
                    FirstProfitDays = U.StringToInt(rd.ReadLine());
                    FirstProfitPercentage = U.StringToDouble(rd.ReadLine());
                    NextProfitDays = U.StringToInt(rd.ReadLine());
                    NextProfitPercentage = U.StringToDouble(rd.ReadLine());
                    FinalProfitPercentage = U.StringToDouble(rd.ReadLine());
                    SpikeUpPercentage = U.StringToDouble(rd.ReadLine());
                    SpikeProfitPercentage = U.StringToDouble(rd.ReadLine());
                    TrackAfterPrecentage = U.StringToDouble(rd.ReadLine());
                    TrackDropPercentage = U.StringToDouble(rd.ReadLine());
                    FirstLossDays = U.StringToInt(rd.ReadLine());
                    FirstLossPercentage = U.StringToDouble(rd.ReadLine());
                    NextLossDays = U.StringToInt(rd.ReadLine());
                    NextLossPercentage = U.StringToDouble(rd.ReadLine());
                    FinalLossPercentage = U.StringToDouble(rd.ReadLine());
                    // Read as a double and truncated toward zero, so both "75" and "75.9" give 75.
                    RSIAbove =(int)U.StringToDouble(rd.ReadLine());
                    Bollinger = (int)U.StringToDouble(rd.ReadLine());
                    BollPercentage = U.StringToDouble(rd.ReadLine());
                    RSIPercentage = U.StringToDouble(rd.ReadLine());
                }
            }
            catch (Exception)
            {
            }

            // The reader is closed on every path. When the constructor failed, rd is null and the
            // resulting exception is ignored.
            try
            {
                rd.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
