/*
 * Keeps the Tiingo API token from the first line of MyTiingoApiKey.txt in the data folder, and
 * downloads a ticker's daily price history as CSV text, retrying on failure. Passed is set by
 * three methods: Load sets it from whether the key file could be read, Test sets it when a sample
 * download has the expected shape, and FetchSymbol clears it on a 401 reply. Load or Set must run
 * before FetchSymbol, or the URL carries an empty token.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace Cyvanor
{
    public class TiingoApi
    {
        private string apitoken = null;
        private Form1 f1;
        private string path;
        private Boolean Passed = false;

        public TiingoApi(Form1 _f1)
        {
            f1 = _f1;
        }

        public void Set(string _apitoken)
        {
            apitoken = _apitoken.Trim();
        }

        /// <summary>
        /// Passed only means the file was read, not that the token is accepted, and an empty file
        /// leaves the token null. If opening fails, rd is still null, so the Close in the catch
        /// throws and is swallowed.
        /// </summary>
        public void Load()
        {
            path = Form1.PathData();
            StreamReader rd = null;
            try
            {
                rd = new StreamReader(path + "MyTiingoApiKey.txt");
                apitoken = rd.ReadLine();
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
                wr = new StreamWriter(path + "MyTiingoApiKey.txt");
                wr.WriteLine(apitoken);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The Tiingo apikey was not saved\n" + ex.Message);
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

        public Boolean ShowSetupWarning()
        {
            Boolean r = false;
            if (!Passed)
            {
                r = true;
                MessageBox.Show("The Tiingo apikey was not setup\nVist the 'Setup' tab and verify the ApiKey");
            }
            return r;
        }

        public string getToken()
        {
            return apitoken;
        }

        public string Test()
        {
            // A token shorter than 40 characters fails without touching the network.
            if (apitoken == null || apitoken.Length < 40)
            {
                return "Failed!";
            }
            Stopwatch sw = new Stopwatch();
            sw.Start();

            string rx = FetchSymbol("IBM");

            sw.Stop();
            double commas = 0;
            int index = 0;
            // IndexOf gives -1 once no match is left, and the +1 turns that into 0, which ends the
            // loop. Otherwise index lands just past the match.
            while ((index = (rx.IndexOf(",", index) + 1)) != 0)
            {
                commas++;
            }

            double lines = 0;
            index = 0;
            while ((index = (rx.IndexOf("\n", index) + 1)) != 0)
            {
                lines++;
            }

            string q = ((double)sw.ElapsedMilliseconds / 1000).ToString();

            string sr = "Time=" + q + "\r\nLen=" + rx.Length.ToString() + "\r\n" + rx;

            string es = rx.Substring(Math.Max(0, rx.Length - 512)).Replace("\n", "\r\n");

            // A response in which every line has 12 commas passes, for example 1200 commas over
            // 100 lines. With no newline the division is by zero, which gives infinity or NaN and
            // fails.
            double commasPerLine = commas / lines;
            string passfail = "failed\r\n";

            if (commasPerLine == 12)
            {
                passfail = "[[PassedIntegrityCheck]]\r\n\r\n";
                Passed = true;
            }

            int max = sr.Length;

            if (max > 512)
            {
                max = 512;
            }

            rx = passfail + sr.Substring(0, max).Replace("\n", "\r\n") +
                "\r\n\r\n*******\r\n\r\n" + es;

            return rx;
        }

        public string FetchSymbol(string sym)
        {
            // TIINGO_URL, when set, replaces the default host. The query asks for daily CSV bars
            // from a fixed start date.
            string url = (Environment.GetEnvironmentVariable("TIINGO_URL") ?? "https://api.tiingo.com/") + "tiingo/daily/" + sym +
                "/prices?token=" + apitoken +
                "&startDate=1990-1-1&resampleFreq=daily&format=csv";

            string action = "GET";
            string urlShown = url.Replace("token=" + apitoken, "token=***");
            string rtx = "";

            for (int retries = 1; retries <= 10; retries++)
            {

                Stopwatch sw = new Stopwatch();
                sw.Start();
                try
                {
                    f1.Activity("[" + retries.ToString() + "] " + urlShown);
                    rtx = "";
                    HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                    request.ServicePoint.ConnectionLeaseTimeout = 100;
                    request.ServicePoint.MaxIdleTime = 100;
                    request.Method = action;
                    request.ContentType = "x-www-form-urlencoded";
                    request.KeepAlive = false;
                    WebResponse response = request.GetResponse();
                    Stream str = response.GetResponseStream();
                    // A read that stalls for more than nine seconds throws, which sends this
                    // attempt to the catch and a retry.
                    str.ReadTimeout = 9000;
                    int chunks = 0;
                    byte[] chunk = new byte[16384];
                    while (true)
                    {
                        chunks++;
                        int r = str.Read(chunk, 0, chunk.Length);
                        if (r == 0)
                        {
                            break;
                        }
                        // Each chunk is decoded as ASCII and appended, so any byte above 127
                        // becomes '?'.
                        rtx += System.Text.Encoding.ASCII.GetString(chunk, 0, r);
                    }
                    response.Close();
                    str.Close();
                    sw.Stop();
                    // Setting retries past 10 ends the loop after the first complete download.
                    retries = 999;
                }
                catch (Exception x)
                {
                    rtx += x.Message;
                    // A 401 reply clears Passed and raises retries to 8, so at most two more
                    // attempts follow. For example, a 401 on attempt 1 is retried as attempts 9
                    // and 10. "Unauthorized" is returned if the last attempt also gets a 401.
                    if (rtx.Contains("(401)") && rtx.Contains("Unauthorized"))
                    {
                        f1.Activity("Tiingo - Unauthorized");
                        Passed = false;
                        if (retries < 8)
                            retries = 8;
                        rtx = "Unauthorized";
                    }
                    else
                    {
                        rtx = "";
                        f1.Activity("Tiingo - Throttle back " + urlShown);
                        // Other failures leave an empty result unless a later attempt succeeds.
                        // The wait grows by two seconds per attempt, from 2 s after the first to
                        // 20 s after the tenth, for 110 s in all.
                        f1.Sleep(2000 * retries);
                    }
                }
            }
            return rtx;
        }
    }
}
