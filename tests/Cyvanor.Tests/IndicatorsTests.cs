using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cyvanor.Tests
{
    /// <summary>
    /// Indicators and Dojis on a small price file written into the historic folder today, so
    /// Symbol.Load reads it instead of fetching. Expected values are worked out by hand.
    /// </summary>
    public class IndicatorsTests
    {
        /// <summary>
        /// Rows 0-8 (2021): closes 11 12 11 13 12 12.8 13 14 15 with opens 10 11 12.5 10.5 13 12.5
        /// 12 13 14, volumes 100..900; rows 9-48 (2022) flat at 15, volume 1000; row 49 a small
        /// rise to 15.06. High = max(open, close) + 1, low = min(open, close) - 1.
        /// </summary>
        static Symbol Load(Form1 f)
        {
            List<string> lines = new List<string> { "date,close,high,low,open,volume,adjClose,adjHigh,adjLow,adjOpen,adjVolume,divCash,splitFactor" };
            string[] dates = { "2021-01-05", "2021-02-05", "2021-04-05", "2021-05-05", "2021-07-05", "2021-08-05", "2021-10-05", "2021-11-05", "2021-12-06" };
            double[] open = { 10, 11, 12.5, 10.5, 13, 12.5, 12, 13, 14 };
            double[] close = { 11, 12, 11, 13, 12, 12.8, 13, 14, 15 };
            Action<string, double, double, int> row = (d, o, c, v) => lines.Add(string.Format(CultureInfo.InvariantCulture,
                "{0},{1},{2},{3},{4},{5},{1},{2},{3},{4},{5},0.0,1.0", d, c, Math.Max(o, c) + 1, Math.Min(o, c) - 1, o, v));
            for (int i = 0; i < 9; i++)
                row(dates[i], open[i], close[i], 100 * (i + 1));
            DateTime day = new DateTime(2022, 1, 3);
            for (int i = 0; i < 41; i++, day = day.AddDays(day.DayOfWeek == DayOfWeek.Friday ? 3 : 1))
                row(day.ToString("yyyy-MM-dd"), 15, i < 40 ? 15 : 15.06, 1000);
            File.WriteAllLines(Form1.PathHistoric() + "Stock_ZZIND_.csv", lines);
            Symbol s = new Symbol(f);
            s.Load("ZZIND");
            return s;
        }

        [Fact]
        public void IndicatorsAgreeWithHandWorkedValues()
        {
            Form1 f = App.Start();
            try
            {
                Symbol s = Load(f);
                Indicators ind = s.Ind;
                Assert.Equal(49, s.getLastIndex());

                // Averages and bands over rows 0-3: closes 11 12 11 13, volumes 100..400.
                Assert.Equal(11.75, ind.sma(3, 4), 9);
                Assert.Equal(250, ind.smaVolume(3, 4), 9);
                Assert.Equal((14 + 9.5 + 13) / 3.0, ind.Typical(3), 9);
                Assert.Equal(9, ind.lowestLow(3, 4));
                Assert.Equal(14, ind.highestHigh(3, 4));
                double sd = Math.Sqrt(2.75 / 4);
                double[] b = ind.bollinger(3, 4, 2.0);
                Assert.Equal(11.75 - 2 * sd, b[0], 9);
                Assert.Equal(11.75 + 2 * sd, b[1], 9);
                Assert.Equal(11.75, b[2], 9);
                Assert.Equal(15, ind.ema(48, 5), 9);

                // RSI: +1 -1 +2 gives 100 - 100 / (1 + 3/1) = 75; only a rise gives 100; flat 50.
                Assert.Equal(75, ind.rsi(3, 3), 9);
                Assert.Equal(100, ind.rsi(49, 14), 9);
                Assert.Equal(50, ind.rsi(48, 14), 9);

                // OBV: +200 -300 +400 rises; +400 -500 falls; flat days add nothing.
                Assert.Equal(300, ind.obv(3, 3));
                Assert.Equal(-100, ind.obv(4, 2));
                Assert.Equal(0, ind.obv(48, 10));

                // A 0.06 rise moves the 5-day EMA about 0.13%: the slope keeps its sign.
                Assert.Equal(1, ind.slopend(49, 5, 1));
                Assert.Equal(0, ind.slopend(48, 5, 1));

                // Runs over rows 0-8: up up down up down up up up up; flat bars are neither.
                Assert.Equal(4, ind.CountMaxConsecUpDays(8, 9));
                Assert.Equal(1, ind.CountMaxConsecDownDays(8, 9));
                Assert.Equal(1, ind.CountMaxConsecUpDays(49, 5));

                // Up days per quarter: 2021 has Q1 2, Q2 1, Q3 1, Q4 3; 2022 only the last rise.
                double q1, q2, q3, q4;
                ind.YearsQuarterUpDays(2021, 2021, out q1, out q2, out q3, out q4);
                Assert.Equal(new double[] { 2, 1, 1, 3 }, new[] { q1, q2, q3, q4 });
                ind.YearsQuarterUpDays(2021, 2022, out q1, out q2, out q3, out q4);
                Assert.Equal(new double[] { 3, 1, 1, 3 }, new[] { q1, q2, q3, q4 });

                // Row 3 (open 10.5, close 13) engulfs row 2 (12.5 to 11); row 5 (12.5 to 12.8)
                // opens above row 4's close of 12, so it does not.
                Assert.True(s.Doji.BullishEngulfing(3));
                Assert.False(s.Doji.BullishEngulfing(5));
            }
            finally { App.Stop(f); }
        }

        [Fact]
        public void PriceFileKeepsItsLatestRowsInAnyLocaleQuotesAddOneBarAndAFailedDownloadStops()
        {
            Form1 f = App.Start();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string key = File.ReadAllText(Form1.PathData() + "MyTiingoApiKey.txt");
            try
            {
                // 8100 rows: the first 100, at 500, are older than the latest 8000, at 10.25.
                TradeEngineTests.History("ZZLONG", 8100, k => k < 100 ? "500,500,500,500,1000" : "10.25,11,10,10.5,1000");
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Symbol s = new Symbol(f);
                s.Load("ZZLONG");
                Thread.CurrentThread.CurrentCulture = culture;
                Assert.Equal(7999, s.getLastIndex());
                Assert.Equal(new DateTime(2020, 1, 1).AddDays(100), s.date(0));
                Assert.Equal(10.25, s.close(0));
                Assert.Equal(10.25, s.highestOnChart());

                // Today's quote adds one bar, however often it comes; a reply without a quote adds none.
                TradeEngineTests.History("ZZQ", 30, k => "100,110,90,100,1000");
                string quote = "<response><error>Success</error><quotes><quote><datetime>" + DateTime.Now.ToString("yyyy-MM-dd") +
                    "T10:00:00-05:00</datetime><opn>101</opn><cl>100</cl><hi>102</hi><lo>99</lo><pvol>1000</pvol><last>101.5</last></quote></quotes></response>";
                s.Load("ZZQ");
                s.AppendAllyQuote("<response><error>Success</error></response>");
                Assert.Equal(29, s.getLastIndex());
                s.AppendAllyQuote(quote);
                s.AppendAllyQuote(quote);
                Assert.Equal(30, s.getLastIndex());
                Assert.Equal(101.5, s.livePrice);

                // A refused download stops the load and writes no price file.
                File.WriteAllText(Form1.PathData() + "MyTiingoApiKey.txt", "ffffffffffffffffffffffffffffffffffffffff\n");
                Symbol bad = new Symbol(f);
                var shown = App.Dialogs(d => App.Close(d), () => Assert.ThrowsAny<Exception>(() => bad.Load("ZZFAIL")));
                Assert.Contains(shown, t => t.Contains("Tiingo/Fetch failed: ZZFAIL"));
                Assert.False(File.Exists(Form1.PathHistoric() + "Stock_ZZFAIL_.csv"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                File.WriteAllText(Form1.PathData() + "MyTiingoApiKey.txt", key);
                App.Stop(f);
            }
        }
    }
}
