/*
 * Declares a class whose only member is a public StockData field.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace Cyvanor
{
    public class BackTester
    {
        public StockData h;
    }
}
