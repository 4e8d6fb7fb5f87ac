/*
 * One daily price bar: its date, open, close, high, low and volume.
 */
using System;

namespace Cyvanor
{
    internal class Dohlcv
    {
        public DateTime date;
        public double open;
        public double close;
        public double high;
        public double low;
        public double volume;
    }
}
