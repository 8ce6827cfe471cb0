/*
 * Tests panels, series, values on the shared time axis, zooming and the value-to-pixel mapping,
 * all through the StockChartX interface. xUnit makes a new class instance for each test, so each
 * test starts from an empty chart and builds its own panels and series before reading them back.
 * Day and Closes put values on consecutive January 2026 dates, so the value at index i lands at
 * record i.
 */
using System.Runtime.InteropServices;
using STOCKCHARTXLib;
using Stubs;
using Xunit;

// J2 to J4 through the StockChartX interface, held on the stand-in as a caller without COM holds it.
public class ChartDataTests
{
    readonly StockChartX chart = new StockChartXStandIn();

    /// <summary>
    /// Gives the Julian date of midnight on the given day of January 2026, so Day(1), Day(2) and so
    /// on are consecutive records on the time axis.
    /// </summary>
    double Day(int day) => chart.ToJulianDate(2026, 1, day, 0, 0, 0);

    /// <summary>
    /// Appends the values to "close" on Day(1), Day(2) and so on. The "close" series must already
    /// exist.
    /// </summary>
    void Closes(params double[] values)
    {
        for (var i = 0; i < values.Length; i++)
            chart.AppendValue("close", Day(i + 1), values[i]);
    }

    [Fact]
    public void PanelsAndSeries()
    {
        // AddChartPanel returns the index of the new panel, counting up from 0.
        Assert.Equal(0, chart.AddChartPanel());
        Assert.Equal(1, chart.AddChartPanel());
        chart.AddSeries("close", SeriesType.Close, 0);
        chart.AddSeries("volume", SeriesType.Volume, 1);
        Assert.Equal(SeriesType.Volume, chart.get_SeriesType("volume"));
        // Moves the series from panel 1 to panel 0, so that panel 1 is left with no series.
        chart.MoveSeries("volume", 1, 0);
        Assert.Equal(0, chart.GetPanelBySeriesName("volume"));
        chart.set_SeriesType("volume", SeriesType.Line);
        chart.set_SeriesStyle("volume", 2);
        chart.set_SeriesColor("volume", 0xFF00);
        chart.set_SeriesVisible("volume", false);
        chart.set_ShareScale("volume", false);
        chart.set_PanelY1(1, 300);
        chart.set_PanelY2(1, 470);
        Assert.Equal((SeriesType.Line, 2, 0xFF00, false, false, 300, 470), (chart.get_SeriesType("volume"), chart.get_SeriesStyle("volume"),
            chart.get_SeriesColor("volume"), chart.get_SeriesVisible("volume"), chart.get_ShareScale("volume"), chart.get_PanelY1(1), chart.get_PanelY2(1)));
        // Removing "close" shifts "volume" down to series index 0.
        chart.RemoveSeries("close");
        Assert.Equal("volume", chart.get_SeriesName(0));
        Assert.Throws<COMException>(() => chart.GetPanelBySeriesName("close"));
        chart.RemoveAllSeries();
        // Once no series is left, index 0 answers with an empty name instead of throwing.
        Assert.Equal("", chart.get_SeriesName(0));
    }

    [Fact]
    public void ValuesAndDatesShareOneTimeAxis()
    {
        // Noon on 1 January 2000 is Julian date 2451545.0, and quarter days appear as fractions,
        // as .25 does at 18:00.
        Assert.Equal(2451545.0, chart.ToJulianDate(2000, 1, 1, 12, 0, 0));
        Assert.Equal(2460677.25, chart.ToJulianDate(2025, 1, 1, 18, 0, 0));
        Assert.Equal("2025-01-01 18:00:00", chart.FromJulianDate(2460677.25));
        chart.AddChartPanel();
        chart.AddSeries("close", SeriesType.Close, 0);
        chart.AddSeries("high", SeriesType.High, 0);
        Closes(10, 30, 20);
        // "high" gets a value only on Day(2), but that date already belongs to the shared axis, so
        // the value goes to record 1.
        chart.AppendValue("high", Day(2), 31);
        Assert.Equal(1, chart.GetRecordByJDate(Day(2)));
        Assert.Equal(-1, chart.GetRecordByJDate(Day(9)));
        Assert.Equal(Day(3), chart.GetJDate("high", 2));
        Assert.Equal(31, chart.GetValue("high", 1));
        Assert.Equal(double.NaN, chart.GetValue("high", 0));
        chart.EditValue("close", Day(1), 11);
        chart.EditValueByRecord("close", 2, 21);
        Assert.Equal((11, 21), (chart.GetValueByJDate("close", Day(1)), chart.GetValue("close", 2)));
        // Ticks update the last record not after their date, as the series reads a bar.
        chart.AppendValueAsTick("high", Day(2) + 0.5, 33);
        chart.AppendValueAsTick("high", Day(2) + 0.6, 32);
        chart.AppendValueAsTick("close", Day(3) + 0.5, 22);
        // The 32 tick leaves "high" at 33, the larger of the two, while the 22 tick on "close"
        // replaces the 21.
        Assert.Equal((33, 22), (chart.GetValue("high", 1), chart.GetValue("close", 2)));
        // "close" now holds 11, 30 and 22.
        Assert.Equal((30, 11), (chart.GetMaxValue("close"), chart.GetMinValue("close")));
        chart.ShowLastTick("close", 99);
        // ShowLastTick does not change the stored value.
        Assert.Equal(22, chart.GetValue("close", 2));
        chart.ClearValues("close");
        Assert.Equal(double.NaN, chart.GetMaxValue("close"));
        // Once "close" is cleared, the axis keeps only the dates that still carry a value, so
        // Day(2) moves from record 1 to record 0.
        Assert.Equal(0, chart.GetRecordByJDate(Day(2)));
        chart.ClearAllSeries();
        Assert.Equal(-1, chart.GetRecordByJDate(Day(2)));
    }

