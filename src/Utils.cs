/*
 * Provides formatting and parsing helpers for the trading code: dollar and percentage strings,
 * number parsing that falls back to 0, a text summary of a quote XML reply, and mappings from
 * order codes to labels. The methods keep no state; PrettyAllyQuotes is static and the rest need
 * an instance.
 */
using System.Security.Cryptography;
using System.Xml;

namespace Cyvanor
{
    // This is a class of needed utilities
    public class Utils
    {
        /// <summary>
        /// Parses a quote reply and returns "Failed" unless its error element reads "Success". On
        /// success it builds a few CRLF-separated lines from the name, date, moving averages, book
        /// value, trend, volume, 52-week high and low with their dates, and bid tick.
        /// </summary>
        public static string PrettyAllyQuotes(string x)
        {
            string retval = "Failed";
            XmlDocument doc = new XmlDocument();
            // With no resolver, parsing does not fetch any external DTD or entity.
            doc.XmlResolver = null;
            doc.LoadXml(x);

            XmlElement root = doc.DocumentElement;
            string status = root["error"].InnerText;

            if (status == "Success")
            {
                string sp = " ";
                string nl = "\r\n";
                XmlElement quote = root["quotes"]["quote"];

                // adp-200,210,50, all.pre. dates, divend-dec,ex,pay,freq,
                // eps-ratio, bidtick
                string adp200 = quote["adp_200"].InnerText;
                string adp100 = quote["adp_100"].InnerText;
                string adp50 = quote["adp_50"].InnerText;
                string pr_adp200 = quote["pr_adp_200"].InnerText;
                string pr_adp100 = quote["pr_adp_100"].InnerText;
                string pr_adp50 = quote["pr_adp_50"].InnerText;
                string pr_date = quote["pr_date"].InnerText;

                string adv90 = quote["adv_90"].InnerText;
                string adv30 = quote["adv_30"].InnerText;
                string adv21 = quote["adv_21"].InnerText;

                string beta = quote["beta"].InnerText;
                string div = quote["div"].InnerText;
                string divexdate = quote["divexdate"].InnerText;
                string divpaydt = quote["divpaydt"].InnerText;
                string divfreq = quote["divfreq"].InnerText;
                string eps = quote["eps"].InnerText;
                string yield = quote["yield"].InnerText;
                string exch = quote["exch_desc"].InnerText;
                string name = quote["name"].InnerText;
                string bidtick = quote["bidtick"].InnerText;

                string iad = quote["iad"].InnerText;
                string hi = quote["hi"].InnerText;
                string lo = quote["lo"].InnerText;
                string opn = quote["opn"].InnerText;
                string clo = quote["cl"].InnerText;
                string incr_vl = quote["incr_vl"].InnerText;
                string pvol = quote["pvol"].InnerText;
                string prbook = quote["prbook"].InnerText;
                string prchg = quote["prchg"].InnerText;
                string trend = quote["trend"].InnerText;

                string wk52hi = quote["wk52hi"].InnerText;
                string wk52hidate = quote["wk52hidate"].InnerText;
                string wk52lo = quote["wk52lo"].InnerText;
                string wk52lodate = quote["wk52lodate"].InnerText;

                retval = name + nl + pr_date + adp200 + sp + adp100 + sp + adp50 + nl +
                         prbook + sp + pr_date + sp + trend + nl;
                retval += pvol + wk52hi + sp + wk52hidate + nl;
                retval += wk52lo + sp + wk52lodate + bidtick;
            }

            return retval;
        }

        /// <summary>
        /// Takes a fraction: 0.075 becomes 7.5 and then "7.50%".
        /// </summary>
        public string PercentageF(double frac)
        {
            return (PercentageA(frac * 100));
        }

        /// <summary>
        /// The trailing 0 in the format forces two decimals, so 7.5 shows as "7.50%".
        /// </summary>
        public string PercentageA(double perc)
        {
            return string.Format("{0:##0.#0}%", perc);
        }

        /// <summary>
        /// Any text that does not parse, including null or empty, gives 0 instead of an error.
        /// Parsing follows the current culture.
        /// </summary>
        public double StringToDouble(string s)
        {
            double retval = 0;
            double.TryParse(s, out retval);
            return (retval);
        }

        public string DollarComma(string s)
        {
            return (DollarComma(StringToDouble(s)));
        }

        /// <summary>
        /// Groups thousands and puts the minus before the sign: 1234.5 gives "$ 1,234.50" and
        /// -1234.5 gives "-$ 1,234.50".
        /// </summary>
        public string DollarComma(double d)
        {
            if (d >= 0.0)
            {
                return (string.Format("$ {0:#,##0.00}", d));
            }
            return (string.Format("-$ {0:#,##0.00}", -d));
        }

        public string Dollar(string v)
        {
            return (Dollar(StringToDouble(v)));
        }

        /// <summary>
        /// Same as DollarComma without thousand separators: 1234.5 gives "$ 1234.50".
        /// </summary>
        public string Dollar(double d)
        {
            if (d >= 0.0)
            {
                return (string.Format("$ {0:#0.00}", d));
            }
            return (string.Format("-$ {0:#0.00}", -d));
        }

        /// <summary>
        /// Text that does not parse gives 0.
        /// </summary>
        public int StringToInt(string s)
        {
            int retval = 0;
            int.TryParse(s, out retval);
            return (retval);
        }


        /// <summary>
        /// Takes the first number that contains a dot and whose left end is a space or the start of
        /// the text. For "price 159.04", the dot is at index 9, the backward scan stops at the
        /// space at 5 and moves to 6, p2 grows to 7 when "159.04 " holds a space, and "159.04" is
        /// parsed. No dot gives 0.
        /// </summary>
        public double FindAndGetFloat(string s)
        {
            // you must append a space at the end of string s.
            s += " ";
            // "lastTradePriceOnly":159.04,"name":"Allergan PLC
            int p1 = s.IndexOf(".");
            if (p1 < 0) return (0);

            // now scan backwards to find beginning of this string of digits
            while (p1 > 0 && (!s.Substring(p1, 1).Equals(" "))) p1--;

            // p1 is either zero or pointing at a space char in the
            // middle of something; past a space, increment by one..
            if (s.Substring(p1, 1).Equals(" ")) p1++;

            // starting with p1, search for the trailing space
            int p2 = 2;
            while (p2 < 20 && (!s.Substring(p1, p2).Contains(" "))) p2++;

            s = s.Substring(p1, p2 - 1);

            return (StringToDouble(s));
        }

        /// <summary>
        /// "0" maps to "Day" and any other code to "GTC".
        /// </summary>
        public string GTC(string d)
        {
            if (d.Equals("0")) return "Day";
            return "GTC";
        }

        /// <summary>
        /// "1" maps to "Buy", "2" to "Sell", and any other code to "???".
        /// </summary>
        public string SideToBuySell(string side)
        {
            switch (side)
            {
                case "1": return "Buy";
                case "2": return "Sell";
            }
            return "???";
        }
    }
}
