namespace Cyvanor
{
    /// <summary>
    /// Candlestick patterns over one Symbol's prices, read through its clipping accessors.
    /// </summary>
    public class Dojis
    {
        public Symbol _Dsym;

        /// <summary>
        /// Bar i-1 is down, bar i is up, and bar i's body covers bar i-1's body (edges included).
        /// </summary>
        public bool BullishEngulfing(int i)
        {
            return _Dsym.isDown(i - 1) && _Dsym.isUp(i)
                && _Dsym.open(i) <= _Dsym.close(i - 1) && _Dsym.close(i) >= _Dsym.open(i - 1);
        }
    }
}
