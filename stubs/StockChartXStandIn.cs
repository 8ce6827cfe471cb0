// A plain stand-in for the StockChartX chart control, which the real program creates through COM
// (new StockChartX() makes StockChartXClass). These machines have no COM, so the example and the
// tests hold this class through the same StockChartX interface. It is not the control: it keeps
// the chart's state in memory and computes each answer from what the caller passed in.
//
// Left without effect here, because only the control's screen, mouse, printer, dialogs or
// indicator engine can do them: ZoomUserDefined, ReDrawYScale, ShowLastTick, Update, ForcePaint,
// RecalculateIndicators, ShowIndicatorDialog, PrintChart, ShowHelp and AboutBox. The AddUser*
// calls and DrawLineStudy keep the object under its key, unplaced, and IsSelected is false, since
// nothing is placed or selected without the mouse. SaveChartBitmap writes a blank bitmap of the
// chart's size (Width by Height pixels): nothing is drawn. The standard price style alone is
// offered, and it computes no price style values.
//
// Records: the series of a chart share one time axis, the dates that any series holds a value
// for, in order; record 0 is the earliest. Panels are numbered from 0 in the order they are
// added, and series from 0 in the order they are added (SeriesName). A read that finds no value
// answers NaN, -1 (a record, a colour or a short parameter) or an empty string. SaveFile, LoadFile
// and the template calls answer 1 on success and 0 on failure, in this stand-in's own JSON text.
// Refused with a COMException: a panel that does not exist, a series name that does not exist
// where a call needs one, and a key already used.
namespace Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using STOCKCHARTXLib;

    public class StockChartXStandIn : StockChartX
    {
        public const int Width = 640, Height = 480;
        static readonly DateTime J2000 = new DateTime(2000, 1, 1, 12, 0, 0);
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true, NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals };

        sealed class Chart
        {
            public List<Panel> Panels = new();
            public List<Series> Series = new();
            public Dictionary<string, SortedDictionary<short, string>> Params = new();
            public List<DrawingObject> Objects = new();
            public SortedDictionary<int, double> PriceStyleParams = new();
        }

        sealed class Panel
        {
            public int Y1, Y2;
            public double? Max, Min;
        }

        sealed record class Series
        {
            public string Name;
            public SeriesType Type;
            public int Panel, Style, Color;
            public bool Visible = true, ShareScale = true;
            public Indicator? Indicator;
            public int? UpColor, DownColor;
            public SortedDictionary<double, double> Values = new();
            public SortedDictionary<double, int> BarColors = new();
        }

        sealed class DrawingObject
        {
            public ObjectType Type;
            public string Key, Text = "", FileName;
            public int Panel, Kind, X, Y, StartRecord = -1, EndRecord = -1, Weight = 1, Style;
            public double StartValue = double.NaN, EndValue = double.NaN;
            public uint Color;
            public bool Selectable = true;
            public ZOrder ZOrder;
            public FillStyle FillStyle;
            public SortedDictionary<short, double> Params = new();
        }

        Chart chart = new Chart();
        int hiddenLeft, hiddenRight;

        public event _DStockChartXEvents_OnEnumSeriesEventHandler OnEnumSeries;
        public event _DStockChartXEvents_OnEnumIndicatorsEventHandler OnEnumIndicators;
        public event _DStockChartXEvents_OnEnumPriceStylesEventHandler OnEnumPriceStyles;

        // - what the calls rest on

        Panel PanelAt(int panel) =>
            panel >= 0 && panel < chart.Panels.Count ? chart.Panels[panel] : throw new COMException($"There is no panel {panel}.");

        Series SeriesNamed(string name) =>
            chart.Series.Find(s => s.Name == name) ?? throw new COMException($"There is no series named '{name}'.");

        void KeyIsFree(bool used, string key)
        {
            if (used)
                throw new COMException($"The key '{key}' is already used.");
        }

        List<double> Records() => chart.Series.SelectMany(s => s.Values.Keys).Distinct().OrderBy(d => d).ToList();

        static double At(Series s, List<double> records, int record) =>
            record >= 0 && record < records.Count && s.Values.TryGetValue(records[record], out var v) ? v : double.NaN;

        (int First, int Last) Visible() => Visible(Records());

        (int First, int Last) Visible(List<double> records)
        {
            var last = Math.Max(records.Count - 1 - hiddenRight, 0);
            return (Math.Min(hiddenLeft, last), last);
        }

        IEnumerable<double> VisibleValues(Series s)
        {
            var records = Records();
            var (first, last) = Visible(records);
            return records.Skip(first).Take(last - first + 1).Where(s.Values.ContainsKey).Select(d => s.Values[d]);
        }

        (double Max, double Min) Scale(int panel)
        {
            var p = PanelAt(panel);
            var values = chart.Series.Where(s => s.Panel == panel && s.ShareScale).SelectMany(VisibleValues).ToList();
            return (p.Max ?? values.DefaultIfEmpty(double.NaN).Max(), p.Min ?? values.DefaultIfEmpty(double.NaN).Min());
        }

        DrawingObject Find(ObjectType type, string key) =>
            chart.Objects.Find(o => o.Type == type && o.Key == key) ?? new DrawingObject();

        void Add(DrawingObject o)
        {
            KeyIsFree(chart.Objects.Exists(x => x.Type == o.Type && x.Key == o.Key), o.Key);
            chart.Objects.Add(o);
        }

        string Param(string key, short paramNum) =>
            chart.Params.TryGetValue(key, out var p) && p.TryGetValue(paramNum, out var v) ? v : null;

        void SetParam(string key, short paramNum, object value)
        {
            if (!chart.Params.TryGetValue(key, out var p))
                chart.Params[key] = p = new SortedDictionary<short, string>();
            p[paramNum] = Convert.ToString(value, Invariant);
        }

        static int Save(string fileName, Chart chart)
        {
            try
            {
                File.WriteAllText(fileName, JsonSerializer.Serialize(chart, Json));
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        static int Load(string fileName, Action<Chart> take)
        {
            try
            {
                take(JsonSerializer.Deserialize<Chart>(File.ReadAllText(fileName), Json) ?? throw new InvalidDataException());
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        // - panels and series

        public int AddChartPanel()
        {
            chart.Panels.Add(new Panel());
            for (var i = 0; i < chart.Panels.Count; i++)
            {
                chart.Panels[i].Y1 = i * Height / chart.Panels.Count;
                chart.Panels[i].Y2 = (i + 1) * Height / chart.Panels.Count;
            }
            return chart.Panels.Count - 1;
        }

        int Add(Series series)
        {
            PanelAt(series.Panel);
            KeyIsFree(chart.Series.Exists(s => s.Name == series.Name), series.Name);
            chart.Series.Add(series);
            return chart.Series.Count - 1;
        }

        public int AddSeries(string Name, SeriesType Type, int Panel) => Add(new Series { Name = Name, Type = Type, Panel = Panel });

        public void RemoveSeries(string Name) => chart.Series.Remove(SeriesNamed(Name));
        public void RemoveAllSeries() => chart.Series.Clear();

        public void MoveSeries(string Name, int FromPanel, int ToPanel)
        {
            PanelAt(ToPanel);
            SeriesNamed(Name).Panel = ToPanel;
        }

        public int GetPanelBySeriesName(string Series) => SeriesNamed(Series).Panel;
        public string get_SeriesName(int Index) => Index >= 0 && Index < chart.Series.Count ? chart.Series[Index].Name : "";
        public SeriesType get_SeriesType(string Name) => SeriesNamed(Name).Type;
        public void set_SeriesType(string Name, SeriesType p1) => SeriesNamed(Name).Type = p1;
        public int get_SeriesStyle(string Name) => SeriesNamed(Name).Style;
        public void set_SeriesStyle(string Name, int p1) => SeriesNamed(Name).Style = p1;
        public int get_SeriesColor(string Name) => SeriesNamed(Name).Color;
        public void set_SeriesColor(string Name, int p1) => SeriesNamed(Name).Color = p1;
        public bool get_SeriesVisible(string Name) => SeriesNamed(Name).Visible;
        public void set_SeriesVisible(string Name, bool p1) => SeriesNamed(Name).Visible = p1;
        public bool get_ShareScale(string Series) => SeriesNamed(Series).ShareScale;
        public void set_ShareScale(string Series, bool p1) => SeriesNamed(Series).ShareScale = p1;
        public int get_PanelY1(int Panel) => PanelAt(Panel).Y1;
        public void set_PanelY1(int Panel, int p1) => PanelAt(Panel).Y1 = p1;
        public int get_PanelY2(int Panel) => PanelAt(Panel).Y2;
        public void set_PanelY2(int Panel, int p1) => PanelAt(Panel).Y2 = p1;

        public void EnumSeries()
        {
            foreach (var s in chart.Series.ToList())
                OnEnumSeries?.Invoke(s.Name);
        }

        // - values and dates

        public double ToJulianDate(int nYear, int nMonth, int nDay, int nUHour, int nUMinute, int nUSecond) =>
            (new DateTime(nYear, nMonth, nDay, nUHour, nUMinute, nUSecond) - J2000).TotalDays + 2451545.0;

        public string FromJulianDate(double JulianDate) =>
            J2000.AddSeconds(Math.Round((JulianDate - 2451545.0) * 86400)).ToString("yyyy-MM-dd HH:mm:ss", Invariant);

        public void AppendValue(string Name, double JDate, double Value) => SeriesNamed(Name).Values[JDate] = Value;
        public void EditValue(string Name, double JDate, double Value) => SeriesNamed(Name).Values[JDate] = Value;
        public void EditValueByRecord(string Name, int Record, double Value) => SeriesNamed(Name).Values[Records()[Record]] = Value;

        // A tick falls into the last record not after its date (a new record only where there is
        // none), and updates it as its series type reads a bar: open stays, high and low widen,
        // volume adds up, the others take the tick's value.
        public void AppendValueAsTick(string Name, double JDate, double Value)
        {
            var s = SeriesNamed(Name);
            var date = Records().LastOrDefault(d => d <= JDate, JDate);
            s.Values[date] = !s.Values.TryGetValue(date, out var old) ? Value : s.Type switch
            {
                SeriesType.Open => old,
                SeriesType.High => Math.Max(old, Value),
                SeriesType.Low => Math.Min(old, Value),
                SeriesType.Volume => old + Value,
                _ => Value,
            };
        }

        public void ClearValues(string Name) => SeriesNamed(Name).Values.Clear();

        public void ClearAllSeries() => chart.Series.ForEach(s => s.Values.Clear());

        public double GetValue(string Name, int Record) => At(SeriesNamed(Name), Records(), Record);
        public double GetValueByJDate(string Name, double JDate) => SeriesNamed(Name).Values.TryGetValue(JDate, out var v) ? v : double.NaN;

        public double GetJDate(string Name, int Record)
        {
            SeriesNamed(Name);
            var records = Records();
            return Record >= 0 && Record < records.Count ? records[Record] : double.NaN;
        }

        public int GetRecordByJDate(double JDate) => Math.Max(Records().BinarySearch(JDate), -1);
        public double GetMaxValue(string Series) => SeriesNamed(Series).Values.Values.DefaultIfEmpty(double.NaN).Max();
        public double GetMinValue(string Series) => SeriesNamed(Series).Values.Values.DefaultIfEmpty(double.NaN).Min();
        public void ShowLastTick(string Series, double Value) { }

        // - the view: hiddenLeft and hiddenRight records lie outside it on either side

        public void ScrollLeft(int Records)
        {
            var records = Math.Clamp(Records, 0, Visible().First);
            hiddenLeft -= records;
            hiddenRight += records;
        }

        public void ScrollRight(int Records)
        {
            var records = Math.Clamp(Records, 0, hiddenRight);
            hiddenRight -= records;
            hiddenLeft += records;
        }

        public void ZoomIn(int Records)
        {
            var (first, last) = Visible();
            hiddenLeft = first + Math.Clamp(Records, 0, last - first);
        }

        public void ZoomOut(int Records)
        {
            var first = Visible().First;
            var shown = Math.Clamp(Records, 0, first);
            hiddenLeft = first - shown;
            hiddenRight = Math.Max(hiddenRight - (Math.Max(Records, 0) - shown), 0);
        }

        public void ResetZoom() => hiddenLeft = hiddenRight = 0;
        public void ZoomUserDefined() { }
        public double GetVisibleMaxValue(string Series) => VisibleValues(SeriesNamed(Series)).DefaultIfEmpty(double.NaN).Max();
        public double GetVisibleMinValue(string Series) => VisibleValues(SeriesNamed(Series)).DefaultIfEmpty(double.NaN).Min();

        public void SetYScale(int Panel, double Max, double Min)
        {
            PanelAt(Panel).Max = Max;
            PanelAt(Panel).Min = Min;
        }

        public void ResetYScale(int Panel) => PanelAt(Panel).Max = PanelAt(Panel).Min = null;
        public void ReDrawYScale(int Panel) { }

        public int GetXPixel(int Record)
        {
            var (first, last) = Visible();
            return (int)Math.Round((Record - first) * (double)Width / (last - first + 1));
        }

        // GetYPixel and GetYValueByPixel take no panel: they read the first panel's y scale.
        public int GetYPixel(double Value)
        {
            var (max, min) = Scale(0);
            return (int)Math.Round(PanelAt(0).Y1 + (max - Value) * (PanelAt(0).Y2 - PanelAt(0).Y1) / (max - min));
        }

        public double GetYValueByPixel(int Pixel)
        {
            var (max, min) = Scale(0);
            return max - (Pixel - PanelAt(0).Y1) * (max - min) / (PanelAt(0).Y2 - PanelAt(0).Y1);
        }

        public void Update() { }
        public void ForcePaint() { }

        // - drawing objects

        public void AddSymbolObject(int Panel, double Value, int Record, SymbolType Type, string Key, string Text) =>
            Add(new DrawingObject { Type = ObjectType.Symbol, Key = Key, Text = Text, Panel = Panel, Kind = (int)Type, StartRecord = Record, EndRecord = Record, StartValue = Value, EndValue = Value });

        public void AddSymbolObjectFromFile(int Panel, double Value, int Record, string FileName, string Key, string Text) =>
            Add(new DrawingObject { Type = ObjectType.Symbol, Key = Key, Text = Text, Panel = Panel, FileName = FileName, StartRecord = Record, EndRecord = Record, StartValue = Value, EndValue = Value });

        public void AddUserSymbolObject(SymbolType Type, string Key, string Text) => Add(new DrawingObject { Type = ObjectType.Symbol, Key = Key, Text = Text, Kind = (int)Type });

        public void AddStaticText(int Panel, string Text, string Key, uint Color, bool Selectable, int X, int Y) =>
            Add(new DrawingObject { Type = ObjectType.Text, Key = Key, Text = Text, Panel = Panel, Color = Color, Selectable = Selectable, X = X, Y = Y });

        public void AddUserDefinedText(string Key) => Add(new DrawingObject { Type = ObjectType.Text, Key = Key });

        public void DrawTrendLine(int Panel, double LeftValue, int LeftRecord, double RightValue, int RightRecord, string Key) =>
            Add(new DrawingObject { Type = ObjectType.TrendLine, Key = Key, Panel = Panel, StartRecord = LeftRecord, StartValue = LeftValue, EndRecord = RightRecord, EndValue = RightValue });

        public void AddUserTrendLine(string Key) => Add(new DrawingObject { Type = ObjectType.TrendLine, Key = Key });
        public void DrawLineStudy(StudyType Type, string Key) => Add(new DrawingObject { Type = ObjectType.LineStudy, Key = Key, Kind = (int)Type });
        public double get_LineStudyParam(string Key, short ParamNum) => Find(ObjectType.LineStudy, Key).Params.TryGetValue(ParamNum, out var v) ? v : double.NaN;
        public void set_LineStudyParam(string Key, short ParamNum, double p2) => Find(ObjectType.LineStudy, Key).Params[ParamNum] = p2;

        // Horizontal lines have no key: they are found by panel and value.
        public void AddHorizontalLine(int Panel, double Value) =>
            chart.Objects.Add(new DrawingObject { Type = ObjectType.HorizontalLine, Panel = Panel, StartValue = Value, EndValue = Value });

        public void RemoveHorizontalLine(int Panel, double Value) =>
            chart.Objects.RemoveAll(o => o.Type == ObjectType.HorizontalLine && o.Panel == Panel && o.StartValue == Value);

        public void RemoveSymbolObject(string Key) => RemoveObject(ObjectType.Symbol, Key);
        public void RemoveObject(ObjectType ObjectType, string Key) => chart.Objects.RemoveAll(o => o.Type == ObjectType && o.Key == Key);
        public void ClearDrawings() => chart.Objects.Clear();
        public int GetObjectCount(ObjectType Type) => chart.Objects.Count(o => o.Type == Type);
        public int GetObjectStartRecord(ObjectType ObjectType, string Key) => Find(ObjectType, Key).StartRecord;
        public int GetObjectEndRecord(ObjectType ObjectType, string Key) => Find(ObjectType, Key).EndRecord;
        public double GetObjectStartValue(ObjectType ObjectType, string Key) => Find(ObjectType, Key).StartValue;
        public double GetObjectEndValue(ObjectType ObjectType, string Key) => Find(ObjectType, Key).EndValue;

        public void SetObjectPosition(ObjectType ObjectType, string Key, int StartRecord, double StartValue, int EndRecord, double EndValue)
        {
            var o = Find(ObjectType, Key);
            (o.StartRecord, o.StartValue, o.EndRecord, o.EndValue) = (StartRecord, StartValue, EndRecord, EndValue);
        }

        public uint get_ObjectColor(ObjectType ObjectType, string Key) => Find(ObjectType, Key).Color;
        public void set_ObjectColor(ObjectType ObjectType, string Key, uint p2) => Find(ObjectType, Key).Color = p2;
        public bool get_ObjectSelectable(ObjectType ObjectType, string Key) => Find(ObjectType, Key).Selectable;
        public void set_ObjectSelectable(ObjectType ObjectType, string Key, bool p2) => Find(ObjectType, Key).Selectable = p2;
        public string get_ObjectText(ObjectType ObjectType, string Name) => Find(ObjectType, Name).Text;
        public void set_ObjectText(ObjectType ObjectType, string Name, string p2) => Find(ObjectType, Name).Text = p2;
        public int get_ObjectWeight(ObjectType ObjectType, string Name) => Find(ObjectType, Name).Weight;
        public void set_ObjectWeight(ObjectType ObjectType, string Name, int p2) => Find(ObjectType, Name).Weight = p2;
        public int get_ObjectStyle(ObjectType ObjectType, string Name) => Find(ObjectType, Name).Style;
        public void set_ObjectStyle(ObjectType ObjectType, string Name, int p2) => Find(ObjectType, Name).Style = p2;
        public ZOrder get_ObjectZOrder(string Key, ObjectType ObjectType) => Find(ObjectType, Key).ZOrder;
        public void set_ObjectZOrder(string Key, ObjectType ObjectType, ZOrder p2) => Find(ObjectType, Key).ZOrder = p2;
        public FillStyle get_ObjectFillStyle(string Key, ObjectType ObjectType) => Find(ObjectType, Key).FillStyle;
        public void set_ObjectFillStyle(string Key, ObjectType ObjectType, FillStyle p2) => Find(ObjectType, Key).FillStyle = p2;
        public bool IsSelected(string Key) => false;

        // - indicators: an indicator is a line series named by its key

        public bool AddIndicatorSeries(Indicator IndicatorType, string Key, int Panel, bool UserParams) =>
            Add(new Series { Name = Key, Type = SeriesType.Line, Panel = Panel, Indicator = IndicatorType }) >= 0;

        public string get_IndPropStr(string Key, short ParamNum) => Param(Key, ParamNum) ?? "";
        public void set_IndPropStr(string Key, short ParamNum, string p2) => SetParam(Key, ParamNum, p2);
        public double get_IndPropDbl(string Key, short ParamNum) => double.TryParse(Param(Key, ParamNum), NumberStyles.Float, Invariant, out var v) ? v : double.NaN;
        public void set_IndPropDbl(string Key, short ParamNum, double p2) => SetParam(Key, ParamNum, p2);
        public short get_IndPropInt(string Key, short ParamNum) => short.TryParse(Param(Key, ParamNum), NumberStyles.Integer, Invariant, out var v) ? v : (short)-1;
        public void set_IndPropInt(string Key, short ParamNum, short p2) => SetParam(Key, ParamNum, p2);
        public int GetIndicatorCountByType(Indicator IndicatorType) => chart.Series.Count(s => s.Indicator == IndicatorType);
        public void RecalculateIndicators() { }
        public void ShowIndicatorDialog(string Key) { }

        // The first record from Record on at which Series1 - Series2 changes sign, and the value
        // where the two lines between that record and the one before it meet.
        int CrossOver(int Record, string Series1, string Series2, out double value)
        {
            Series a = SeriesNamed(Series1), b = SeriesNamed(Series2);
            var records = Records();
            for (var r = Math.Max(Record, 1); r < records.Count; r++)
            {
                double a0 = At(a, records, r - 1), a1 = At(a, records, r), d0 = a0 - At(b, records, r - 1), d1 = a1 - At(b, records, r);
                if (d0 != 0 && d0 * d1 <= 0)
                {
                    value = a0 + (a1 - a0) * d0 / (d0 - d1);
                    return r;
                }
            }
            value = double.NaN;
            return -1;
        }

        public int CrossOverRecord(int Record, string Series1, string Series2) => CrossOver(Record, Series1, Series2, out _);

        public double CrossOverValue(int Record, string Series1, string Series2)
        {
            CrossOver(Record, Series1, Series2, out var value);
            return value;
        }

        public void EnumIndicators()
        {
            foreach (var indicator in Enum.GetValues<Indicator>())
                OnEnumIndicators?.Invoke(indicator.ToString(), (int)indicator);
        }

        // - custom indicators: dialog parameters are numbered in order for each indicator name

        short AddCustomIndDlgIndProp(string IndicatorName, object DefValue)
        {
            var paramNum = (short)(chart.Params.TryGetValue(IndicatorName, out var p) ? p.Count : 0);
            SetParam(IndicatorName, paramNum, DefValue);
            return paramNum;
        }

        public short AddCustomIndDlgIndPropStr(string IndicatorName, ParamType ParamType, string DefValue) => AddCustomIndDlgIndProp(IndicatorName, DefValue);
        public short AddCustomIndDlgIndPropInt(string IndicatorName, ParamType ParamType, int DefValue) => AddCustomIndDlgIndProp(IndicatorName, DefValue);
        public short AddCustomIndDlgIndPropDbl(string IndicatorName, ParamType ParamType, double DefValue) => AddCustomIndDlgIndProp(IndicatorName, DefValue);

        // Data is one number or a list of them; they fill the chart's records in order, from
        // record 0 or, with Append, from the record after the indicator's last value. Answers how
        // many were taken: none past the last record.
        public int SetCustomIndicatorData(string IndicatorName, object Data, bool Append)
        {
            var s = SeriesNamed(IndicatorName);
            var records = Records();
            if (!Append)
                s.Values.Clear();
            var next = s.Values.Count == 0 ? 0 : records.IndexOf(s.Values.Keys.Last()) + 1;
            var taken = 0;
            foreach (var value in (Data as IEnumerable ?? new[] { Data }).Cast<object>().Take(Math.Max(records.Count - next, 0)))
                s.Values[records[next + taken++]] = Convert.ToDouble(value, Invariant);
            return taken;
        }

        // - price style and bar colours

        public double get_PriceStyleParam(int Index) => chart.PriceStyleParams.TryGetValue(Index, out var v) ? v : double.NaN;
        public void set_PriceStyleParam(int Index, double p1) => chart.PriceStyleParams[Index] = p1;
        public double GetPriceStyleValue1(int Record) => double.NaN;
        public double GetPriceStyleValue2(int Record) => double.NaN;
        public double GetPriceStyleValue3(int Record) => double.NaN;
        public double GetPriceStyleValueByJDate1(double JDate) => double.NaN;
        public double GetPriceStyleValueByJDate2(double JDate) => double.NaN;
        public double GetPriceStyleValueByJDate3(double JDate) => double.NaN;
        public void EnumPriceStyles() => OnEnumPriceStyles?.Invoke("Standard");

        // A bar with no colour of its own takes the series' up colour where its value rose from the
        // record before, and the down colour where it fell.
        public int get_BarColor(int Record, string Name)
        {
            var s = SeriesNamed(Name);
            var records = Records();
            if (Record >= 0 && Record < records.Count && s.BarColors.TryGetValue(records[Record], out var color))
                return color;
            double value = At(s, records, Record), before = At(s, records, Record - 1);
            return (value > before ? s.UpColor : value < before ? s.DownColor : null) ?? -1;
        }

        public void set_BarColor(int Record, string Name, int p2) => SeriesNamed(Name).BarColors[Records()[Record]] = p2;
        public void ResetBarColors() => chart.Series.ForEach(s => s.BarColors.Clear());

        public void SetSeriesUpDownColors(string Name, uint UpColor, uint DownColor)
        {
            var s = SeriesNamed(Name);
            (s.UpColor, s.DownColor) = ((int)UpColor, (int)DownColor);
        }

        // - files

        public int SaveFile(string FileName) => Save(FileName, chart);

        public int LoadFile(string FileName) => Load(FileName, loaded =>
        {
            chart = loaded;
            hiddenLeft = hiddenRight = 0;
        });

        public int SaveGeneralTemplate(string FileName) => Save(FileName, new Chart
        {
            Panels = chart.Panels,
            Series = chart.Series.ConvertAll(s => s with { Values = new(), BarColors = new() }),
            Params = chart.Params,
            PriceStyleParams = chart.PriceStyleParams,
        });

        public int LoadGeneralTemplate(string FileName) => Load(FileName, loaded =>
        {
            loaded.Objects = chart.Objects;
            chart = loaded;
        });

        public int SaveObjectTemplate(string FileName) => Save(FileName, new Chart { Objects = chart.Objects });
        public int LoadObjectTemplate(string FileName) => Load(FileName, loaded => chart.Objects = loaded.Objects);

        public void SaveChartBitmap(string FileName)
        {
            var rowSize = (Width * 3 + 3) & ~3;
            using var writer = new BinaryWriter(File.Create(FileName));
            writer.Write(new[] { (byte)'B', (byte)'M' });
            foreach (var field in new[] { 54 + rowSize * Height, 0, 54, 40, Width, Height })
                writer.Write(field);
            writer.Write((short)1);
            writer.Write((short)24);
            foreach (var field in new[] { 0, rowSize * Height, 2835, 2835, 0, 0 })
                writer.Write(field);
            writer.Write(Enumerable.Repeat((byte)255, rowSize * Height).ToArray());
        }

        public void PrintChart() { }
        public void ShowHelp(string chmFileName, int helpTopic) { }
        public void AboutBox() { }
    }
}
