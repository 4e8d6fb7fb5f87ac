using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Globalization;
using System.Diagnostics;
using System.Windows.Forms;

namespace Cyvanor
{
    /// <summary>
    /// Daily price history for one ticker, loaded from a cached CSV that is refreshed from Tiingo.
    /// Index arguments are relative to offsetFirst and clipped to the loaded range.
    /// </summary>
    public class Symbol
    {
        private volatile int lastIndex = 0;
        private Dohlcv[] data;
        private string ticker = "";
        private double highest = 0;
        private double lowest = 0;
        /// <summary>
        /// offsetFirst and offsetLast bound the visible window into data; every accessor goes
        /// through _clipIndex.
        /// </summary>
        private volatile int offsetFirst = 0;
        private volatile int offsetLast = 0;
        public Indicators Ind;
        public Dojis Doji;
        private Form1 f1;
        private TiingoApi tiingoApi;
        public double livePrice = 0.0;

        public Symbol(Form1 _f1)
        {
            f1 = _f1;
            tiingoApi = new TiingoApi(f1);
            tiingoApi.Load();
            Ind = new Indicators();
            Ind._Dsym = this;
            Doji = new Dojis();
            Doji._Dsym = this;
        }

        /// <summary>
        /// Asks the broker only while the last stored bar is dated before today.
        /// </summary>
        public void AppendAllyQuote()
        {
            if (data[lastIndex].date < DateTime.Now.Date)
            {
                AppendAllyQuote(f1.allyApi.xmlQuote(ticker));
            }
        }

