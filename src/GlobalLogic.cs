using System;
using System.IO;

namespace Cyvanor
{
    /// <summary>
    /// The Global tab's rules, shared by all groups, saved in "GlobalRule.dat" under the data
    /// folder.
    /// </summary>
    public class GlobalLogic
    {
        /// <summary>
        /// First line of the file; LoadFile reads the rest only when this matches exactly, so
        /// changing it makes old files load as defaults.
        /// </summary>
        private const string formatID = "GL130C13#08";

        /// <summary>Seconds between Trade Engine runs.</summary>
        public int Speed;
        public int HoldOffDays;
        public int MaxPositions;
        public int MaxDaySpend;
        public int MaxPositionSpend;
        /// <summary>
        /// -1 is a market order, 0 a limit at the price, n a limit n cents away from it; the
        /// Global tab's combo index is one above.
        /// </summary>
        public int BuyOrderType;
        public int SellOrderType;
        /// <summary>Index in the Global tab's start tab combo.</summary>
        public int StartTab;

        private Utils U = new Utils();
        private string path = "//:;;\"";

        /// <summary>
        /// The same values the Global tab's Defaults button sets, so a first start shows valid
        /// values; they stay for any field a load does not overwrite. The form is not kept.
        /// </summary>
        public GlobalLogic(Form1 _f1)
        {
            Speed = 120;
            HoldOffDays = 62;
            MaxPositions = 15;
            MaxDaySpend = 1500;
            MaxPositionSpend = 550;
            BuyOrderType = 5;
            SellOrderType = 5;
            StartTab = 0;
        }

        /// <summary>
        /// The line order here is the file format and must match the ReadLine order in LoadFile.
        /// </summary>
        public void SaveFile()
        {
            path = Form1.PathData();

            StreamWriter wr = null;

            try
            {
                wr = new StreamWriter(path + "GlobalRule.dat");

                wr.WriteLine(formatID);
                wr.WriteLine(Speed);
                wr.WriteLine(HoldOffDays);
                wr.WriteLine(MaxPositions);
                wr.WriteLine(MaxDaySpend);
                wr.WriteLine(MaxPositionSpend);
                wr.WriteLine(BuyOrderType);
                wr.WriteLine(SellOrderType);
                wr.WriteLine(StartTab);
            }
            catch (Exception)
            {
            }

            // Close runs even after a failed write; if the StreamWriter constructor threw, wr is
            // null and the resulting exception is swallowed here.
            try
            {
                wr.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fields not found in the file keep their current values; a missing file leaves them
        /// all as they were.
        /// </summary>
        public void LoadFile()
        {
            path = Form1.PathData();

            StreamReader rd = null;

            try
            {
                rd = new StreamReader(path + "GlobalRule.dat");

                if (rd.ReadLine() == formatID)
                {
                    Speed = U.StringToInt(rd.ReadLine());
                    HoldOffDays = U.StringToInt(rd.ReadLine());
                    MaxPositions = U.StringToInt(rd.ReadLine());
                    MaxDaySpend = U.StringToInt(rd.ReadLine());
                    MaxPositionSpend = U.StringToInt(rd.ReadLine());
                    BuyOrderType = U.StringToInt(rd.ReadLine());
                    SellOrderType = U.StringToInt(rd.ReadLine());
                    StartTab = U.StringToInt(rd.ReadLine());
                }
            }
            catch (Exception)
            {
            }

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
