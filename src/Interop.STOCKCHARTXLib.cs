/*
 * Declares the managed proxy for the StockChartX ActiveX charting control, so .NET code can create
 * the control and drive it through COM. Every member is an extern method with no managed body. The
 * runtime forwards each call to the COM object, picks the member by its DispId, and converts BStr
 * strings, enums, bools and OLE_COLOR values as it goes. The control's indexed properties appear
 * as separate get_X and set_X methods that share one DispId, with the index arguments first and
 * the assigned value last in the setter. Series are addressed by string name, points by integer
 * record or by a double Julian date, and drawn objects by ObjectType plus a string key. The three
 * events at the end are fed through the _DStockChartXEvents source interface named in
 * ComSourceInterfaces, and AboutBox uses -552, the standard dispatch id for an about box.
 */
namespace STOCKCHARTXLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///StockChartX
    ///</summary>
    [ComImport()]
    [Guid("89D9AAAF-DC4F-4F72-ACF3-D2EDB8644A44")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DStockChartXEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class StockChartXClass : _DStockChartX, STOCKCHARTXLib.StockChartX, _DStockChartXEvents_Event
    {
        // - AppendValue
        [DispId(97)]
        public virtual extern void AppendValue([MarshalAs(UnmanagedType.BStr)] string Name, double JDate, double Value);

        // - EditValue
        [DispId(61)]
        public virtual extern void EditValue([MarshalAs(UnmanagedType.BStr)] string Name, double JDate, double Value);

        // - ClearValues
        [DispId(62)]
        public virtual extern void ClearValues([MarshalAs(UnmanagedType.BStr)] string Name);

        // - Update
        [DispId(63)]
        public virtual extern void Update();

        // - RemoveSeries
        [DispId(98)]
        public virtual extern void RemoveSeries([MarshalAs(UnmanagedType.BStr)] string Name);

        // - ScrollLeft
        [DispId(64)]
        public virtual extern void ScrollLeft(int Records);

        // - ScrollRight
        [DispId(65)]
        public virtual extern void ScrollRight(int Records);

        // - ZoomIn
        [DispId(66)]
        public virtual extern void ZoomIn(int Records);

        // - ZoomOut
        [DispId(67)]
        public virtual extern void ZoomOut(int Records);

        // - GetValue
        [DispId(68)]
        public virtual extern double GetValue([MarshalAs(UnmanagedType.BStr)] string Name, int Record);

        // - GetValueByJDate
        [DispId(69)]
        public virtual extern double GetValueByJDate([MarshalAs(UnmanagedType.BStr)] string Name, double JDate);

        // - ToJulianDate
        [DispId(70)]
        public virtual extern double ToJulianDate(int nYear, int nMonth, int nDay, int nUHour, int nUMinute, int nUSecond);

        // - FromJulianDate
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FromJulianDate(double JulianDate);

        // - AddSeries
        [DispId(99)]
        public virtual extern int AddSeries([MarshalAs(UnmanagedType.BStr)] string Name, STOCKCHARTXLib.SeriesType Type, int Panel);

        // - AddChartPanel
        [DispId(72)]
        public virtual extern int AddChartPanel();

        // - ResetZoom
        [DispId(73)]
        public virtual extern void ResetZoom();

        // - RemoveAllSeries
        [DispId(74)]
        public virtual extern void RemoveAllSeries();

        // - ZoomUserDefined
        [DispId(75)]
        public virtual extern void ZoomUserDefined();

        // - SaveFile
        [DispId(76)]
        public virtual extern int SaveFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        // - LoadFile
        [DispId(77)]
        public virtual extern int LoadFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        // - ClearDrawings
        [DispId(78)]
        public virtual extern void ClearDrawings();

        // - ShowLastTick
        [DispId(79)]
        public virtual extern void ShowLastTick([MarshalAs(UnmanagedType.BStr)] string Series, double Value);

        // - ReDrawYScale
        [DispId(80)]
        public virtual extern void ReDrawYScale(int Panel);

        // - GetPanelBySeriesName
        [DispId(81)]
        public virtual extern int GetPanelBySeriesName([MarshalAs(UnmanagedType.BStr)] string Series);

        // - PrintChart
        [DispId(82)]
        public virtual extern void PrintChart();

        // - RemoveSymbolObject
        [DispId(83)]
        public virtual extern void RemoveSymbolObject([MarshalAs(UnmanagedType.BStr)] string Key);

        // - AddSymbolObject
        [DispId(84)]
        public virtual extern void AddSymbolObject(
                    int Panel, 
                    double Value, 
                    int Record, 
                    STOCKCHARTXLib.SymbolType Type, 
                    [MarshalAs(UnmanagedType.BStr)] string Key, 
                    [MarshalAs(UnmanagedType.BStr)] string Text);

        // - AddUserSymbolObject
        [DispId(85)]
        public virtual extern void AddUserSymbolObject(STOCKCHARTXLib.SymbolType Type, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Text);

        // - AddStaticText
        [DispId(86)]
        public virtual extern void AddStaticText(
                    int Panel, 
                    [MarshalAs(UnmanagedType.BStr)] string Text, 
                    [MarshalAs(UnmanagedType.BStr)] string Key, 
                    [ComAliasName("stdole.OLE_COLOR")] uint Color, 
                    bool Selectable, 
                    int X, 
                    int Y);

        // - AddUserDefinedText
        [DispId(87)]
        public virtual extern void AddUserDefinedText([MarshalAs(UnmanagedType.BStr)] string Key);

        // - RemoveObject
        [DispId(88)]
        public virtual extern void RemoveObject(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);

        // - AddUserTrendLine
        [DispId(89)]
        public virtual extern void AddUserTrendLine([MarshalAs(UnmanagedType.BStr)] string Key);

        // - SaveChartBitmap
        [DispId(90)]
        public virtual extern void SaveChartBitmap([MarshalAs(UnmanagedType.BStr)] string FileName);

        // - GetJDate
        [DispId(91)]
        public virtual extern double GetJDate([MarshalAs(UnmanagedType.BStr)] string Name, int Record);

        // - ForcePaint
        [DispId(92)]
        public virtual extern void ForcePaint();

        // - GetXPixel
        [DispId(93)]
        public virtual extern int GetXPixel(int Record);

        // - PanelY1
        [DispId(149)]
        public virtual extern int get_PanelY1(int Panel);

        /// <summary>
        /// Setter half of the PanelY1 indexed property. It reuses DispId 149 from get_PanelY1
        /// above, so both calls reach one COM property, once as a get and once as a put. Panel is
        /// the index and p1 is the value written. Giving only one of the two a different DispId
        /// would split them into separate members.
        /// </summary>
        [DispId(149)]
        public virtual extern void set_PanelY1(int Panel, int p1);

        // - PanelY2
        [DispId(150)]
        public virtual extern int get_PanelY2(int Panel);

        /// <summary>
        /// Pairs with get_PanelY2 through the shared DispId 150. Panel selects which panel's value
        /// is written, and p1 carries the value. So set_PanelY2(1, y) followed by get_PanelY2(1)
        /// addresses the same property with the same index.
        /// </summary>
        [DispId(150)]
        public virtual extern void set_PanelY2(int Panel, int p1);

        // - ObjectColor
        [DispId(151)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_ObjectColor(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);

        /// <summary>
        /// Takes the color as a uint tagged with the stdole.OLE_COLOR alias, matching the getter's
        /// return type. A plain RGB OLE_COLOR keeps red in the lowest byte, then green, then blue.
        /// Pure red is therefore 0x000000FF and pure blue 0x00FF0000. The target object is chosen
        /// by ObjectType and Key together, both passed before the value p2.
        /// </summary>
        [DispId(151)]
        public virtual extern void set_ObjectColor(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key, [ComAliasName("stdole.OLE_COLOR")] uint p2);

        // - ObjectSelectable
        [DispId(152)]
        public virtual extern bool get_ObjectSelectable(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);

        /// <summary>
        /// Put half of ObjectSelectable, sharing DispId 152 with its getter. The object is again
        /// identified by the ObjectType and Key pair, and p2 is the flag to store. The bool crosses
        /// the COM boundary as an automation boolean rather than a managed one.
        /// </summary>
        [DispId(152)]
        public virtual extern void set_ObjectSelectable(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key, bool p2);

        // - SeriesType
        [DispId(153)]
        public virtual extern STOCKCHARTXLib.SeriesType get_SeriesType([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Writes the SeriesType property of the series named by Name. p1 is a SeriesType enum
        /// value, which crosses COM as its underlying integer. DispId 153 is shared with
        /// get_SeriesType so that the two accessors form one property.
        /// </summary>
        [DispId(153)]
        public virtual extern void set_SeriesType([MarshalAs(UnmanagedType.BStr)] string Name, STOCKCHARTXLib.SeriesType p1);

        // - SeriesStyle
        [DispId(154)]
        public virtual extern int get_SeriesStyle([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Unlike SeriesType, the style is a plain int, not an enum. The compiler therefore checks
        /// no range, and any integer reaches the control unchanged. Name indexes the series, and
        /// DispId 154 ties this setter to get_SeriesStyle.
        /// </summary>
        [DispId(154)]
        public virtual extern void set_SeriesStyle([MarshalAs(UnmanagedType.BStr)] string Name, int p1);

        // - ObjectText
        [DispId(155)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectText(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Both the object name and the new text are marshalled as BSTRs. In this pair the indexing
        /// parameter is called Name, but it sits in the same position as Key in the ObjectColor and
        /// ObjectSelectable pairs, after ObjectType. p2, the text written, comes last.
        /// </summary>
        [DispId(155)]
        public virtual extern void set_ObjectText(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string p2);

        // - ObjectWeight
        [DispId(156)]
        public virtual extern int get_ObjectWeight(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Integer weight for the object picked by ObjectType and Name, stored through DispId 156.
        /// The getter above returns the same property. p2 is the new value.
        /// </summary>
        [DispId(156)]
        public virtual extern void set_ObjectWeight(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name, int p2);

        // - ObjectStyle
        [DispId(157)]
        public virtual extern int get_ObjectStyle(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Same shape as the ObjectWeight pair, but on DispId 157. The style is a plain int, so no
        /// enum limits what is passed. The ObjectType and Name pair indexes the object, and p2 is
        /// written.
        /// </summary>
        [DispId(157)]
        public virtual extern void set_ObjectStyle(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name, int p2);

        // - ShareScale
        [DispId(158)]
        public virtual extern bool get_ShareScale([MarshalAs(UnmanagedType.BStr)] string Series);

        /// <summary>
        /// Indexed by a series name passed as Series rather than Name. p1 is the flag stored for
        /// that series, and DispId 158 joins it to get_ShareScale.
        /// </summary>
        [DispId(158)]
        public virtual extern void set_ShareScale([MarshalAs(UnmanagedType.BStr)] string Series, bool p1);

        // - SeriesColor
        [DispId(159)]
        public virtual extern int get_SeriesColor([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// SeriesColor uses a plain int, while ObjectColor uses a uint aliased to OLE_COLOR, so
        /// moving a color between the two needs a cast. An unchecked cast keeps the bits:
        /// 0x000000FF becomes 255. A value with the top bit set, such as 0x80000005, becomes
        /// negative, and converting it in a checked context throws an overflow.
        /// </summary>
        [DispId(159)]
        public virtual extern void set_SeriesColor([MarshalAs(UnmanagedType.BStr)] string Name, int p1);

        // - GetYPixel
        [DispId(94)]
        public virtual extern int GetYPixel(double Value);

        // - BarColor
        [DispId(160)]
        public virtual extern int get_BarColor(int Record, [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This indexed property takes Record before Name, the reverse of the name-first order the
        /// series members use elsewhere, so swapping the arguments will not compile against this
        /// signature. p2 is the int color written for that one record, on DispId 160.
        /// </summary>
        [DispId(160)]
        public virtual extern void set_BarColor(int Record, [MarshalAs(UnmanagedType.BStr)] string Name, int p2);

        // - DrawTrendLine
        [DispId(95)]
        public virtual extern void DrawTrendLine(
                    int Panel, 
                    double LeftValue, 
                    int LeftRecord, 
                    double RightValue, 
                    int RightRecord, 
                    [MarshalAs(UnmanagedType.BStr)] string Key);

        // - AddIndicatorSeries
        [DispId(96)]
        public virtual extern bool AddIndicatorSeries(STOCKCHARTXLib.Indicator IndicatorType, [MarshalAs(UnmanagedType.BStr)] string Key, int Panel, bool UserParams);

        // - IndPropStr
        [DispId(161)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IndPropStr([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);

        /// <summary>
        /// The indicator's parameters are split across three typed pairs: IndPropStr, IndPropDbl
        /// and IndPropInt, on DispIds 161, 162 and 163. The caller must use the pair that matches
        /// the parameter's type. ParamNum is a 16-bit short, so its range stops at 32767, and p2 is
        /// the string written.
        /// </summary>
        [DispId(161)]
        public virtual extern void set_IndPropStr([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, [MarshalAs(UnmanagedType.BStr)] string p2);

        // - IndPropDbl
        [DispId(162)]
        public virtual extern double get_IndPropDbl([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);

        /// <summary>
        /// Double-valued member of the indicator parameter set, indexed by the indicator Key and a
        /// short ParamNum. It shares DispId 162 with get_IndPropDbl, and p2 is the new value.
        /// </summary>
        [DispId(162)]
        public virtual extern void set_IndPropDbl([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, double p2);

        // - IndPropInt
        [DispId(163)]
        public virtual extern short get_IndPropInt([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);

        /// <summary>
        /// Here both the index ParamNum and the value p2 are shorts, so any int from the caller
        /// must be narrowed first. For example, 40000 does not fit in the −32768 to 32767 range,
        /// and an unchecked cast turns it into −25536.
        /// </summary>
        [DispId(163)]
        public virtual extern void set_IndPropInt([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, short p2);

        // - ShowHelp
        [DispId(100)]
        public virtual extern void ShowHelp([MarshalAs(UnmanagedType.BStr)] string chmFileName, int helpTopic);

        // - ShowIndicatorDialog
        [DispId(101)]
        public virtual extern void ShowIndicatorDialog([MarshalAs(UnmanagedType.BStr)] string Key);

        // - AddHorizontalLine
        [DispId(102)]
        public virtual extern void AddHorizontalLine(int Panel, double Value);

        // - RemoveHorizontalLine
        [DispId(103)]
        public virtual extern void RemoveHorizontalLine(int Panel, double Value);

        // - PriceStyleParam
        [DispId(164)]
        public virtual extern double get_PriceStyleParam(int Index);

        /// <summary>
        /// Indexed by an int Index rather than a name, with a double value. DispId 164 links it to
        /// get_PriceStyleParam. The class shows no member that reports how many indexes exist.
        /// </summary>
        [DispId(164)]
        public virtual extern void set_PriceStyleParam(int Index, double p1);

        // - EnumIndicators
        [DispId(104)]
        public virtual extern void EnumIndicators();

        // - SetYScale
        [DispId(105)]
        public virtual extern void SetYScale(int Panel, double Max, double Min);

        // - ResetYScale
        [DispId(106)]
        public virtual extern void ResetYScale(int Panel);

        // - EnumPriceStyles
        [DispId(107)]
        public virtual extern void EnumPriceStyles();

        // - GetMaxValue
        [DispId(108)]
        public virtual extern double GetMaxValue([MarshalAs(UnmanagedType.BStr)] string Series);

        // - AddSymbolObjectFromFile
        [DispId(109)]
        public virtual extern void AddSymbolObjectFromFile(
                    int Panel, 
                    double Value, 
                    int Record, 
                    [MarshalAs(UnmanagedType.BStr)] string FileName, 
                    [MarshalAs(UnmanagedType.BStr)] string Key, 
                    [MarshalAs(UnmanagedType.BStr)] string Text);

        // - GetMinValue
        [DispId(110)]
        public virtual extern double GetMinValue([MarshalAs(UnmanagedType.BStr)] string Series);

        // - GetObjectStartRecord
        [DispId(111)]
        public virtual extern int GetObjectStartRecord(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);

        // - GetObjectEndRecord
        [DispId(112)]
        public virtual extern int GetObjectEndRecord(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);

        // - GetObjectStartValue
        [DispId(113)]
        public virtual extern double GetObjectStartValue(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);

        // - GetObjectEndValue
        [DispId(114)]
        public virtual extern double GetObjectEndValue(STOCKCHARTXLib.ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);

        // - AppendValueAsTick
        [DispId(115)]
        public virtual extern void AppendValueAsTick([MarshalAs(UnmanagedType.BStr)] string Name, double JDate, double Value);

        // - GetRecordByJDate
        [DispId(116)]
        public virtual extern int GetRecordByJDate(double JDate);

        // - SetSeriesUpDownColors
        [DispId(117)]
        public virtual extern void SetSeriesUpDownColors(
                    [MarshalAs(UnmanagedType.BStr)] string Name, 
                    [ComAliasName("stdole.OLE_COLOR")] uint UpColor, 
                    [ComAliasName("stdole.OLE_COLOR")] uint DownColor);

        // - SetObjectPosition
        [DispId(118)]
        public virtual extern void SetObjectPosition(
                    STOCKCHARTXLib.ObjectType ObjectType, 
                    [MarshalAs(UnmanagedType.BStr)] string Key, 
                    int StartRecord, 
                    double StartValue, 
                    int EndRecord, 
                    double EndValue);

        // - SeriesVisible
        [DispId(165)]
        public virtual extern bool get_SeriesVisible([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Writes the visibility flag of the named series through DispId 165. The next property,
        /// SeriesName on DispId 166, has only a get_ accessor and no setter, so that list is
        /// read-only through this class.
        /// </summary>
        [DispId(165)]
        public virtual extern void set_SeriesVisible([MarshalAs(UnmanagedType.BStr)] string Name, bool p1);

        // - GetYValueByPixel
        [DispId(119)]
        public virtual extern double GetYValueByPixel(int Pixel);

        // - SeriesName
        [DispId(166)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SeriesName(int Index);

        // - GetIndicatorCountByType
        [DispId(120)]
        public virtual extern int GetIndicatorCountByType(STOCKCHARTXLib.Indicator IndicatorType);

        // - ResetBarColors
        [DispId(121)]
        public virtual extern void ResetBarColors();

        // - GetPriceStyleValueByJDate2
        [DispId(122)]
        public virtual extern double GetPriceStyleValueByJDate2(double JDate);

        // - GetPriceStyleValue1
        [DispId(123)]
        public virtual extern double GetPriceStyleValue1(int Record);

        // - GetPriceStyleValue2
        [DispId(124)]
        public virtual extern double GetPriceStyleValue2(int Record);

        // - GetPriceStyleValueByJDate1
        [DispId(125)]
        public virtual extern double GetPriceStyleValueByJDate1(double JDate);

        // - GetPriceStyleValueByJDate3
        [DispId(126)]
        public virtual extern double GetPriceStyleValueByJDate3(double JDate);

        // - GetPriceStyleValue3
        [DispId(127)]
        public virtual extern double GetPriceStyleValue3(int Record);

        // - EnumSeries
        [DispId(128)]
        public virtual extern void EnumSeries();

        // - MoveSeries
        [DispId(129)]
        public virtual extern void MoveSeries([MarshalAs(UnmanagedType.BStr)] string Name, int FromPanel, int ToPanel);

        // - EditValueByRecord
        [DispId(130)]
        public virtual extern void EditValueByRecord([MarshalAs(UnmanagedType.BStr)] string Name, int Record, double Value);

        // - RecalculateIndicators
        [DispId(131)]
        public virtual extern void RecalculateIndicators();

        // - DrawLineStudy
        [DispId(132)]
        public virtual extern void DrawLineStudy(STOCKCHARTXLib.StudyType Type, [MarshalAs(UnmanagedType.BStr)] string Key);

        // - CrossOverRecord
        [DispId(133)]
        public virtual extern int CrossOverRecord(int Record, [MarshalAs(UnmanagedType.BStr)] string Series1, [MarshalAs(UnmanagedType.BStr)] string Series2);

        // - CrossOverValue
        [DispId(134)]
        public virtual extern double CrossOverValue(int Record, [MarshalAs(UnmanagedType.BStr)] string Series1, [MarshalAs(UnmanagedType.BStr)] string Series2);

        // - LineStudyParam
        [DispId(167)]
        public virtual extern double get_LineStudyParam([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);

        /// <summary>
        /// Line studies take numbered double parameters, indexed by Key and a short ParamNum, the
        /// same index shape as IndPropDbl but on DispId 167. p2 is the value written.
        /// </summary>
        [DispId(167)]
        public virtual extern void set_LineStudyParam([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, double p2);

        // - IsSelected
        [DispId(135)]
        public virtual extern bool IsSelected([MarshalAs(UnmanagedType.BStr)] string Key);

        // - SaveGeneralTemplate
        [DispId(136)]
        public virtual extern int SaveGeneralTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);

        // - LoadGeneralTemplate
        [DispId(137)]
        public virtual extern int LoadGeneralTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);

        // - SaveObjectTemplate
        [DispId(138)]
        public virtual extern int SaveObjectTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);

        // - LoadObjectTemplate
        [DispId(139)]
        public virtual extern int LoadObjectTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);

        // - GetObjectCount
        [DispId(140)]
        public virtual extern int GetObjectCount(STOCKCHARTXLib.ObjectType Type);

        // - ClearAllSeries
        [DispId(141)]
        public virtual extern void ClearAllSeries();

        // - AddCustomIndDlgIndPropStr
        [DispId(142)]
        public virtual extern short AddCustomIndDlgIndPropStr(
                    [MarshalAs(UnmanagedType.BStr)] string IndicatorName, 
                    STOCKCHARTXLib.ParamType ParamType, 
                    [MarshalAs(UnmanagedType.BStr)] string DefValue);

        // - AddCustomIndDlgIndPropInt
        [DispId(143)]
        public virtual extern short AddCustomIndDlgIndPropInt(
                    [MarshalAs(UnmanagedType.BStr)] string IndicatorName, 
                    STOCKCHARTXLib.ParamType ParamType, 
                    int DefValue);

        // - AddCustomIndDlgIndPropDbl
        [DispId(144)]
        public virtual extern short AddCustomIndDlgIndPropDbl(
                    [MarshalAs(UnmanagedType.BStr)] string IndicatorName, 
                    STOCKCHARTXLib.ParamType ParamType, 
                    double DefValue);

        // - SetCustomIndicatorData
        [DispId(145)]
        public virtual extern int SetCustomIndicatorData(
                    [MarshalAs(UnmanagedType.BStr)] string IndicatorName, 
                    [MarshalAs(UnmanagedType.Struct)] object Data, 
                    bool Append);

        // - ObjectZOrder
        [DispId(168)]
        public virtual extern STOCKCHARTXLib.ZOrder get_ObjectZOrder([MarshalAs(UnmanagedType.BStr)] string Key, STOCKCHARTXLib.ObjectType ObjectType);

        /// <summary>
        /// In this pair and in ObjectFillStyle, Key comes before ObjectType, the reverse of the
        /// ObjectColor, ObjectText and related pairs. Since both index values have distinct types,
        /// mixing up the order fails to compile instead of passing wrong data. p2 is a ZOrder enum
        /// value.
        /// </summary>
        [DispId(168)]
        public virtual extern void set_ObjectZOrder([MarshalAs(UnmanagedType.BStr)] string Key, STOCKCHARTXLib.ObjectType ObjectType, STOCKCHARTXLib.ZOrder p2);

        // - ObjectFillStyle
        [DispId(169)]
        public virtual extern STOCKCHARTXLib.FillStyle get_ObjectFillStyle([MarshalAs(UnmanagedType.BStr)] string Key, STOCKCHARTXLib.ObjectType ObjectType);

        /// <summary>
        /// The last setter in the class, sharing DispId 169 with get_ObjectFillStyle and keeping
        /// the Key-then-ObjectType order. p2 is a FillStyle enum. The members after it are plain
        /// methods, AboutBox, and the three extern events bound through the source interface.
        /// </summary>
        [DispId(169)]
        public virtual extern void set_ObjectFillStyle([MarshalAs(UnmanagedType.BStr)] string Key, STOCKCHARTXLib.ObjectType ObjectType, STOCKCHARTXLib.FillStyle p2);

        // - GetVisibleMaxValue
        [DispId(146)]
        public virtual extern double GetVisibleMaxValue([MarshalAs(UnmanagedType.BStr)] string Series);

        // - GetVisibleMinValue
        [DispId(147)]
        public virtual extern double GetVisibleMinValue([MarshalAs(UnmanagedType.BStr)] string Series);

        // - AboutBox
        [DispId(-552)]
        public virtual extern void AboutBox();

        // - OnEnumSeries
        public virtual extern event STOCKCHARTXLib._DStockChartXEvents_OnEnumSeriesEventHandler OnEnumSeries;

        // - OnEnumIndicators
        public virtual extern event STOCKCHARTXLib._DStockChartXEvents_OnEnumIndicatorsEventHandler OnEnumIndicators;

        // - OnEnumPriceStyles
        public virtual extern event STOCKCHARTXLib._DStockChartXEvents_OnEnumPriceStylesEventHandler OnEnumPriceStyles;
    }

}