        public void AppendAllyQuote(string xmlqout)
        {
            // Repeats the date check for callers that pass quote XML directly. Bars are dated at
            // midnight, so a bar of today stops a second quote of the same day.
            if (data[lastIndex].date >= DateTime.Now.Date)
            {
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external entities and DTDs in the quote are not fetched.
            xmlDoc.XmlResolver = null;

            try
            {
                xmlDoc.LoadXml(xmlqout);
                XmlElement xmlRoot = xmlDoc.DocumentElement;
                // Only a reply whose error element reads "Success" adds a bar; any exception
                // leaves the data as it was.
                if (xmlRoot["error"].InnerText == "Success")
                {
                    XmlElement quote;

                    // The quote always goes into the slot after the last bar; the last index moves
                    // onto it only once the whole bar is read.
                    int i = lastIndex + 1;

                    quote = xmlRoot["quotes"]["quote"];
                    data[i] = new Dohlcv();

                    // Keeps only the first 10 characters of the datetime, the date part.
                    data[i].date = DateTime.Parse(quote["datetime"].InnerText.Substring(0, 10));
                    data[i].open = f1.U.StringToDouble(quote["opn"].InnerText);
                    data[i].close = f1.U.StringToDouble(quote["cl"].InnerText);
                    data[i].high = f1.U.StringToDouble(quote["hi"].InnerText);
                    data[i].low = f1.U.StringToDouble(quote["lo"].InnerText);
                    data[i].volume = f1.U.StringToDouble(quote["pvol"].InnerText);

                    livePrice = f1.U.StringToDouble(quote["last"].InnerText);
                    lastIndex = i;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The cache is refetched when it is missing, was not written today, or is under 1024
        /// bytes. Each check can trigger its own fetch.
        /// </summary>
        public void Load(string sym)
        {
            lastIndex = 0;
            ticker = sym;
            highest = 0;
            lowest = 1e+99;

            string tdpath = Form1.PathHistoric();
            string fn = "Stock_" + sym.ToUpper() + "_.csv";
            string p = tdpath + fn;

            f1.Activity(p);

            if (!File.Exists(p))
            {
                fetchSymbol(sym);
                f1.LogEvent("Tiingo/Fetched (missing): " + sym);
            }
            DateTime now = DateTime.Now;
            string s2 = now.ToString("yyyy-MM-dd");

            //check to see if the file real current date, if not get a new file
            if (File.GetLastWriteTime(p).ToString("yyyy-MM-dd").CompareTo(s2) != 0)
            {
                fetchSymbol(sym);
                f1.LogEvent("Tiingo/Fetched (outdated): " + sym);
            }
            //patch to fetch a symbol that has previously saved a bad file
            if (new System.IO.FileInfo(p).Length < 1024)
            {
                fetchSymbol(sym);
                f1.LogEvent("Tiingo/Fetched (truncated): " + sym);
            }
            //open the corrected file to build the indicators
            StreamReader sr = new StreamReader(File.OpenRead(p));
            // Skips the CSV header row, then the rows before the latest 8000.
            sr.ReadLine();
            for (int skip = File.ReadLines(p).Count() - 1 - 8000; skip > 0; skip--)
                sr.ReadLine();
            while (!sr.EndOfStream)
            {
                // At most 8000 rows are kept: the latest ones.
                int cp = 8000;
                data = new Dohlcv[cp + 1];
                for (int i = 0; i < cp && !sr.EndOfStream; i++)
                {
                    string s = sr.ReadLine();
                    if (s.Length < 1)
                        break;
                    string[] split = s.Split(',');

                    data[i] = new Dohlcv();
                    data[i].open = data[i].high = data[i].low = data[i].close = data[i].volume = 0;

                    data[i].date = DateTime.ParseExact(split[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);

                    // Columns are date, close, high, low, open, volume, with '.' decimals in any
                    // locale. A field that fails to parse stays 0.
                    double.TryParse(split[1], NumberStyles.Float, CultureInfo.InvariantCulture, out data[i].close);
                    double.TryParse(split[2], NumberStyles.Float, CultureInfo.InvariantCulture, out data[i].high);
                    double.TryParse(split[3], NumberStyles.Float, CultureInfo.InvariantCulture, out data[i].low);
                    double.TryParse(split[4], NumberStyles.Float, CultureInfo.InvariantCulture, out data[i].open);
                    double.TryParse(split[5], NumberStyles.Float, CultureInfo.InvariantCulture, out data[i].volume);

                    if (data[i].close < lowest)
                    {
                        lowest = data[i].close;
                    }

                    if (data[i].close > highest)
                    {
                        highest = data[i].close;
                    }
                    // Loading resets the view to cover the whole history.
                    offsetFirst = 0;
                    offsetLast = i;
                    lastIndex = i;
                }
                // Until a broker quote arrives, the live price is the Typical value of the last
                // bar.
                livePrice = Ind.Typical(lastIndex);
            }
            sr.Close();
        }

        private void fetchSymbol(string sym)
        {
            try
            {
                // Resets the range before the download so a failed fetch does not leave the old
                // bounds.
                lastIndex = offsetLast = 0;
                ticker = sym;
                highest = 0;
                lowest = 1e+99;

                string csv = tiingoApi.FetchSymbol(sym);
                // A failed download comes back as "" or "Unauthorized" and is not written over the
                // cache.
                if (!csv.StartsWith("date,"))
                    throw new Exception("Tiingo/Fetch failed: " + sym + " " + csv);

                StreamWriter ws = new StreamWriter(Form1.PathHistoric() +
                    "Stock_" + sym.ToUpper() + "_.csv");
                ws.Write(csv);
                ws.Close();
            }
            catch (Exception e)
            {
                // The load stops here too, so no missing, empty or other symbol's data is used.
                MessageBox.Show(e.Message);
                throw;
            }
        }

        /// <summary>
        /// last is raised to 0 if negative; first is stored unchecked.
        /// </summary>
        public void _setOffsetFirstLast(int first, int last)
        {
            offsetFirst = first;
            if (last < 0)
            {
                last = 0;
            }
            offsetLast = last;
        }

        /// <summary>
        /// Width of the window, for example offsets 100 and 350 give 250.
        /// </summary>
        public int _getLasti()
        {
            return offsetLast - offsetFirst;
        }

        /// <summary>
        /// For example, with offsetFirst 100, i = -150 maps to 0 and i = 500 maps to offsetLast.
        /// </summary>
        private int _clipIndex(int i)
        {
            i = i + offsetFirst;
            if (i < 0)
                i = 0;
            if (i > offsetLast)
                i = offsetLast;
            return i;
        }

        public double high(int i)
        {
            i = _clipIndex(i);
            return data[i].high;
        }

        public double low(int i)
        {
            i = _clipIndex(i);
            return data[i].low;
        }

        public double open(int i)
        {
            i = _clipIndex(i);
            return data[i].open;
        }

        public double close(int i)
        {
            i = _clipIndex(i);
            return data[i].close;
        }

        public double balance(int i)
        {
            i = _clipIndex(i);
            // Where high equals low the double division yields NaN or infinity, not an exception.
            return (data[i].close - data[i].open) / (data[i].high - data[i].low);
        }

        public bool isUp(int i)
        {
            return (close(i) > open(i));
        }

        public bool isDown(int i)
        {
            return (close(i) < open(i));
        }

        public DateTime date(int i)
        {
            i = _clipIndex(i);
            return data[i].date;
        }

        public int dateMonth(int i)
        {
            return date(i).Month;
        }

        public int dateDate(int i)
        {
            return date(i).Day;
        }

        public string dateDay(int i)
        {
            return date(i).DayOfWeek.ToString();
        }

        public string dateYYYYMMDD(int i)
        {
            int m = dateMonth(i);
            int d = dateDate(i);
            int y = dateYear(i);
            // Zero-padded, for example 2024, 3, 7 gives "2024-03-07".
            return String.Format("{0:D4}-{1:D2}-{2:D2}", y, m, d);
        }

        public int dateYear(int i)
        {
            return date(i).Year;
        }

        public double lowestOnChart()
        {
            return lowest;
        }

        public double highestOnChart()
        {
            return highest;
        }

        public double volume(int i)
        {
            i = _clipIndex(i);
            return data[i].volume;
        }

        public int getLastIndex()
        {
            return lastIndex;
        }

        public string symbol()
        {
            return ticker;
        }

    }
}
