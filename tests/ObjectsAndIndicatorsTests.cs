/*
 * Tests drawing objects, indicators, custom indicator data, bar colours and enumeration events
 * through the StockChartX interface. The constructor gives each test panel 0, and Series adds
 * Close-type series whose values fall on the same consecutive dates, so all of them share record
 * numbers. Objects are looked up by type and key, so one key can name several objects of different
 * types.
 */
using System.Collections.Generic;
using STOCKCHARTXLib;
using Stubs;
using Xunit;

// J5 to J9 through the StockChartX interface, held on the stand-in as a caller without COM holds it.
public class ObjectsAndIndicatorsTests
{
    readonly StockChartX chart = new StockChartXStandIn();

    public ObjectsAndIndicatorsTests() => chart.AddChartPanel();

    /// <summary>
    /// Value i goes to record i in every series built this way, which the crossover and bar colour
    /// tests depend on.
    /// </summary>
    void Series(string name, params double[] values)
    {
        chart.AddSeries(name, SeriesType.Close, 0);
        for (var i = 0; i < values.Length; i++)
            chart.AppendValue(name, chart.ToJulianDate(2026, 1, i + 1, 0, 0, 0), values[i]);
    }

    [Fact]
    public void DrawingObjectsAreFoundByTypeAndKey()
    {
        // The arguments are panel, value, record, symbol type, key and text, so symbol "a" sits at
        // record 3 and value 25.5.
        chart.AddSymbolObject(0, 25.5, 3, SymbolType.Buy, "a", "buy");
        chart.AddSymbolObjectFromFile(0, 20, 4, "flag.png", "b", "flag");
        // This trend line uses the key "a", as the symbol does; they stay apart because lookups
        // also take the type.
        chart.DrawTrendLine(0, 10, 1, 20, 5, "a");
        chart.AddStaticText(0, "note", "a", 0xFF, false, 5, 5);
        chart.AddUserSymbolObject(SymbolType.Buy, "c", "later");
        chart.AddUserDefinedText("b");
        chart.AddUserTrendLine("b");
        chart.DrawLineStudy(StudyType.Rectangle, "a");
        chart.AddHorizontalLine(0, 30);
        chart.AddHorizontalLine(0, 40);
        Assert.Equal((3, 25.5, "buy"), (chart.GetObjectStartRecord(ObjectType.Symbol, "a"), chart.GetObjectEndValue(ObjectType.Symbol, "a"), chart.get_ObjectText(ObjectType.Symbol, "a")));
        Assert.Equal((1, 10, 5, 20), (chart.GetObjectStartRecord(ObjectType.TrendLine, "a"), chart.GetObjectStartValue(ObjectType.TrendLine, "a"),
            chart.GetObjectEndRecord(ObjectType.TrendLine, "a"), chart.GetObjectEndValue(ObjectType.TrendLine, "a")));
        Assert.Equal((0xFFu, false), (chart.get_ObjectColor(ObjectType.Text, "a"), chart.get_ObjectSelectable(ObjectType.Text, "a")));
        // A trend line added through AddUserTrendLine has no position yet, so its start record
        // reads -1 until SetObjectPosition places it.
        Assert.Equal(-1, chart.GetObjectStartRecord(ObjectType.TrendLine, "b"));
        chart.SetObjectPosition(ObjectType.TrendLine, "b", 2, 21, 6, 26);
        Assert.Equal((2, 26), (chart.GetObjectStartRecord(ObjectType.TrendLine, "b"), chart.GetObjectEndValue(ObjectType.TrendLine, "b")));
        chart.set_LineStudyParam("a", 1, 0.618);
        chart.set_ObjectColor(ObjectType.LineStudy, "a", 0xFF0000);
        chart.set_ObjectSelectable(ObjectType.LineStudy, "a", false);
        chart.set_ObjectText(ObjectType.LineStudy, "a", "range");
        chart.set_ObjectWeight(ObjectType.LineStudy, "a", 3);
        chart.set_ObjectStyle(ObjectType.LineStudy, "a", 2);
        chart.set_ObjectZOrder("a", ObjectType.LineStudy, ZOrder.Back);
        chart.set_ObjectFillStyle("a", ObjectType.LineStudy, FillStyle.Solid);
        Assert.Equal((0.618, 0xFF0000u, false, "range", 3, 2, ZOrder.Back, FillStyle.Solid), (chart.get_LineStudyParam("a", 1),
            chart.get_ObjectColor(ObjectType.LineStudy, "a"), chart.get_ObjectSelectable(ObjectType.LineStudy, "a"), chart.get_ObjectText(ObjectType.LineStudy, "a"),
            chart.get_ObjectWeight(ObjectType.LineStudy, "a"), chart.get_ObjectStyle(ObjectType.LineStudy, "a"),
            chart.get_ObjectZOrder("a", ObjectType.LineStudy), chart.get_ObjectFillStyle("a", ObjectType.LineStudy)));
        // The settings made on line study "a" leave trend line "a" with its defaults.
        Assert.Equal((ZOrder.Front, FillStyle.Hollow, 1), (chart.get_ObjectZOrder("a", ObjectType.TrendLine), chart.get_ObjectFillStyle("a", ObjectType.TrendLine), chart.get_ObjectWeight(ObjectType.TrendLine, "a")));
        Assert.False(chart.IsSelected("a"));
        // The symbol count of 3 covers "a", the symbol from a file and the one added through
        // AddUserSymbolObject. The 2 texts are the static text and the user text.
        Assert.Equal((3, 2, 2, 1, 2), (chart.GetObjectCount(ObjectType.Symbol), chart.GetObjectCount(ObjectType.Text), chart.GetObjectCount(ObjectType.TrendLine),
            chart.GetObjectCount(ObjectType.LineStudy), chart.GetObjectCount(ObjectType.HorizontalLine)));
        chart.RemoveSymbolObject("a");
        chart.RemoveObject(ObjectType.TrendLine, "a");
        // A horizontal line is removed by panel and value, not by key.
        chart.RemoveHorizontalLine(0, 30);
        Assert.Equal((2, 1, 1), (chart.GetObjectCount(ObjectType.Symbol), chart.GetObjectCount(ObjectType.TrendLine), chart.GetObjectCount(ObjectType.HorizontalLine)));
        Assert.Equal(-1, chart.GetObjectStartRecord(ObjectType.Symbol, "a"));
        chart.ClearDrawings();
        Assert.Equal((0, 0), (chart.GetObjectCount(ObjectType.Text), chart.GetObjectCount(ObjectType.HorizontalLine)));
    }

