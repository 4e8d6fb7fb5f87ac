namespace Cyvanor
{
    /// <summary>
    /// The type of BackTester.h; it has no members.
    /// </summary>
    public class StockData
    {
    }
}
