using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Drawing;
using System.Net;
using System.Xml;
using System.Globalization;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Cyvanor
{
    /// <summary>
    /// Client for the Ally Invest API. Every request is signed with OAuth 1.0a (HMAC-SHA1) using the
    /// consumer key/secret, OAuth token/secret and account number stored in MyAllyApiKeys.txt, one
    /// value a line in that order.
    /// </summary>
    public class AllyApi
    {
        private string ck = null;
        private string cs = null;
        private string at = null;
        private string asecret = null;
        private string acct = null;
        private Form1 f1;
        private string path;
        private Boolean Passed = false;

        /// <summary> Status and message of the last market clock read; "" until a read succeeds. </summary>
        private string clockStatus = "";
        private string clockMessage = "";
        private string clockDate = "";

        /// <summary> Today's date per the market clock; from the local clock until the first read. </summary>
        public int year, month, date;

        public AllyApi(Form1 _f1)
        {
            f1 = _f1;
            DateTime now = DateTime.Now;
            year = now.Year;
            month = now.Month;
            date = now.Day;
        }

        public void Set(string _ck, string _cs, string _at, string _as, string _acct)
        {
            ck = _ck.Trim();
            cs = _cs.Trim();
            at = _at.Trim();
            asecret = _as.Trim();
            acct = _acct.Trim();
        }

        /// <summary>
        /// Passed is set from whether the key file could be read, not from a check of the keys
        /// themselves; Test sets it from a signed call.
        /// </summary>
        public void Load()
        {
            path = Form1.PathData();
            StreamReader rd = null;
            try
            {
                rd = new StreamReader(path + "MyAllyApiKeys.txt");
                ck = rd.ReadLine();
                cs = rd.ReadLine();
                at = rd.ReadLine();
                asecret = rd.ReadLine();
                acct = rd.ReadLine();
                rd.Close();
                Passed = true;
            }
            catch (Exception)
            {
                Passed = false;
                try { rd.Close(); }
                catch (Exception) { }
            }
        }

        public void Save()
        {
            path = Form1.PathData();
            StreamWriter wr = null;
            try
            {
                wr = new StreamWriter(path + "MyAllyApiKeys.txt");
                wr.WriteLine(ck);
                wr.WriteLine(cs);
                wr.WriteLine(at);
                wr.WriteLine(asecret);
                wr.WriteLine(acct);
            }
            catch (Exception)
            {
            }
            try
            {
                wr.Close();
            }
            catch (Exception)
            {
            }
        }

        public Boolean hasPassed()
        {
            return Passed;
        }

        public string getCK() { return ck; }
        public string getCS() { return cs; }
        public string getAT() { return at; }
        public string getAS() { return asecret; }
        public string getAcct() { return acct; }

        /// <summary>
        /// One signed call for the account's balances; passes only when the reply's error reads
        /// "Success".
        /// </summary>
        public string Test()
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            string rx = xmlAccountBalances();

            sw.Stop();
            string err = ErrorOf(rx);
            Passed = (err == "Success");

            string q = ((double)sw.ElapsedMilliseconds / 1000).ToString();
            string passfail = Passed ? "[[Passed]]" : "Failed!";

            return passfail + "\r\nTime=" + q + "\r\nAccount=" + acct + "\r\nReply=" + err;
        }

        public string xmlAccounts()
        {
            return Request("GET", "accounts.xml", null);
        }

        public string xmlAccountBalances()
        {
            return Request("GET", "accounts/" + acct + "/balances.xml", null);
        }

        public string xmlAccountHoldings()
        {
            return Request("GET", "accounts/" + acct + "/holdings.xml", null);
        }

        public string xmlAccountOrders()
        {
            return Request("GET", "accounts/" + acct + "/orders.xml", null);
        }

        public string xmlAccountHistory()
        {
            return Request("GET", "accounts/" + acct + "/history.xml", null);
        }

        public string xmlQuote(string sym)
        {
            return Request("GET", "market/ext/quotes.xml?symbols=" + Enc(sym), null);
        }

        /// <summary>
        /// FIX order status code to a name. Live orders start with "Open" or "Pending", which is
        /// what the orders grid counts; an unknown code is returned as is.
        /// </summary>
        public string OrderStatToName(string stat)
        {
            switch (stat)
            {
                case "0": return "Open";
                case "1": return "Open - partially filled";
                case "2": return "Filled";
                case "3": return "Done for day";
                case "4": return "Canceled";
                case "5": return "Replaced";
                case "6": return "Pending cancel";
                case "7": return "Stopped";
                case "8": return "Rejected";
                case "9": return "Suspended";
                case "A": return "Pending new";
                case "B": return "Calculated";
                case "C": return "Expired";
                case "D": return "Accepted for bidding";
                case "E": return "Pending replace";
            }
            return stat;
        }

        /// <summary> Four short lines for the market clock label: title, date, status, message. </summary>
        public string getMarketClock()
        {
            FetchClock();
            string status = clockStatus.Length > 0 ? clockStatus : "unknown";
            return "Ally Market Information\r\n" + clockDate + "\r\nStatus: " + status + "\r\n" + clockMessage;
        }

        public Color GetMarketColorFG()
        {
            switch (clockStatus)
            {
                case "open": return Color.Azure;
                case "pre": return Color.Black;
                case "after": return Color.Black;
                case "closed": return Color.White;
            }
            return Color.Black;
        }

        public Color GetMarketColorBG()
        {
            switch (clockStatus)
            {
                case "open": return Color.Green;
                case "pre": return Color.Khaki;
                case "after": return Color.Orange;
                case "closed": return Color.DarkRed;
            }
            return Color.LightGray;
        }

        /// <summary> Reads the clock; true only when its current status is "open". </summary>
        public bool IsMarketOpen()
        {
            return FetchClock() == "open";
        }

        public string SubmitBuyOrder(int n, string sym, bool limit, double price)
        {
            return SubmitOrder("1", n, sym, limit, price);
        }

        public string SubmitSellOrder(int n, string sym, bool limit, double price)
        {
            return SubmitOrder("2", n, sym, limit, price);
        }

        /// <summary>
        /// POSTs a day order as FIXML: market (Typ 1) when limit is false, else a limit (Typ 2) at
        /// price with two decimals. Returns the reply, or an error envelope.
        /// </summary>
        private string SubmitOrder(string side, int n, string sym, bool limit, double price)
        {
            string px = "";
            if (limit)
            {
                px = " Px=\"" + price.ToString("0.00", CultureInfo.InvariantCulture) + "\"";
            }
            string fixml = "<FIXML xmlns=\"http://www.fixprotocol.org/FIXML-5-0-SP2\"><Order TmInForce=\"0\" Typ=\"" +
                (limit ? "2" : "1") + "\" Side=\"" + side + "\"" + px + " Acct=\"" + acct + "\"><Instrmt SecTyp=\"CS\" Sym=\"" +
                sym + "\"/><OrdQty Qty=\"" + n.ToString() + "\"/></Order></FIXML>";

            string rx = Request("POST", "accounts/" + acct + "/orders.xml", fixml);
            f1.LogEvent("Ally order " + (side == "1" ? "buy " : "sell ") + n.ToString() + " " + sym +
                (limit ? " limit" + px : " market") + ": " + ErrorOf(rx));
            return rx;
        }

        /// <summary>
        /// Fetches market/clock.xml and keeps its status, message and date; year/month/date follow
        /// the clock's date. Returns the status, or "" on any failure.
        /// </summary>
        private string FetchClock()
        {
            clockStatus = "";
            clockDate = "";
            string rx = Request("GET", "market/clock.xml", null);
            clockMessage = ErrorOf(rx);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(rx);
                XmlElement root = doc.DocumentElement;
                if (root["error"].InnerText == "Success")
                {
                    clockDate = root["date"].InnerText;
                    DateTime d = DateTime.ParseExact(clockDate.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    year = d.Year;
                    month = d.Month;
                    date = d.Day;
                    clockMessage = root["message"].InnerText;
                    clockStatus = root["status"]["current"].InnerText;
                }
            }
            catch (Exception)
            {
            }
            return clockStatus;
        }

        /// <summary> The text of the reply's error element, or the reason it could not be read. </summary>
        private static string ErrorOf(string xml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                return doc.DocumentElement["error"].InnerText;
            }
            catch (Exception x)
            {
                return x.Message;
            }
        }

        /// <summary>
        /// Sends one signed request (path relative to the base URL, body POSTed as text/xml and not
        /// signed). Returns the reply XML, or &lt;response&gt;&lt;error&gt;reason&lt;/error&gt;&lt;/response&gt;
        /// on any failure; never throws and never retries.
        /// </summary>
        private string Request(string action, string rel, string body)
        {
            string rtx = "";
            try
            {
                string url = (Environment.GetEnvironmentVariable("ALLY_URL") ?? "https://devapi.invest.ally.com/v1/") + rel;
                f1.Activity("Ally " + action + " " + rel);
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.ServicePoint.ConnectionLeaseTimeout = 100;
                request.ServicePoint.MaxIdleTime = 100;
                request.Method = action;
                request.KeepAlive = false;
                request.Headers.Add("Authorization", OAuthHeader(action, request.RequestUri));
                if (body != null)
                {
                    byte[] b = Encoding.UTF8.GetBytes(body);
                    request.ContentType = "text/xml";
                    request.ContentLength = b.Length;
                    Stream rs = request.GetRequestStream();
                    rs.Write(b, 0, b.Length);
                    rs.Close();
                }
                WebResponse response = request.GetResponse();
                StreamReader rd = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                rtx = rd.ReadToEnd();
                rd.Close();
                response.Close();
                // A reply that is not XML counts as a failure, since callers parse it unguarded.
                new XmlDocument().LoadXml(rtx);
            }
            catch (Exception x)
            {
                string reason = x.Message;
                WebException wx = x as WebException;
                if (wx != null && wx.Response is HttpWebResponse)
                {
                    HttpWebResponse hr = (HttpWebResponse)wx.Response;
                    reason = "HTTP " + ((int)hr.StatusCode).ToString() + " " + hr.StatusDescription;
                    hr.Close();
                }
                f1.Activity("Ally - " + reason);
                rtx = "<response><error>" + System.Security.SecurityElement.Escape(reason) + "</error></response>";
            }
            return rtx;
        }

        /// <summary>
        /// OAuth 1.0a header. Base string: METHOD&amp;enc(scheme://host[:port]/path)&amp;enc(params),
        /// params being the oauth_* values and the query's name=value pairs, each percent-encoded,
        /// sorted by name then value and joined with &amp;. Key: enc(consumer secret)&amp;enc(token secret).
        /// </summary>
        private string OAuthHeader(string method, Uri uri)
        {
            SortedDictionary<string, string> oauth = new SortedDictionary<string, string>(StringComparer.Ordinal);
            oauth["oauth_consumer_key"] = ck;
            oauth["oauth_nonce"] = Guid.NewGuid().ToString("N");
            oauth["oauth_signature_method"] = "HMAC-SHA1";
            oauth["oauth_timestamp"] = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            oauth["oauth_token"] = at;
            oauth["oauth_version"] = "1.0";

            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, string> kv in oauth)
            {
                pairs.Add(new KeyValuePair<string, string>(Enc(kv.Key), Enc(kv.Value)));
            }
            if (uri.Query.Length > 1)
            {
                foreach (string p in uri.Query.Substring(1).Split('&'))
                {
                    int eq = p.IndexOf('=');
                    string k = eq < 0 ? p : p.Substring(0, eq);
                    string v = eq < 0 ? "" : p.Substring(eq + 1);
                    pairs.Add(new KeyValuePair<string, string>(Enc(Uri.UnescapeDataString(k)), Enc(Uri.UnescapeDataString(v))));
                }
            }
            // Sorted by encoded name, then by encoded value, byte order.
            pairs.Sort((a, b) => a.Key == b.Key ? string.CompareOrdinal(a.Value, b.Value) : string.CompareOrdinal(a.Key, b.Key));
            List<string> joined = new List<string>();
            foreach (KeyValuePair<string, string> kv in pairs)
            {
                joined.Add(kv.Key + "=" + kv.Value);
            }

            string baseUrl = uri.Scheme.ToLowerInvariant() + "://" + uri.Host.ToLowerInvariant() +
                (uri.IsDefaultPort ? "" : ":" + uri.Port.ToString()) + uri.AbsolutePath;
            string baseString = method.ToUpperInvariant() + "&" + Enc(baseUrl) + "&" + Enc(string.Join("&", joined));

            HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Enc(cs) + "&" + Enc(asecret)));
            string signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));

            StringBuilder sb = new StringBuilder("OAuth ");
            foreach (KeyValuePair<string, string> kv in oauth)
            {
                sb.Append(kv.Key + "=\"" + Enc(kv.Value) + "\", ");
            }
            sb.Append("oauth_signature=\"" + Enc(signature) + "\"");
            return sb.ToString();
        }

        /// <summary> RFC 3986 percent-encoding of the UTF-8 bytes: only A-Z a-z 0-9 - . _ ~ stay as is. </summary>
        private static string Enc(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(s))
            {
                char c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || "-._~".IndexOf(c) >= 0)
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append('%').Append(b.ToString("X2"));
                }
            }
            return sb.ToString();
        }
    }
}