    [Fact]
    public void ZoomAndScrollMoveTheVisibleRecordsAndThePixels()
    {
        chart.AddChartPanel();
        chart.AddSeries("close", SeriesType.Close, 0);
        // The values 1 to 5 sit at records 0 to 4.
        Closes(1, 2, 3, 4, 5);
        double[] Visible() => new[] { chart.GetVisibleMinValue("close"), chart.GetVisibleMaxValue("close") };
        chart.ZoomIn(2);
        // ZoomIn(2) drops two records from the left, which leaves records 2 to 4 in view.
        Assert.Equal(new double[] { 3, 5 }, Visible());
        // The first visible record is drawn at pixel 0, and each record lies a third of the chart
        // width further right.
        Assert.Equal((0, 213), (chart.GetXPixel(2), chart.GetXPixel(3)));
        chart.ScrollLeft(1);
        Assert.Equal(new double[] { 2, 4 }, Visible());
        // Scrolling right stops at the last record, so a scroll of 5 only undoes the earlier
        // scroll left of 1.
        chart.ScrollRight(5);
        Assert.Equal(new double[] { 3, 5 }, Visible());
        chart.ZoomOut(1);
        Assert.Equal(new double[] { 2, 5 }, Visible());
        // The visible minimum, 2, is drawn at the bottom pixel, 480.
        Assert.Equal(480, chart.GetYPixel(2));
        chart.ResetZoom();
        Assert.Equal(new double[] { 1, 5 }, Visible());
        // Y is linear and inverted: 5 is at the top (0), 1 at the bottom (480) and 3 halfway
        // (240).
        Assert.Equal((0, 480, 240), (chart.GetYPixel(5), chart.GetYPixel(1), chart.GetYPixel(3)));
        chart.SetYScale(0, 10, 0);
        // With the scale fixed from 0 to 10, the value 8 maps to (10 − 8) / 10 × 480 = 96.
        Assert.Equal(96, chart.GetYPixel(8));
        Assert.Equal(8, chart.GetYValueByPixel(96));
        chart.ResetYScale(0);
        // ResetYScale brings back the data range, so 5 is at the top again.
        Assert.Equal(0, chart.GetYPixel(5));
    }

    [Fact]
    public void MistakesTheCommentsNameAreRefusedWithAMessage()
    {
        chart.AddChartPanel();
        // Only panel 0 exists here, so adding a series to panel 1 is refused.
        Assert.Contains("panel 1", Assert.Throws<COMException>(() => chart.AddSeries("close", SeriesType.Close, 1)).Message);
        chart.AddSeries("close", SeriesType.Close, 0);
        Assert.Contains("'close'", Assert.Throws<COMException>(() => chart.AddSeries("close", SeriesType.Line, 0)).Message);
        Assert.Contains("'open'", Assert.Throws<COMException>(() => chart.GetValue("open", 0)).Message);
        // An indicator cannot take a name that a series already uses.
        Assert.Throws<COMException>(() => chart.AddIndicatorSeries(Indicator.SimpleMovingAverage, "close", 0, false));
        chart.DrawTrendLine(0, 1, 0, 2, 1, "line");
        // A symbol may share the key "line" with the trend line, because keys only need to be
        // unique within one object type.
        chart.AddUserSymbolObject(SymbolType.Buy, "line", "");
        Assert.Throws<COMException>(() => chart.AddUserTrendLine("line"));
        // "sma" was never added, so a crossover against it throws.
        Assert.Throws<COMException>(() => chart.CrossOverRecord(0, "close", "sma"));
    }
}
