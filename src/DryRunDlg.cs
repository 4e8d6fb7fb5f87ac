/*
 * Backtests the enabled rows of Form1's symbol list and shows the results in a grid and summary
 * labels. Load clears the labels and closes the window if Form1 reports a setup warning. Shown
 * then starts a run at once, and Run repeats it. A run builds one TradeEngine over a date range
 * set by the year count and zeroes its running totals once. It then backtests each enabled symbol
 * against six buy/sell logic pairs, refreshing the labels after each backtest.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvanor
{
    public partial class DryRunDlg : Form
    {
        Form1 f1;

        public DryRunDlg(Form1 _f1)
        {
            InitializeComponent();
            f1 = _f1;
        }

        private void DryRunDlg_Load(object sender, EventArgs e)
        {
            // Calculate fixed Location in Brirodor Main window
            this.Location = new Point(f1.Location.X + 266, f1.Location.Y + 205);

            label1.Text = label2.Text = "";
            labelABCCounts.Text = labelDEFCounts.Text = "";

            // When AllyOrTiingoSetupWarning returns true, the window closes during Load.
            if (f1.AllyOrTiingoSetupWarning(true))
            {
                Close();
            }
        }

        private void DryRunDlg_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so a run with the default 5 years starts as soon as the
            // window appears; the handler ignores its null arguments.
            buttonDryRunit_Click(null, null);
        }

        private void SetText(int years, double psum, int wc, double lsum, int lc,
            Double pl)
        {
            int n = wc + lc;
            // With no trades n is 0, so the double division gives NaN, the > 0.5 test is false and
            // the label turns red. With wc=6 and lc=4, n=10 and the ratio is 0.6, shown as 60.00 %
            // in dark green.
            double winRatio = ((double)wc) / n;

            label1.Text = string.Format("Winners: {0:N0}  {1:P2}\nof Total Trades: {2:N0}\n",
                wc, winRatio, n);

            if (winRatio > 0.5)
                label1.ForeColor = Color.DarkGreen;
            else
                label1.ForeColor = Color.Red;

            // Dividing by 100 turns the percent sums into fractions for P2, and dividing by years
            // averages them: psum=250 with years=5 gives 0.5, shown as 50.00 %.
            label2.Text = string.Format("Winning % sum:   {0:P2}\nLoosing % sum:   {1:P2}\nProfit/Loss per Share: {2}",
                psum / (100 * years), lsum / (100 * years), f1.U.DollarComma(pl));

            if (pl > 0)
                label2.ForeColor = Color.DarkGreen;
            else
                label2.ForeColor = Color.Red;
        }

        private void SetCounters(TradeEngine engine)
        {
            // The first six group counters are shown as A to F, three per label.
            labelABCCounts.Text = String.Format("A {0:D}\nB {1:D}\nC {2:d}",
                engine.RunningTotal_GroupCounters[0], engine.RunningTotal_GroupCounters[1], engine.RunningTotal_GroupCounters[2]);
            labelDEFCounts.Text = String.Format("D {0:D}\nE {1:D}\nF {2:d}",
                engine.RunningTotal_GroupCounters[3], engine.RunningTotal_GroupCounters[4], engine.RunningTotal_GroupCounters[5]);
        }

        private void buttonDryRunit_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                label1.Text = label2.Text = "";
                labelABCCounts.Text = labelDEFCounts.Text = "";
                dataGridViewDry.Rows.Clear();
                // The loop below runs on the UI thread, so the cleared controls are repainted now
                // or the old results would stay visible until it ends.
                this.Update();

                int years = (int)numericUpDownNYears.Value;

                TradeEngine engine = new TradeEngine(f1);
                engine.SetLogics(f1.globalLogic, f1.buyLogic[0], f1.sellLogic[0]);
                DateTime d0 = new DateTime(2009, 1, 1);
                // For example, years=5 gives 2009-01-01 through 2013-12-31.
                DateTime d1 = new DateTime(2009 + years - 1, 12, 31);
                engine.SetDates(d0, d1);
                // Zeroed once before the loop, so every refresh below shows totals that are
                // cumulative over all symbols and logic pairs run so far.
                engine.ZeroRunningTotals();

                for (int r = 0; r < f1.ProsRows(); r++)
                {
                    if (!f1.ProsCkEnable(r))
                        continue;

                    string sym = f1.ProsSymbol(r).ToUpper();
                    string groups = f1.ProsGroups(r);
                    Symbol s = new Symbol(f1);
                    s.Load(sym);

                    bool buy = f1.ProsCkBuy(r);
                    bool sell = f1.ProsCkSell(r);
                    engine.SetTicker(true, s, buy, groups, sell);

                    // Each enabled symbol runs against all six buy/sell logic pairs, each combined
                    // with the same global logic.
                    for (int i = 0; i < 6; i++)
                    {
                        engine.SetLogics(f1.globalLogic, f1.buyLogic[i], f1.sellLogic[i]);
                        engine.Backtest(null, dataGridViewDry);

                        SetText(years, engine.RunningTotal_ProfitSum, engine.RunningTotal_WinCount,
                            engine.RunningTotal_LossSum, engine.RunningTotal_LossCount,
                            engine.RunningTotal_ProfitLoss);

                        SetCounters(engine);
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception ends the whole run, shows only its message, and leaves the earlier
                // output in place.
                MessageBox.Show(err.Message);
            }

            // Placed after the try/catch so the cursor is restored even after an error.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Indexes follow the order of the columns added to dataGridViewDry: N, Date, Order#,
        /// Symbol, Rule, Buy, Sell, PL.
        /// </summary>
        public const int DGVDRY_COL_N = 0;
        public const int DGVDRY_COL_DATE = 1;
        public const int DGVDRY_COL_ORDER = 2;
        public const int DGVDRY_COL_SYMBOL = 3;
        public const int DGVDRY_COL_RULE = 4;
        public const int DGVDRY_COL_BUY = 5;
        public const int DGVDRY_COL_SELL = 6;
        public const int DGVDRY_COL_PL = 7;

        private void buttonHelpDryRun_Click(object sender, EventArgs e)
        { f1.DoHelp("Dryrun"); }

    }
}