    [Fact]
    public void IndicatorsAreSeriesWithParametersAndCrossOversComeFromValues()
    {
        Series("fast", 1, 4, 2, 5);
        Series("slow", 2, 2, 3, 3);
        // The indicator is appended as the third series (index 2), with type Line.
        Assert.True(chart.AddIndicatorSeries(Indicator.SimpleMovingAverage, "sma", 0, false));
        chart.set_IndPropStr("sma", 0, "fast");
        chart.set_IndPropInt("sma", 1, 14);
        chart.set_IndPropDbl("sma", 2, 0.5);
        Assert.Equal(("fast", (short)14, 0.5), (chart.get_IndPropStr("sma", 0), chart.get_IndPropInt("sma", 1), chart.get_IndPropDbl("sma", 2)));
        Assert.Equal(("sma", 0, SeriesType.Line), (chart.get_SeriesName(2), chart.GetPanelBySeriesName("sma"), chart.get_SeriesType("sma")));
        Assert.Equal((1, 0), (chart.GetIndicatorCountByType(Indicator.SimpleMovingAverage), chart.GetIndicatorCountByType(Indicator.CustomIndicator)));
        chart.RecalculateIndicators();
        // Recalculating and opening the dialog only need to return without throwing here.
        chart.ShowIndicatorDialog("sma");
        // fast - slow: -1, 2, -1, 2; the lines meet at 2 between records 0 and 1, at 8/3 between 1 and 2.
        Assert.Equal((1, 2.0), (chart.CrossOverRecord(0, "fast", "slow"), chart.CrossOverValue(0, "fast", "slow")));
        // The search returns the first crossing whose later record is at or after the given
        // record: starting at 0 gives record 1, and starting at 2 gives record 2.
        Assert.Equal(2, chart.CrossOverRecord(2, "fast", "slow"));
        // 8/3 has no exact double value, so the check only compares 12 decimal places.
        Assert.Equal(8.0 / 3, chart.CrossOverValue(2, "fast", "slow"), 12);
        // No crossing against "sma" is found, which is reported as record -1 and value NaN.
        Assert.Equal((-1, double.NaN), (chart.CrossOverRecord(2, "slow", "sma"), chart.CrossOverValue(2, "slow", "sma")));
    }

