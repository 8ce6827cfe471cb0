// What a caller of the chart control does. On Windows with the control registered it would write
// `StockChartX chart = new StockChartX();`; here, with no COM, it holds the stand-in from stubs/.
using System;
using System.IO;
using STOCKCHARTXLib;
using Stubs;

StockChartX chart = new StockChartXStandIn();
// AddChartPanel numbers panels from 0 in the order they are added, so panel is 0 and volumePanel
// is 1.
var panel = chart.AddChartPanel();
var volumePanel = chart.AddChartPanel();
chart.AddSeries("msft.open", SeriesType.Open, panel);
chart.AddSeries("msft.high", SeriesType.High, panel);
chart.AddSeries("msft.low", SeriesType.Low, panel);
chart.AddSeries("msft.close", SeriesType.Close, panel);
chart.AddSeries("msft.volume", SeriesType.Volume, volumePanel);

// Each row is one day's bar, with its columns in the order of names below: open, high, low, close,
// volume.
double[,] bars = { { 25.1, 25.9, 24.8, 25.6, 3100 }, { 25.6, 26.4, 25.2, 26.1, 4200 }, { 26.0, 26.2, 25.0, 25.3, 3900 }, { 25.3, 25.8, 24.6, 24.9, 5100 } };
string[] names = { "msft.open", "msft.high", "msft.low", "msft.close", "msft.volume" };
// Day d goes in at 21:00 on 7 + d December, so records 0 to 3 are the 7th to the 10th.
for (var day = 0; day < bars.GetLength(0); day++)
    for (var i = 0; i < names.Length; i++)
        chart.AppendValue(names[i], chart.ToJulianDate(2026, 12, 7 + day, 21, 0, 0), bars[day, i]);

var date = chart.ToJulianDate(2026, 12, 8, 21, 0, 0);
// The date is built by the same call as in the loop above, so the exact lookup finds it: record 1,
// whose close is 26.1.
var record = chart.GetRecordByJDate(date);
Console.WriteLine($"record {record} is {chart.FromJulianDate(chart.GetJDate("msft.close", record))}: close {chart.GetValue("msft.close", record)}, by date {chart.GetValueByJDate("msft.close", date)}");
Console.WriteLine($"close: max {chart.GetMaxValue("msft.close")}, min {chart.GetMinValue("msft.close")}");
// Zooming in by 2 hides records 0 and 1, which leaves the closes 25.3 and 24.9 visible.
chart.ZoomIn(2);
Console.WriteLine($"zoomed in by 2 records: visible close max {chart.GetVisibleMaxValue("msft.close")}, min {chart.GetVisibleMinValue("msft.close")}");
chart.AddSymbolObject(panel, chart.GetValue("msft.low", 3), 3, SymbolType.Buy, "buy", "Buy");
Console.WriteLine($"buy symbol at record {chart.GetObjectStartRecord(ObjectType.Symbol, "buy")}, value {chart.GetObjectStartValue(ObjectType.Symbol, "buy")}");
var ranges = new double[bars.GetLength(0)];
for (var day = 0; day < ranges.Length; day++)
    ranges[day] = Math.Round(bars[day, 1] - bars[day, 2], 2);
chart.AddIndicatorSeries(Indicator.CustomIndicator, "range", volumePanel, false);
chart.SetCustomIndicatorData("range", ranges, false);
// Close minus open is 0.5, 0.5, -0.7 and -0.4, so the sign first changes at record 2.
Console.WriteLine($"indicator range: max {chart.GetMaxValue("range")}; close crosses open at record {chart.CrossOverRecord(0, "msft.close", "msft.open")}");
// The handler is added before EnumSeries, which raises the event once per series while it runs;
// range is listed too, in panel 1.
chart.OnEnumSeries += name => Console.WriteLine($"series {name} in panel {chart.GetPanelBySeriesName(name)}");
chart.EnumSeries();

var file = Path.Combine(Path.GetTempPath(), "example.chart");
Console.WriteLine($"saved: {chart.SaveFile(file)}");
StockChartX copy = new StockChartXStandIn();
Console.WriteLine($"loaded into a second control: {copy.LoadFile(file)}; its close on record {record}: {copy.GetValue("msft.close", record)}, buy symbols: {copy.GetObjectCount(ObjectType.Symbol)}");
