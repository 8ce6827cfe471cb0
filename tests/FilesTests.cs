/*
 * Tests saving and loading whole charts, general templates and object templates, and writing a
 * bitmap. Each test gets its own temporary folder, which Dispose deletes after the test. A second
 * StockChartXStandIn loads what the first one saved, so only what the file holds can come back.
 */
using System;
using System.IO;
using STOCKCHARTXLib;
using Stubs;
using Xunit;

// J10 and J11 through the StockChartX interface, held on the stand-in as a caller without COM holds it.
public class FilesTests : IDisposable
{
    /// <summary>
    /// The folder is created per test instance, and xUnit makes a new instance for each test.
    /// </summary>
    readonly string folder = Directory.CreateTempSubdirectory().FullName;
    readonly StockChartX chart = new StockChartXStandIn();

    /// <summary>
    /// This helper hides System.IO.File inside the class, so the file calls below have to spell out
    /// System.IO.File.
    /// </summary>
    string File(string name) => Path.Combine(folder, name);

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public void SavedChartsAndTemplatesLoadBackIntoANewControl()
    {
        chart.AddChartPanel();
        chart.AddChartPanel();
        // The series goes on panel 1, so the load has to restore panels as well as series.
        chart.AddSeries("close", SeriesType.Close, 1);
        chart.set_SeriesColor("close", 0xFF);
        var date = chart.ToJulianDate(2026, 1, 2, 0, 0, 0);
        chart.AppendValue("close", date, 25.5);
        chart.set_BarColor(0, "close", 7);
        chart.AddIndicatorSeries(Indicator.SimpleMovingAverage, "sma", 1, false);
        chart.set_IndPropInt("sma", 0, 14);
        // The trend line runs from value 10 at record 0 to value 20 at record 3, on panel 1.
        chart.DrawTrendLine(1, 10, 0, 20, 3, "trend");
        chart.AddHorizontalLine(1, 30);
        // The save and load methods return 1 on success and 0 on failure instead of throwing.
        Assert.Equal(1, chart.SaveFile(File("chart")));
        Assert.Equal(1, chart.SaveGeneralTemplate(File("general")));
        Assert.Equal(1, chart.SaveObjectTemplate(File("objects")));

        StockChartX loaded = new StockChartXStandIn();
        Assert.Equal(1, loaded.LoadFile(File("chart")));
        Assert.Equal((1, 0xFF, 25.5, date, 7), (loaded.GetPanelBySeriesName("close"), loaded.get_SeriesColor("close"), loaded.GetValue("close", 0), loaded.GetJDate("close", 0), loaded.get_BarColor(0, "close")));
        Assert.Equal((1, (short)14), (loaded.GetIndicatorCountByType(Indicator.SimpleMovingAverage), loaded.get_IndPropInt("sma", 0)));
        Assert.Equal((20, 1), (loaded.GetObjectEndValue(ObjectType.TrendLine, "trend"), loaded.GetObjectCount(ObjectType.HorizontalLine)));
        Assert.Equal(loaded.get_PanelY1(1), chart.get_PanelY1(1));

        StockChartX layout = new StockChartXStandIn();
        Assert.Equal(1, layout.LoadGeneralTemplate(File("general")));
        Assert.Equal((1, 0xFF, (short)14), (layout.GetPanelBySeriesName("close"), layout.get_SeriesColor("close"), layout.get_IndPropInt("sma", 0)));
        // A general template restores layout, series settings and indicator parameters, but no
        // data records and no drawing objects.
        Assert.Equal((-1, 0), (layout.GetRecordByJDate(date), layout.GetObjectCount(ObjectType.TrendLine)));
        Assert.Equal(1, layout.LoadObjectTemplate(File("objects")));
        // The object template adds the drawings to the loaded layout and leaves the series as they
        // were.
        Assert.Equal((3, 1), (layout.GetObjectEndRecord(ObjectType.TrendLine, "trend"), layout.GetObjectCount(ObjectType.HorizontalLine)));
        Assert.Equal("close", layout.get_SeriesName(0));
    }

    [Fact]
    public void MissingFilesFailWithAStatus()
    {
        Assert.Equal(0, chart.LoadFile(File("missing")));
        Assert.Equal(0, chart.LoadGeneralTemplate(File("missing")));
        Assert.Equal(0, chart.LoadObjectTemplate(File("missing")));
        // Saving into a folder that does not exist fails with 0.
        Assert.Equal(0, chart.SaveFile(File("missing/chart")));
        System.IO.File.WriteAllText(File("text"), "not a chart");
        Assert.Equal(0, chart.LoadFile(File("text")));
    }

    [Fact]
    public void TheBitmapIsWrittenAndPrintHelpAndAboutAreAccepted()
    {
        chart.SaveChartBitmap(File("chart.bmp"));
        var bitmap = System.IO.File.ReadAllBytes(File("chart.bmp"));
        // A BMP file starts with 'B'. At offset 2 it stores the file size, and at offsets 18 and
        // 22 the width and height, each as a 32-bit integer.
        Assert.Equal((byte)'B', bitmap[0]);
        Assert.Equal(BitConverter.ToInt32(bitmap, 2), bitmap.Length);
        Assert.Equal((StockChartXStandIn.Width, StockChartXStandIn.Height), (BitConverter.ToInt32(bitmap, 18), BitConverter.ToInt32(bitmap, 22)));
        // These calls only need to return without throwing.
        chart.PrintChart();
        chart.ShowHelp("help.chm", 1);
        chart.AboutBox();
    }
}