    [Fact]
    public void CustomIndicatorsTakeParametersInOrderAndTheirData()
    {
        Series("close", 1, 2, 3);
        chart.AddIndicatorSeries(Indicator.CustomIndicator, "spread", 0, false);
        // Each AddCustomIndDlg call returns the index the parameter takes, in the order the
        // parameters are added.
        Assert.Equal((short)0, chart.AddCustomIndDlgIndPropStr("spread", ParamType.Source, "close"));
        Assert.Equal((short)1, chart.AddCustomIndDlgIndPropInt("spread", ParamType.Periods, 3));
        Assert.Equal((short)2, chart.AddCustomIndDlgIndPropDbl("spread", ParamType.Number, 1.5));
        Assert.Equal(("close", (short)3, 1.5), (chart.get_IndPropStr("spread", 0), chart.get_IndPropInt("spread", 1), chart.get_IndPropDbl("spread", 2)));
        // Without append the data replaces the series from record 0, and the return value is the
        // count of values stored.
        Assert.Equal(2, chart.SetCustomIndicatorData("spread", new[] { 7.0, 8.0 }, false));
        // With append the int values are stored as doubles after the last one, but the axis has
        // only 3 records, so 9 fills record 2, 10 is dropped and 1 is returned.
        Assert.Equal(1, chart.SetCustomIndicatorData("spread", new object[] { 9, 10 }, true));
        Assert.Equal(new[] { 7.0, 8, 9 }, new[] { chart.GetValue("spread", 0), chart.GetValue("spread", 1), chart.GetValue("spread", 2) });
        // A single double is also accepted. It replaces all the data, so record 1 goes back to
        // NaN.
        Assert.Equal(1, chart.SetCustomIndicatorData("spread", 6.0, false));
        Assert.Equal((6.0, double.NaN), (chart.GetValue("spread", 0), chart.GetValue("spread", 1)));
    }

    [Fact]
    public void BarColoursReadBackAndUpDownColoursFollowTheValues()
    {
        Series("close", 1, 3, 2, 2);
        chart.set_PriceStyleParam(0, 2.5);
        Assert.Equal((2.5, double.NaN), (chart.get_PriceStyleParam(0), chart.GetPriceStyleValue1(0)));
        // -1 means the bar has no colour of its own.
        Assert.Equal(-1, chart.get_BarColor(1, "close"));
        chart.SetSeriesUpDownColors("close", 0x00FF00, 0x0000FF);
        // Values 1, 3, 2, 2: record 0 has no earlier value, record 1 rises, record 2 falls and
        // record 3 is unchanged, so only records 1 and 2 get a colour.
        Assert.Equal(new[] { -1, 0x00FF00, 0x0000FF, -1 }, new[] { chart.get_BarColor(0, "close"), chart.get_BarColor(1, "close"), chart.get_BarColor(2, "close"), chart.get_BarColor(3, "close") });
        chart.set_BarColor(1, "close", 7);
        Assert.Equal(7, chart.get_BarColor(1, "close"));
        chart.ResetBarColors();
        // ResetBarColors drops the colours set bar by bar, so the up colour shows again.
        Assert.Equal(0x00FF00, chart.get_BarColor(1, "close"));
    }

    [Fact]
    public void EnumerationsAnswerWithOneEventForEachItem()
    {
        Series("close");
        chart.AddIndicatorSeries(Indicator.SimpleMovingAverage, "sma", 0, false);
        var heard = new List<string>();
        _DStockChartXEvents_Event events = chart;
        events.OnEnumSeries += name => heard.Add(name);
        events.OnEnumIndicators += (name, type) => heard.Add($"{name} {type}");
        events.OnEnumPriceStyles += name => heard.Add(name);
        // Each enumeration raises its events before the call returns, which is why the list can be
        // checked right after.
        chart.EnumSeries();
        chart.EnumIndicators();
        chart.EnumPriceStyles();
        // EnumIndicators reports indicator kinds with their type values, including
        // CustomIndicator, which was never added, not the indicator series added to the chart.
        Assert.Equal(new[] { "close", "sma", "SimpleMovingAverage 0", "CustomIndicator 1", "Standard" }, heard);
    }
}
