/*
 * Runs buy and sell rule sets over a symbol's price history, either as a simulated backtest or
 * against live quotes that lead to real orders. SetLogics, SetTicker and SetDates must run before
 * Backtest, because it reads gl, ticker, groups, the flags and the date window. Backtest walks the
 * bars, holds at most one simulated position and sells it through loss or profit windows, a
 * trailing stop, RSI, Bollinger and spike rules. TE_Live walks the prospect list on Form1, and
 * tryToBuy or tryToSell send orders through the host's API and record them. All the bl_* and sl_*
 * checks read the shared bl, sl, ticker and groups, so each caller fills those first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Cyvanor
{
    class TradeEngine
    {
        /// <summary>
        /// Host form. It gives logging, the prospect grid, account data and the API object through
        /// which tryToBuy and tryToSell submit orders.
        /// </summary>
        private Form1 f1;
        /// <summary>
        /// The engine's own API instance. It answers the market-open check and the quote requests
        /// in TE_Live; orders go through f1.allyApi instead.
        /// </summary>
        private AllyApi allyApi;
        /// <summary>
        /// Read by Backtest (HoldOffDays) and TE_Live (hold-off, position and spend limits). It is
        /// null until SetLogics runs.
        /// </summary>
        private GlobalLogic gl;
        /// <summary>
        /// Working buy rule set. CopyFrom fills it from SetLogics or from the rule set for the
        /// letter in TE_Live, and every bl_* filter reads it.
        /// </summary>
        private BuyLogic bl;
        /// <summary>
        /// Working sell rule set, filled the same way as bl; the sell windows, sl_bollinger and
        /// sl_ensellgroup read it.
        /// </summary>
        private SellLogic sl;

        /// <summary>
        /// Formats the dollar and percentage text in chart notes, sell messages and trade log
        /// lines.
        /// </summary>
        private Utils U = new Utils();

        /// <summary>
        /// SetTicker sets it for backtests, and TE_Live replaces it with a fresh Symbol on each
        /// live scan.
        /// </summary>
        private Symbol ticker;
        /// <summary>
        /// Inclusive window of bar dates that Backtest simulates; both ends are compared by their
        /// Date part.
        /// </summary>
        private DateTime begdate, enddate;
        /// <summary>
        /// enbuy lets Backtest open positions; en is kept as passed to SetTicker.
        /// </summary>
        private bool en, enbuy;
        /// <summary>
        /// Letters of the active groups. A rule set takes part only when its group letter is in
        /// this string. TE_Live overwrites it with each prospect row's groups.
        /// </summary>
        private string groups;
        /// <summary>
        /// Lets Backtest close positions. With it false, a bought position stays open to the end of
        /// the range.
        /// </summary>
        private bool ensell;

        /// <summary>
        /// Starts at 1 and is reset by each Backtest. It advances only after a simulated sell, so a
        /// buy and its sell show the same order number.
        /// </summary>
        private int orderCounter = 1;
        /// <summary>
        /// Sum of sell price minus buy price over every closed backtest trade, per share. The final
        /// summary reads it.
        /// </summary>
        private double PLpershare_Trading;

        /// <summary>
        /// These persist across Backtest calls until ZeroRunningTotals. The profit and loss sums
        /// add percentages, while RunningTotal_ProfitLoss adds dollars per share and is updated
        /// only when a grid is passed.
        /// </summary>
        public double RunningTotal_ProfitSum = 0, RunningTotal_LossSum = 0, RunningTotal_ProfitLoss = 0;
        public int RunningTotal_WinCount = 0, RunningTotal_LossCount = 0;
        /// <summary>
        /// Closed trades per buy group letter; slot 0 is 'A' and slot 5 is 'F'.
        /// </summary>
        public int[] RunningTotal_GroupCounters = new int[6];

        /// <summary>
        /// Row number written into the dry-run grid. It keeps counting across backtests until
        /// ZeroRunningTotals.
        /// </summary>
        public int DryN = 0;

        public TradeEngine(Form1 _f1)
        {
            f1 = _f1;
            // Built with the host form and loaded once here, before TE_Live calls IsMarketOpen or
            // xmlQuote on it.
            allyApi = new AllyApi(f1);
            allyApi.Load();
            bl = null;
            ticker = null;
            bl = new BuyLogic();
            sl = new SellLogic();
        }

        /// <summary>
        /// gl is kept as the given reference, so later changes to that object show here. bl and sl
        /// take values through CopyFrom into the engine's own instances.
        /// </summary>
        public void SetLogics(GlobalLogic _gl, BuyLogic _bl, SellLogic _sl)
        {
            gl = _gl;
            bl.CopyFrom(_bl);
            sl.CopyFrom(_sl);
        }

        /// <summary>
        /// Sets the symbol, flags and group letters that the next Backtest uses.
        /// </summary>
        public void SetTicker(bool _en, Symbol _tk, bool _enbuy, string _groups, bool _ensell)
        {
            ticker = _tk;
            en = _en;
            enbuy = _enbuy;
            groups = _groups;
            ensell = _ensell;
        }

        public void SetDates(DateTime d1, DateTime d2)
        {
            begdate = d1;
            enddate = d2;
        }

        /// <summary>
        /// Restarts order numbering at 1 for a new backtest.
        /// </summary>
        private void OrderNumberOne()
        {
            orderCounter = 1;
        }

        /// <summary>
        /// Returns the text for the current number and then advances if asked. With the counter at
        /// 3 and inc true, it returns "Order #3" and leaves the counter at 4.
        /// </summary>
        private string OrderNumber(bool inc = false)
        {
            string os = "Order #" + orderCounter;
            if (inc)
            {
                orderCounter++;
            }
            return os;
        }

        /// <summary>
        /// Clears the win and loss counts and sums, the dollar P/L, the grid row number and all six
        /// group counters, so the next batch of backtests starts from zero.
        /// </summary>
        public void ZeroRunningTotals()
        {
            RunningTotal_WinCount = RunningTotal_LossCount = 0;
            RunningTotal_ProfitSum = RunningTotal_LossSum = 0;
            RunningTotal_ProfitLoss = 0;
            DryN = 0;
            for (int i = 0; i < 6; i++)
            {
                RunningTotal_GroupCounters[i] = 0;
            }
        }

        /// <summary>
        /// Simulates trading bar by bar and returns a summary text, or an empty string when no
        /// trade closed. bt receives chart notes and dgv receives one row per buy and per sell;
        /// either can be null.
        /// </summary>
        public string Backtest(BackTestDlg bt = null, DataGridView dgv = null)
        {
            string summary = "";
            // Read only while traded is true, and only a buy sets traded, so this start value is
            // always replaced before use.
            double price_bought = 1e99;
            bool traded = false;
            int tradeday = 0;
            // With -1 and HoldOffDays h, the first buy can come at bar h. For example, h = 3
            // allows buys from bar 3 onward, and after a sell at bar 40 the next buy needs bar 44
            // or later.
            int previousTradeDay = -1;
            bool trackActive = false;
            double trackHigh = 0;

            OrderNumberOne();

            // The loop stops before lasti, so the last bar is never simulated; it supplies only
            // the closing price for buy-and-hold.
            int lasti = ticker._getLasti();
            PLpershare_Trading = 0;
            double price_first_day = 0;

            int tradecnt = 0;

            int dgvRow = 0;

            for (int i = 0; i < lasti; i++)
            {
                DateTime ndate = ticker.date(i);
                string ndatestr = ticker.date(i).ToString("yyyy-MM-dd");
                // Bars outside the window are skipped, but the bar index i still counts them for
                // hold-off and days held.
                if (ndate >= begdate.Date && ndate <= enddate.Date)
                {
                    // The typical price serves as both the buy and the sell price of the bar.
                    double price = ticker.Ind.Typical(i);

                    bool f_group = bl_enbuygroup();
                    bool f_doji = bl_doji(i);
                    bool f_ma = bl_ma(i);
                    // Passes false so the 52-week check uses the bar's typical price rather than
                    // the live price.
                    bool f_52wk = bl_52wk(i, false);
                    bool f_vol = bl_volume(i);
                    bool f_rsiRange = bl_rsiRange(i);
                    bool f_obv = bl_obv(i);
                    bool f_rsiCross = bl_rsiCross(i);
                    bool f_slope = bl_slope(i);
                    bool f_bol = bl_bollinger(i);

                    // A buy needs all ten filters to pass; each filter returns true when its
                    // setting is off.
                    bool buyOk = f_group && f_doji && f_ma && f_52wk && f_vol && f_rsiRange && f_obv && f_rsiCross
                                      && f_slope && f_bol;


                    // Needs buying enabled for the symbol, more than HoldOffDays bars since the last
                    // sell, all buy filters true, and no open position.
                    if (enbuy && i > (previousTradeDay + gl.HoldOffDays) && buyOk && !traded)
                    {
                        // Remembers the first buy's price. The summary treats it as the cost of
                        // the one share the strategy trades.
                        if (price_first_day == 0) { price_first_day = price; }

                        price_bought = price;
                        tradeday = i;
                        traded = true;
                        if (bt != null)
                        {
                            // The note uses the current order number without advancing it; the
                            // later sell advances it.
                            bt.ChartBuyAnnotate(ndate, price_bought,
                                OrderNumber() + " \"" + bl.Name + "\"\n" +
                                ndatestr + "\nBuy " +
                                U.Dollar(price));
                        }

                        if (dgv != null)
                        {
                            dgvRow = dgv.Rows.Add();
                            // The pre-increment makes the first grid row number 1.
                            dgv[DryRunDlg.DGVDRY_COL_N, dgvRow].Value = ++DryN;
                            dgv[DryRunDlg.DGVDRY_COL_DATE, dgvRow].Value = ticker.dateYYYYMMDD(i);
                            dgv[DryRunDlg.DGVDRY_COL_ORDER, dgvRow].Value = OrderNumber();
                            dgv[DryRunDlg.DGVDRY_COL_RULE, dgvRow].Value = bl.Name;
                            dgv[DryRunDlg.DGVDRY_COL_SYMBOL, dgvRow].Value = ticker.symbol();
                            dgv[DryRunDlg.DGVDRY_COL_BUY, dgvRow].Value = f1.U.DollarComma(price);
                            dgv[DryRunDlg.DGVDRY_COL_SELL, dgvRow].Value = "";
                            dgv[DryRunDlg.DGVDRY_COL_PL, dgvRow].Value = "";
                        }
                    }

                    //-----------------------------------
                    // SELL HERE...
                    //-----------------------------------
                    if (traded && ensell && sl_ensellgroup())
                    {
                        int ndaysTraded = i - tradeday;
                        // The ratio is turned into a percentage move. Bought at 50: a price of 53
                        // gives 1.06, profit, 6%; a price of 47 gives 0.94, loss, 6%.
                        double priceRatio = price / price_bought;

                        bool profit = false;
                        if (priceRatio > 1)
                        {
                            priceRatio--;
                            profit = true;
                        }
                        else
                        {
                            priceRatio = 1 - priceRatio;
                            profit = false;
                        }
                        double priceRatioPerc = priceRatio * 100;

                        string sellMsg = "";

                        if (!profit)
                        {
                            // Loss windows by days held. With FirstLossDays 5 and NextLossDays 10,
                            // days 1 to 5 use FirstLossPercentage, days 6 to 15 use
                            // NextLossPercentage, and day 16 onward uses FinalLossPercentage. Day
                            // 0 matches none of them.
                            if (ndaysTraded > 0 && ndaysTraded <= sl.FirstLossDays
                                    && (priceRatioPerc >= sl.FirstLossPercentage))
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nFirst", ndatestr,
                                    ndaysTraded, price, priceRatioPerc);
                            }
                            else if (ndaysTraded > sl.FirstLossDays && ndaysTraded <= sl.FirstLossDays + sl.NextLossDays
                                        && (priceRatioPerc >= sl.NextLossPercentage))
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nNext", ndatestr,
                                    ndaysTraded, price, priceRatioPerc);
                            }
                            else if (ndaysTraded > sl.FirstLossDays + sl.NextLossDays
                                        && (priceRatioPerc >= sl.FinalLossPercentage))
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nFinal", ndatestr,
                                    ndaysTraded, price, priceRatioPerc);
                            }
                        }
                        else
                        {
                            // Unlike the loss side, the first profit window includes day 0, so a
                            // profit sell can happen on the buy bar if the percentage is met.
                            if (ndaysTraded <= sl.FirstProfitDays
                                    && (priceRatioPerc >= sl.FirstProfitPercentage))
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nFirst", ndatestr,
                                    ndaysTraded, price, priceRatioPerc);
                            }
                            else if (ndaysTraded > sl.FirstProfitDays
                                        && ndaysTraded <= sl.FirstProfitDays + sl.NextProfitDays
                                        && (priceRatioPerc >= sl.NextProfitPercentage))
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nNext", ndatestr,
                                    ndaysTraded, price, priceRatioPerc);
                            }
                            else if (ndaysTraded > sl.FirstProfitDays + sl.NextProfitDays
                                        && (priceRatioPerc >= sl.FinalProfitPercentage))
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nFinal", ndatestr,
                                    ndaysTraded, price, priceRatioPerc);
                            }

                            // Once the profit reaches TrackAfterPrecentage, trailing stays on
                            // until the next sell, even if the profit later shrinks.
                            if (profit && priceRatioPerc >= sl.TrackAfterPrecentage && !trackActive)
                            {
                                // trackActive and trackHigh are reset at each sell, so every trade
                                // starts its own trailing high.
                                trackActive = true;
                            }


                            // Track/Drop is assigned even when a window rule above already set a
                            // message, so its label replaces that one on the same bar.
                            if (trackActive)
                            {
                                // track the highest value closing since trackactive == true
                                // ie, follow up...
                                if (price >= trackHigh)
                                {
                                    trackHigh = price;
                                }
                                // With a trailing high of 60 and TrackDropPercentage 5, the stop
                                // level is 60 × 0.95 = 57. A price at or below 57 while still in
                                // profit sells.
                                double trackDrop = trackHigh * (1 - sl.TrackDropPercentage / 100);

                                if (profit && price <= trackDrop)
                                {
                                    sellMsg = sellMessage("\"" + sl.Name + "\"\nTrack/Drop", ndatestr,
                                                ndaysTraded, price, priceRatioPerc);
                                }
                            }

                            // This rule and the Bollinger and SpikeUp rules below fill only an
                            // empty message, so the first of them that passes names the sell.
                            if (ticker.Ind.rsi(i, 21) > sl.RSIAbove && priceRatioPerc > sl.RSIPercentage
                                    && sellMsg.Length == 0)
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nRSI(21) Above", ndatestr,
                                            ndaysTraded, price, priceRatioPerc);
                            }

                            if (sl_bollinger(i) && priceRatioPerc > sl.BollPercentage
                                    && sellMsg.Length == 0)
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nBollinger", ndatestr,
                                            ndaysTraded, price, priceRatioPerc);
                            }

                            // Compares the bar's high with its open. With open 20, high 21 and
                            // SpikeUpPercentage 4, the ratio 1.05 exceeds 1.04, and the rule fires
                            // if the profit is also at least SpikeProfitPercentage.
                            if (sellMsg.Length == 0
                                    && priceRatioPerc >= sl.SpikeProfitPercentage
                                    && ((ticker.high(i) / ticker.open(i)) > 1 + (sl.SpikeUpPercentage/100)))
                            {
                                sellMsg = sellMessage("\"" + sl.Name + "\"\nSpikeUp", ndatestr,
                                            ndaysTraded, price, priceRatioPerc);
                            }
                        }

                        // A non-empty message means a sell. The position is closed and the
                        // trailing state is cleared for the next trade.
                        if (sellMsg.Length > 0)
                        {
                            tradecnt++;
                            PLpershare_Trading += price - price_bought;
                            traded = false;
                            trackActive = false;
                            trackHigh = 0;

                            if (bt != null)
                            {
                                bt.ChartSellAnnotate(profit, i, price, sellMsg);
                            }

                            if (dgv != null)
                            {
                                dgvRow = dgv.Rows.Add();
                                dgv[DryRunDlg.DGVDRY_COL_N, dgvRow].Value = ++DryN;
                                dgv[DryRunDlg.DGVDRY_COL_DATE, dgvRow].Value = ticker.dateYYYYMMDD(i);
                                dgv[DryRunDlg.DGVDRY_COL_ORDER, dgvRow].Value = OrderNumber();
                                dgv[DryRunDlg.DGVDRY_COL_RULE, dgvRow].Value = sl.Name;
                                dgv[DryRunDlg.DGVDRY_COL_SYMBOL, dgvRow].Value = ticker.symbol();
                                dgv[DryRunDlg.DGVDRY_COL_BUY, dgvRow].Value = "";
                                dgv[DryRunDlg.DGVDRY_COL_SELL, dgvRow].Value = f1.U.DollarComma(price);
                                dgv[DryRunDlg.DGVDRY_COL_PL, dgvRow].Value = f1.U.DollarComma(price - price_bought);
                                // This dollar total grows only on this path, so a backtest without
                                // a grid leaves it unchanged.
                                RunningTotal_ProfitLoss += price - price_bought;
                                // Loss rows show their P/L in red.
                                if (!profit) dgv[DryRunDlg.DGVDRY_COL_PL, dgvRow].Style.ForeColor = Color.Red;
                                // On rows 1, 51, 101 and so on, the grid scrolls to the previous
                                // row and repaints, so a long dry run stays visible while it
                                // fills.
                                if ((dgvRow % 50) == 1)
                                {
                                    dgv.FirstDisplayedScrollingRowIndex = dgvRow - 1;
                                    dgv.Update();
                                }

                            }

                            // Starts the hold-off count from the sell bar; the sell closes its
                            // order number.
                            previousTradeDay = i;
                            OrderNumber(true);

                            // Counted under the buy set's group letter; for example, 'C'
                            // increments slot 2.
                            RunningTotal_GroupCounters[bl.BuyGroupChar - 'A']++;
                            if (profit)
                            {
                                // The sums hold percentages, so dividing a sum by its count gives
                                // the average percentage of wins or of losses.
                                RunningTotal_ProfitSum += priceRatioPerc;
                                RunningTotal_WinCount++;
                            }
                            else
                            {
                                RunningTotal_LossSum += priceRatioPerc;
                                RunningTotal_LossCount++;
                            }
                        }
                    }
                }
            }

            //--------------------------------------
            // end of backtesting loop
            //--------------------------------------
            if (tradecnt > 0)
            {
                // Buy-and-hold uses the first and last bars of the whole series, not the date
                // window.
                double B_and_H_firstday = ticker.close(0);
                double B_and_H_lastday = ticker.close(lasti);
                // The value of one share after all trades: the first buy price plus the summed
                // per-share P/L. With a first buy of 50 and trades of +3 and -1, it is 52, and
                // strategyProfit becomes 52 / 50 - 1 = 4%.
                double strategyProfitIfYouGotOut = PLpershare_Trading + price_first_day;

                // For closes of 40 and 48, this gives 48 / 40 - 1 = 0.2, shown as 20.00% by {P2}.
                double buyAndHoldProfit = B_and_H_lastday / B_and_H_firstday;
                buyAndHoldProfit--;
                double strategyProfit = strategyProfitIfYouGotOut / price_first_day;
                strategyProfit--;

                // The C2 and P2 formats follow the current culture's currency and percent style.
                summary += String.Format(
                    "Buy/Hold {0:C2}..{1:C2} Range {2:C2} {3:P2}\n" +
                    "{4} Trades 1st Buy {5:C2} Last Sell {6:C2}\n" +
                    "PL: {7:C2} {8:P2}",
                    B_and_H_firstday, B_and_H_lastday, B_and_H_lastday - B_and_H_firstday, buyAndHoldProfit,
                    tradecnt, price_first_day, strategyProfitIfYouGotOut,
                    strategyProfitIfYouGotOut - price_first_day, strategyProfit);
            }

            return (summary);
        }

        /// <summary>
        /// Carries the current order number; the sell that is made moves the counter forward.
        /// </summary>
        private string sellMessage(string msg, string today, int ndays, double price, double pl)
        {
            // pl is the percentage move and ppd is that move divided by days held. For example, 6%
            // over 4 days shows 1.50% per day.
            return OrderNumber() + msg + "\n" + today + "\nSell " + U.Dollar(price)
                        + ",  " + U.PercentageA(pl) + "\n" + ndays + " days. ppd  "
                        + U.PercentageA(pl / ndays);
        }

        /// <summary>
        /// True only when the sell set is enabled and its letter is in groups; with groups "ACE", a
        /// sell set for 'C' passes.
        /// </summary>
        private bool sl_ensellgroup()
        {
            if (sl.Enable)
            {
                string gg = sl.SellGroupChar.ToString();
                if (groups.Contains(gg))
                {
                    return (true);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when a chosen price is above element 1 of the band result. Selectors 1 to 4
        /// use 20 bars at 2 deviations and 5 to 8 use 21 bars at 1.75. Selector 0 or any value
        /// outside 0 to 8 gives false, so no Bollinger sell happens.
        /// </summary>
        private bool sl_bollinger(int i)
        {
            double[] bol_res = new double[3];
            switch (sl.Bollinger)
            {
                case 0: return (false);
                case 1:
                    // twenty day, two stdev, close yesterday
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    // Bar i - 1 gives the previous bar's close.
                    if (ticker.close(i - 1) > bol_res[1]) return (true);
                    break;
                case 2:
                    // twenty day, two stdev, high yesterday
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    if (ticker.high(i - 1) > bol_res[1]) return (true);
                    break;
                case 3:
                    // twenty day, two stdev, open today
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    if (ticker.open(i) > bol_res[1]) return (true);
                    break;
                case 4:
                    // twenty day, two stdev, high today
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    if (ticker.high(i) > bol_res[1]) return (true);
                    break;

                case 5:
                    // twenty-one day, 1.75 stdev, close yesterday
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.close(i - 1) > bol_res[1]) return (true);
                    break;
                case 6:
                    // twenty-one day, 1.75 stdev, high yesterday
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.high(i - 1) > bol_res[1]) return (true);
                    break;
                case 7:
                    // twenty-one day, 1.75 stdev, open today
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.open(i) > bol_res[1]) return (true);
                    break;
                case 8:
                    // twenty-one day, 1.75 stdev, high today
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.high(i) > bol_res[1]) return (true);
                    break;
            }
            return (false);
        }

        /// <summary>
        /// ObvDays 0 turns the filter off. Otherwise ObvRise asks for a change of zero or more, and
        /// its absence asks for a strictly negative change.
        /// </summary>
        private bool bl_obv(int i)
        {
            if (bl.ObvDays == 0) return true;

            double obvChange = ticker.Ind.obv(i, bl.ObvDays);
            if (bl.ObvRise) return (obvChange >= 0);
            return (obvChange < 0);
        }

        /// <summary>
        /// Returns true when a chosen price is below element 0 of the band result. Selector 0 turns
        /// the filter off and passes; any value outside 0 to 8 fails every buy.
        /// </summary>
        private bool bl_bollinger(int i)
        {
            double[] bol_res = new double[3];
            switch (bl.Bollinger)
            {
                case 0: return (true);
                case 1:
                    // twenty day, two stdev, yesterday close below lower boll index
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    if (ticker.close(i - 1) < bol_res[0]) return (true);
                    break;
                case 2:
                    // twenty day, two stdev, yesterday low below lower boll index
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    if (ticker.low(i - 1) < bol_res[0]) return (true);
                    break;
                case 3:
                    // twenty day, two stdev, today open below lower boll index
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    if (ticker.open(i) < bol_res[0]) return (true);
                    break;
                case 4:
                    // twenty day, two stdev, low below lower boll
                    bol_res = ticker.Ind.bollinger(i, 20, 2);
                    if (ticker.low(i) < bol_res[0]) return (true);
                    break;

                case 5:
                    // twenty-one day, one and three-quarter stdev, yesterday close below lower boll index
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.close(i - 1) < bol_res[0]) return (true);
                    break;
                case 6:
                    // twenty-one day, one and three-quarter stdev, yesterday low below lower boll index
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.low(i - 1) < bol_res[0]) return (true);
                    break;
                case 7:
                    // twenty-one day, one and three-quarter stdev, today open below lower boll index
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.open(i) < bol_res[0]) return (true);
                    break;
                case 8:
                    // twenty-one day, one and three-quarter stdev, today low below lower boll index
                    bol_res = ticker.Ind.bollinger(i, 21, 1.75);
                    if (ticker.low(i) < bol_res[0]) return (true);
                    break;
            }
            return (false);
        }

        /// <summary>
        /// SlopeEmaDays 0 or SlopeDays 0 passes. The sign of SlopeDays picks the direction and its
        /// size is the span, so -5 asks for a negative slope over 5.
        /// </summary>
        private bool bl_slope(int i)
        {
            if (bl.SlopeEmaDays == 0) return (true);

            if (bl.SlopeDays > 0)
            {
                int ema_slope_percent_from_zero = ticker.Ind.slopend(i, bl.SlopeEmaDays, bl.SlopeDays);
                return (ema_slope_percent_from_zero > 0);
            }

            if (bl.SlopeDays < 0)
            {
                int ema_slope_percent_from_zero = ticker.Ind.slopend(i, bl.SlopeEmaDays, -bl.SlopeDays);
                return (ema_slope_percent_from_zero < 0);
            }
            return (true);
        }

        /// <summary>
        /// DojiPattern 0 passes. 900 asks for a bullish engulfing on the previous bar and an open
        /// above its high. Values 1 to 299 set a margin in hundredths of a percent: 50 with a
        /// previous high of 100 needs an open above 100.50. Every other value fails.
        /// </summary>
        private bool bl_doji(int i)
        {
            bool retval = false;

            double dojiTweak = bl.DojiPattern;
            double previousHigh = ticker.high(i - 1);
            double open = ticker.open(i);

            if (dojiTweak == 0) return (true);
            if (dojiTweak == 900)
            {
                if (ticker.Doji.BullishEngulfing(i - 1) && (open > previousHigh))
                {
                    return (true);
                }
                return (false);
            }
            if (dojiTweak > 0 && dojiTweak < 300)
            {
                double dojiMargin = 1 + (dojiTweak / 10000);
                if (open > dojiMargin * previousHigh) retval = true;
            }
            return (retval);
        }

        /// <summary>
        /// Same rule as sl_ensellgroup, for the buy set's enable flag and group letter.
        /// </summary>
        private bool bl_enbuygroup()
        {
            if (bl.Enable)
            {
                string gg = bl.BuyGroupChar.ToString();
                if (groups.Contains(gg))
                {
                    return (true);
                }
            }
            return false;
        }

        /// <summary>
        /// Has no off value; the RSI over RsiRangeDays must fall within RsiRangeMin to RsiRangeMax,
        /// with both ends included.
        /// </summary>
        private bool bl_rsiRange(int i)
        {
            bool retval = false;

            double rsi = ticker.Ind.rsi(i, bl.RsiRangeDays);

            if ((rsi >= bl.RsiRangeMin) && (rsi <= bl.RsiRangeMax)) retval = true;
            return (retval);
        }

        /// <summary>
        /// Mode 0 passes; mode 1 needs an upward cross and mode 2 a downward one; other modes fail.
        /// With a reference of 30, RSI 28 yesterday and 31 today passes mode 1.
        /// </summary>
        private bool bl_rsiCross(int i)
        {
            if (bl.RsiCrossOAB == 0) return (true);

            bool rsiCross = false;
            double rsiY = ticker.Ind.rsi(i - 1, bl.RsiCrossDays);
            double rsiT = ticker.Ind.rsi(i, bl.RsiCrossDays);
            int rsiRef = bl.RsiCrossValue;

            if (bl.RsiCrossOAB == 1)
            {
                if (rsiT >= rsiRef && rsiY < rsiRef)
                {
                    return (true);
                }
            }
            else if (bl.RsiCrossOAB == 2)
            {
                if (rsiT <= rsiRef && rsiY > rsiRef)
                {
                    return (true);
                }
            }

            return (rsiCross);
        }

        /// <summary>
        /// VolDays 0 passes. A value of 1 or less compares with the previous bar's volume, and
        /// above 1 with the volume average ending at the previous bar. With a reference of
        /// 1,000,000 and VolPercentage 50, today needs more than 1,500,000.
        /// </summary>
        private bool bl_volume(int i)
        {
            bool retval = false;
            double vtoday = ticker.volume(i);
            double refVolume = 1e99;

            if (bl.VolDays == 0) return (true);

            if (bl.VolDays > 1) refVolume = ticker.Ind.smaVolume(i - 1, bl.VolDays);
            else refVolume = ticker.volume(i - 1);

            double ref_vol = 1 + (bl.VolPercentage / 100.0);

            if (vtoday > refVolume * ref_vol) retval = true;

            return (retval);
        }

        /// <summary>
        /// Looks at 260 bars as the 52-week window, and either enabled mode can pass. Range mode
        /// with lo 20, hi 40 and 10% on each side needs 22 to 36. Bottom mode with lo 20,
        /// wk52BottomLow 5 and wk52BottomHi 10 needs at least 19 and under 22. Both modes off
        /// fails.
        /// </summary>
        private bool bl_52wk(int i, bool live)
        {
            bool retval = false;

            double price = ticker.Ind.Typical(i);
            if (live)
                price = ticker.livePrice;

            double lo = ticker.Ind.lowestLow(i, 260);
            double hi = ticker.Ind.highestHigh(i, 260);

            double rangeLoFactor = 1 + (bl.Above52WkLo / 100.0);
            double rangeHiFactor = 1 - (bl.Below52WkHi / 100.0);
            if (bl.wk52Range && price >= rangeLoFactor * lo && price <= rangeHiFactor * hi)
                retval = true;


            double bottomLoFactor = 1 - (bl.wk52BottomLow / 100.0);
            double bottomHiFactor = 1 + (bl.wk52BottomHi / 100.0);

            if (bl.wk52Bottom && price >= bottomLoFactor * lo && price < bottomHiFactor * lo)
                retval = true;


            return (retval);
        }

        /// <summary>
        /// Needs MA1 and MA2 both above MA3. With MA3 off, ma3 stays 0 and the unit values pass.
        /// With only one of MA1 and MA2 set, the other is compared against 0.
        /// </summary>
        private bool bl_ma(int i)
        {
            bool retval = false;
            double ma1, ma2;
            ma1 = ma2 = 1;
            double ma3 = 0;

            if (bl.MA3days > 0)
            {
                // ma3 is computed only when both MA1 and MA2 are set.
                if (bl.MA1days > 0 && bl.MA2days > 0)
                {
                    if (bl.MA3se == 'S') ma3 = ticker.Ind.sma(i, bl.MA3days);
                    else ma3 = ticker.Ind.ema(i, bl.MA3days);
                    // Sets both above ma3 by default so that only the computed averages decide the
                    // comparison.
                    ma1 = ma2 = ma3 + 1;
                }
                if (bl.MA1days > 0)
                {
                    if (bl.MA1se == 'S') ma1 = ticker.Ind.sma(i, bl.MA1days);
                    else ma1 = ticker.Ind.ema(i, bl.MA1days);
                }
                if (bl.MA2days > 0)
                {
                    if (bl.MA2se == 'S') ma2 = ticker.Ind.sma(i, bl.MA2days);
                    else ma2 = ticker.Ind.ema(i, bl.MA2days);
                }
            }


            if (ma1 > ma3 && ma2 > ma3) retval = true;
            return (retval);
        }

        /// <summary>
        /// Sends at most one order per call: once retval is true, both letter loops stop at their
        /// condition for this row and for every later row. gl must be set by SetLogics first.
        /// </summary>
        public bool TE_Live()
        {
            // status variable, return true, something happened, false, nothing happened
            bool retval = false;

            // first, find out if markets are open
            if (!allyApi.IsMarketOpen())
            {
                // With the market closed, it reports the state, pauses 2 seconds and returns
                // false.
                f1.Activity("Trade Engine: Markets are closed");
                f1.Sleep(2000);
                return (retval);
            }


            f1.LogTradeClear();
            f1.Activity("Trade Engine: Active");

            f1.PanelRealTimeON();
            // One Symbol is reused for every row; each row reloads it with that row's symbol.
            ticker = new Symbol(f1);
            f1.Progress(0, 100);

            int nrows = f1.ProsRows();

            f1.LogTrade("Started scanning Prospect List...");

            for (int i = 0; i < nrows; i++)
            {
                f1.Progress(i, nrows - 1);

                bool cksell = f1.ProsCkSell(i);
                bool ckbuy = f1.ProsCkBuy(i);
                // Skips disabled rows and rows with neither buy nor sell checked.
                if (!f1.ProsCkEnable(i)) continue;
                if (!ckbuy && !cksell) continue;

                string symbol = f1.ProsSymbol(i);
                string g = f1.ProsGroups(i);
                // The row's groups go into the shared field that bl_enbuygroup and sl_ensellgroup
                // read.
                groups = g;

                // Held shares decide the path: more than zero tries sells, zero tries buys, and
                // any other value does neither.
                int nSharesHeld = f1.acctData.DBLookupSym(symbol);

                string quoteXml = allyApi.xmlQuote(symbol);
                XmlDocument quoteDoc = new XmlDocument();
                // With no resolver, parsing does not fetch any external DTD or entity.
                quoteDoc.XmlResolver = null;
                quoteDoc.LoadXml(quoteXml);

                // Rows whose quote reply does not say "Success" are passed over.
                if (quoteDoc.DocumentElement["error"].InnerText == "Success")
                {
                    long rowid = f1.acctData.RowID();

                    ticker.Load(symbol);
                    // Adds the live quote to the loaded history before the filters read the last
                    // bar.
                    ticker.AppendAllyQuote(quoteXml);

                    if (nSharesHeld > 0)
                    {
                        if (cksell)
                        {
                            // Tries letters A to F in order. Setting sellChar to 'Z' after a sell
                            // ends the loop.
                            for (char sellChar = 'A'; retval == false && sellChar <= 'F'; sellChar++)
                            {
                                if ((f1.sellLogic[sellChar - 'A'].Enable) &&
                                    (g.Contains(sellChar.ToString())))
                                {
                                    // Buy and sell sets are copied from the same letter.
                                    bl.CopyFrom(f1.buyLogic[sellChar - 'A']);
                                    sl.CopyFrom(f1.sellLogic[sellChar - 'A']);
                                    f1.LogTrade("Scanning " + nSharesHeld + " share of " +
                                         symbol + " With " + sellChar + " " +
                                         f1.sellLogic[sellChar - 'A'].Name);

                                    if (tryToSell(rowid, symbol, nSharesHeld, sellChar))
                                    {
                                        retval = true;
                                        sellChar = 'Z';
                                    }
                                }
                            }

                        }
                    }
                    else if (nSharesHeld == 0)
                    {
                        if (ckbuy)
                        {
                            // HoldOff, PositionMax, DayMax
                            if (f1.acctData.MostRecentOwnedDateOfSym(symbol) >=
                                    DateTime.Now.AddDays(-gl.HoldOffDays))
                            {
                                // The skip reason is logged only when it happens on the first
                                // prospect row; other rows skip without a message.
                                if (i == 0)
                                {
                                    f1.LogTrade("Held " + symbol + " within " +
                                        gl.HoldOffDays + " days, skip buy consideration");
                                }
                                continue;
                            }
                            // Pending open orders count as positions against MaxPositions.
                            if (f1.acctData.Positions + f1.acctData.PendingOpenOrders >= gl.MaxPositions)
                            {
                                if (i == 0)
                                {
                                    f1.LogTrade("Skip buy logic, max positions reached");
                                }
                                continue;
                            }
                            // The day's spend counts from 0 again on another day.
                            if (f1.acctData.todaySpend.Date != DateTime.Now.Date)
                            {
                                f1.acctData.CashSpentToday = 0;
                                f1.acctData.todaySpend = DateTime.Now;
                            }
                            if (f1.acctData.CashSpentToday >= gl.MaxDaySpend)
                            {
                                if (i == 0)
                                {
                                    f1.LogTrade("Skip buy logic, max spent for today");
                                }
                                continue;
                            }

                            for (char buyCh = 'A'; retval == false && buyCh <= 'F'; buyCh++)
                            {
                                if ((f1.buyLogic[buyCh - 'A'].Enable) &&
                                    (g.Contains(buyCh.ToString())))
                                {
                                    bl.CopyFrom(f1.buyLogic[buyCh - 'A']);
                                    sl.CopyFrom(f1.sellLogic[buyCh - 'A']);
                                    f1.LogTrade("Scanning " + symbol +
                                         " With " + buyCh + " " +
                                         f1.buyLogic[buyCh - 'A'].Name);

                                    // Offers at most MaxPositionSpend per position; the first
                                    // letter whose buy succeeds ends the loop.
                                    if (tryToBuy(rowid, symbol, buyCh, gl.MaxPositionSpend))
                                    {
                                        retval = true;
                                        buyCh = 'Z';
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Repaints the form, clears the activity text, closes the real-time panel and resets
            // the progress bar.
            f1.Update();
            f1.Activity("");
            f1.LogTrade("Finished scanning Prospect List");

            f1.PanelRealTimeOFF();
            f1.Progress(0, 100);
            return (retval);
        }

        /// <summary>
        /// Runs the same ten filters as Backtest on the last bar. Only the 52-week check uses the
        /// live price; the order price also starts from it.
        /// </summary>
        private bool tryToBuy(long rowid, string sym, char buyCh, double maxSpendPos)
        {
            bool retval = false;
            double f_price = ticker.livePrice;

            // Use f_price to calculate shares.
            int lasti = ticker._getLasti();
            double price = f_price;
            string ndatestr = ticker.date(lasti).ToString();

            bool f_group = bl_enbuygroup();
            bool f_doji = bl_doji(lasti);
            bool f_ma = bl_ma(lasti);
            bool f_52wk = bl_52wk(lasti, true);
            bool f_vol = bl_volume(lasti);
            bool f_rsiRange = bl_rsiRange(lasti);
            bool f_obv = bl_obv(lasti);
            bool f_rsiCross = bl_rsiCross(lasti);
            bool f_slope = bl_slope(lasti);
            bool f_bol = bl_bollinger(lasti);

            bool buyOk = f_group && f_doji && f_ma && f_52wk && f_vol && f_rsiRange && f_obv && f_rsiCross
                              && f_slope && f_bol;


            if (buyOk)
            {
                // tryNshares
                int nshares = (int)(maxSpendPos / f_price);

                if (nshares > 0)
                {
                    // -1 sends a market order. Any other value sends a limit order above the live
                    // price by that many hundredths; 5 adds $0.05.
                    if (gl.BuyOrderType == -1)  // MKT+ gl.BuyOrderType = -1
                    {
                        f1.allyApi.SubmitBuyOrder(nshares, sym, false, price);
                    }
                    else  // LIMIT+pips
                    {
                        price += (gl.BuyOrderType / 100.0);
                        f1.allyApi.SubmitBuyOrder(nshares, sym, true, price);
                    }
                    f1.LogTrade(ndatestr + " buy " + nshares + " shares of " + sym +
                                    " with " + bl.Name);

                    // The recorded buy and the day's spend both use the order price after the
                    // adjustment.
                    f1.acctData.DBInsertBuy(sym, nshares, price, "0");
                    f1.acctData.CashSpentToday += nshares * price;
                    retval = true;
                }
            }
            return (retval);
        }

        /// <summary>
        /// Returns true after submitting a sell. Buy date and price come from the account data
        /// record, and days held are calendar days from the buy date to the last bar's date.
        /// </summary>
        private bool tryToSell(long rowid, string sym, int nshares, char sellCh)
        {
            bool retval = false;
            double f_price = ticker.livePrice;

            int lasti = ticker._getLasti();
            string ndatestr = ticker.date(lasti).ToString();

            DateTime buyDate = f1.acctData.BuyDate();
            double buyPrice = f1.acctData.BuyPrice();

            int ndaysTraded = ticker.date(lasti).Subtract(buyDate).Days;

            // never sell on buy date (day trade, not allowed)
            if (ndaysTraded < 1)
            {
                return (retval);
            }

            double price = f_price;
            double priceRatio = price / buyPrice;

            bool profit = false;
            if (priceRatio > 1)
            {
                priceRatio--;
                profit = true;
            }
            else
            {
                priceRatio = 1 - priceRatio;
                profit = false;
            }
            // Same percentage move as in Backtest. Days held are at least 1 here, so the first
            // windows start at day 1.
            double priceRatioPerc = priceRatio * 100;

            bool doSell = false;

            if (!profit)
            {
                if (ndaysTraded <= sl.FirstLossDays && priceRatioPerc >= sl.FirstLossPercentage)
                {
                    f1.LogTrade("Sell (first) loss " + nshares + " shares of " + sym + " for "
                            + U.DollarComma(price));
                    doSell = true;
                }
                else if (ndaysTraded > sl.FirstLossDays
                            && ndaysTraded <= sl.FirstLossDays + sl.NextLossDays
                            && priceRatioPerc >= sl.NextLossPercentage)
                {
                    f1.LogTrade("Sell (next) loss " + nshares + " shares of " + sym + " for "
                                + U.DollarComma(price));
                    doSell = true;
                }
                else if (ndaysTraded > sl.FirstLossDays + sl.NextLossDays
                            && priceRatioPerc >= sl.FinalLossPercentage)
                {
                    f1.LogTrade("Sell (final) loss " + nshares + " shares of " + sym + " for "
                                    + U.DollarComma(price));
                    doSell = true;
                }
            }
            else
            {
                if (ndaysTraded <= sl.FirstProfitDays && priceRatioPerc >= sl.FirstProfitPercentage)
                {
                    f1.LogTrade("Sell (first) profit " + nshares + " shares of " + sym + " for "
                                    + U.DollarComma(price));
                    doSell = true;
                }
                else if (ndaysTraded > sl.FirstProfitDays
                            && ndaysTraded <= sl.FirstProfitDays + sl.NextProfitDays
                            && priceRatioPerc >= sl.NextProfitPercentage)
                {
                    f1.LogTrade("Sell (next) profit " + nshares + " shares of " + sym + " for "
                                    + U.DollarComma(price));
                    doSell = true;
                }
                else if (ndaysTraded > sl.FirstProfitDays + sl.NextProfitDays
                            && priceRatioPerc >= sl.FinalProfitPercentage)
                {
                    f1.LogTrade("Sell (final) profit " + nshares + " shares of " + sym + " for "
                                    + U.DollarComma(price));
                    doSell = true;
                }

                if (!doSell && profit)
                {
                    // trackDrop is the live price raised by TrackDropPercentage and trackAfter is
                    // the buy price raised by TrackAfterPrecentage. With a price of 57 and 5%,
                    // trackDrop is 59.85; with a buy at 50 and 20%, trackAfter is 60.
                    double trackDrop = price * (1 + sl.TrackDropPercentage / 100);
                    double trackAfter = buyPrice * (1 + sl.TrackAfterPrecentage / 100);

                    bool reachedDropMark = false;

                    // Looks back at most 500 bars and stops at the first bar dated before the buy.
                    // Any close at or above trackDrop in that span sets the flag.
                    for (int i = lasti; i > lasti - 500 && i >= 0; i--)
                    {
                        if (ticker.date(i) < buyDate) break;
                        if (ticker.close(i) >= trackDrop)
                        {
                            reachedDropMark = true;
                        }
                    }
                    // Sells when some close since the buy reached trackDrop and trackAfter is at
                    // least trackDrop; in the example, 60 ≥ 59.85.
                    if (reachedDropMark && trackAfter >= trackDrop)
                    {
                        f1.LogTrade("Sell TrackDrop " + nshares + " shares of " + sym + " for "
                                        + U.DollarComma(price));
                        doSell = true;
                    }
                }

                if (!doSell && ticker.Ind.rsi(lasti, 21) > sl.RSIAbove
                        && (priceRatioPerc > sl.RSIPercentage))
                {
                    f1.LogTrade("Sell RSI(21) Above " + nshares + " shares of " + sym + " for "
                                    + U.DollarComma(price));
                    doSell = true;
                }

                if (!doSell && sl_bollinger(lasti) && (priceRatioPerc > sl.BollPercentage))
                {
                    f1.LogTrade("Sell Bollinger " + nshares + " shares of " + sym + " for "
                                    + U.DollarComma(price));
                    doSell = true;
                }
            }


            if (doSell)
            {
                // -1 sends a market order; otherwise a limit order goes that many hundredths below
                // the live price, so 3 gives $0.03 below.
                if (gl.SellOrderType == -1)  // MKT - [gl.SellOrderType] pips
                {
                    f1.allyApi.SubmitSellOrder(nshares, sym, false, price);
                }
                else
                {
                    price -= (gl.SellOrderType / 100.0); // reversed because it is in subtract mode
                    f1.allyApi.SubmitSellOrder(nshares, sym, true, price);
                }

                // The account record is updated with the order price, after any limit adjustment.
                f1.acctData.DBUpdateSell(sym, nshares, price);

                retval = true;
            }

            return (retval);
        }
    }
}
