using System;

namespace Cyvanor
{
    /// <summary>
    /// Technical indicators over one Symbol's prices. A window of n days ends at and includes day
    /// i, so it covers i-n+1..i; indices go through the Symbol accessors, which clip them.
    /// </summary>
    public class Indicators
    {
        public Symbol _Dsym;

        /// <summary>
        /// Typical price, the mean of high, low and close.
        /// </summary>
        public double Typical(int i)
        {
            return (_Dsym.high(i) + _Dsym.low(i) + _Dsym.close(i)) / 3;
        }

        /// <summary>
        /// Simple moving average of close over n days.
        /// </summary>
        public double sma(int i, int n)
        {
            double sum = 0;
            for (int k = i - n + 1; k <= i; k++)
                sum += _Dsym.close(k);
            return sum / n;
        }

        /// <summary>
        /// Simple moving average of volume over n days.
        /// </summary>
        public double smaVolume(int i, int n)
        {
            double sum = 0;
            for (int k = i - n + 1; k <= i; k++)
                sum += _Dsym.volume(k);
            return sum / n;
        }

        /// <summary>
        /// Exponential average of close with alpha 2/(n+1), seeded with the n-day SMA 3n days back.
        /// </summary>
        public double ema(int i, int n)
        {
            double alpha = 2.0 / (n + 1);
            int start = i - 3 * n;
            double e = sma(start, n);
            for (int k = start + 1; k <= i; k++)
                e = alpha * _Dsym.close(k) + (1 - alpha) * e;
            return e;
        }

        /// <summary>
        /// RSI from summed close-to-close gains and losses of the last n days (simple averages).
        /// </summary>
        public double rsi(int i, int n)
        {
            double gain = 0;
            double loss = 0;
            for (int k = i - n + 1; k <= i; k++)
            {
                double d = _Dsym.close(k) - _Dsym.close(k - 1);
                if (d > 0) gain += d;
                else loss -= d;
            }
            // Flat prices read as neutral, no losses as fully overbought.
            if (loss == 0) return (gain == 0) ? 50 : 100;
            return 100 - 100 / (1 + gain / loss);
        }

        /// <summary>
        /// Bollinger bands: [0] lower, [1] upper, [2] n-day SMA; k population standard deviations.
        /// </summary>
        public double[] bollinger(int i, int n, double k)
        {
            double mid = sma(i, n);
            double sq = 0;
            for (int j = i - n + 1; j <= i; j++)
                sq += (_Dsym.close(j) - mid) * (_Dsym.close(j) - mid);
            double sd = Math.Sqrt(sq / n);
            return new double[] { mid - k * sd, mid + k * sd, mid };
        }

        /// <summary>
        /// On-balance volume change over n days, signed by close against the day before.
        /// </summary>
        public double obv(int i, int n)
        {
            double sum = 0;
            for (int k = i - n + 1; k <= i; k++)
            {
                if (_Dsym.close(k) > _Dsym.close(k - 1)) sum += _Dsym.volume(k);
                else if (_Dsym.close(k) < _Dsym.close(k - 1)) sum -= _Dsym.volume(k);
            }
            return sum;
        }

        /// <summary>
        /// Lowest low over n days.
        /// </summary>
        public double lowestLow(int i, int n)
        {
            double lo = _Dsym.low(i);
            for (int k = i - n + 1; k < i; k++)
                lo = Math.Min(lo, _Dsym.low(k));
            return lo;
        }

        /// <summary>
        /// Highest high over n days.
        /// </summary>
        public double highestHigh(int i, int n)
        {
            double hi = _Dsym.high(i);
            for (int k = i - n + 1; k < i; k++)
                hi = Math.Max(hi, _Dsym.high(k));
            return hi;
        }

        /// <summary>
        /// Percent change of the emaDays EMA from day i-days to day i, rounded away from zero.
        /// </summary>
        public int slopend(int i, int emaDays, int days)
        {
            double before = ema(i - days, emaDays);
            double p = (ema(i, emaDays) - before) * 100 / before;
            // Rounding away from zero keeps the sign of a slope under one percent.
            return (int)((p > 0) ? Math.Ceiling(p) : Math.Floor(p));
        }

        /// <summary>
        /// Longest run of up bars (close above open) in the n-day window.
        /// </summary>
        public int CountMaxConsecUpDays(int i, int n)
        {
            int run = 0, max = 0;
            for (int k = i - n + 1; k <= i; k++)
            {
                run = _Dsym.isUp(k) ? run + 1 : 0;
                max = Math.Max(max, run);
            }
            return max;
        }

        /// <summary>
        /// Longest run of down bars (close below open) in the n-day window.
        /// </summary>
        public int CountMaxConsecDownDays(int i, int n)
        {
            int run = 0, max = 0;
            for (int k = i - n + 1; k <= i; k++)
            {
                run = _Dsym.isDown(k) ? run + 1 : 0;
                max = Math.Max(max, run);
            }
            return max;
        }

        /// <summary>
        /// Up days in each calendar quarter of the years yearFrom..yearTo, over the whole window.
        /// </summary>
        public void YearsQuarterUpDays(int yearFrom, int yearTo,
            out double q1, out double q2, out double q3, out double q4)
        {
            double[] q = new double[4];
            for (int k = 0; k <= _Dsym._getLasti(); k++)
            {
                DateTime d = _Dsym.date(k);
                if (d.Year >= yearFrom && d.Year <= yearTo && _Dsym.isUp(k))
                    q[(d.Month - 1) / 3]++;
            }
            q1 = q[0];
            q2 = q[1];
            q3 = q[2];
            q4 = q[3];
        }
    }
}
