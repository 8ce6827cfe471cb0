namespace STOCKCHARTXLib
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Coclass interface of the original OCX, STOCKCHARTXLib.StockChartX. It carries
    /// _DStockChartX's Guid and names StockChartXClass as its coclass, so a caller's
    /// new StockChartX() creates StockChartXClass through COM.
    /// </summary>
    [ComImport, Guid("68A22D73-5C59-47A3-96A0-978E141AACA3"), CoClass(typeof(StockChartXClass))]
    public interface StockChartX : _DStockChartX, _DStockChartXEvents_Event
    {
    }
}
