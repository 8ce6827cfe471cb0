/*
 * Declares the late-bound COM surface of a stock chart control. Every call goes through IDispatch
 * by the DispId on the member, with strings marshaled as BSTRs and some colors as OLE_COLOR
 * values. Series are named by string and addressed either by an int record index or by a Julian
 * date double that ToJulianDate builds and GetRecordByJDate maps back to a record. Drawn objects
 * are named by an ObjectType plus a string key, and panels by an int, the same type AddChartPanel
 * returns. Properties that take arguments appear as get_/set_ method pairs that share one DispId.
 */
namespace STOCKCHARTXLib
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Dispatch interface of the original OCX, STOCKCHARTXLib._DStockChartX.
    /// Because the interface is dispatch-only, each member is invoked by the DispId shown, not
    /// by its position; reordering members is harmless but changing an id breaks the call.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("68A22D73-5C59-47A3-96A0-978E141AACA3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DStockChartX
    {
        
        /// <summary>
        /// JDate is the double that ToJulianDate returns. EditValue below takes the same name, date
        /// and value triple, while EditValueByRecord addresses the point by record index instead.
        /// </summary>
        [DispId(97)]
        void AppendValue([MarshalAs(UnmanagedType.BStr)] string Name, double JDate, double Value);
        
        [DispId(61)]
        void EditValue([MarshalAs(UnmanagedType.BStr)] string Name, double JDate, double Value);
        
        [DispId(62)]
        void ClearValues([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(63)]
        void Update();
        
        [DispId(98)]
        void RemoveSeries([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// ScrollLeft, ScrollRight, ZoomIn and ZoomOut each take a count of records as an int, not
        /// a pixel distance.
        /// </summary>
        [DispId(64)]
        void ScrollLeft(int Records);
        
        [DispId(65)]
        void ScrollRight(int Records);
        
        [DispId(66)]
        void ZoomIn(int Records);
        
        [DispId(67)]
        void ZoomOut(int Records);
        
        /// <summary>
        /// Reads by record index. GetValueByJDate reads the same series by Julian date, and
        /// GetRecordByJDate turns a date into the record this method expects.
        /// </summary>
        [DispId(68)]
        double GetValue([MarshalAs(UnmanagedType.BStr)] string Name, int Record);
        
        [DispId(69)]
        double GetValueByJDate([MarshalAs(UnmanagedType.BStr)] string Name, double JDate);
        
        /// <summary>
        /// Builds one double from six int date and time parts. FromJulianDate goes the other way
        /// but returns a single BSTR string, not the six parts.
        /// </summary>
        [DispId(70)]
        double ToJulianDate(int nYear, int nMonth, int nDay, int nUHour, int nUMinute, int nUSecond);
        
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FromJulianDate(double JulianDate);
        
        /// <summary>
        /// The Name given here is the string the per-series calls take later, such as AppendValue,
        /// RemoveSeries, MoveSeries and get_SeriesVisible, so it must be passed unchanged.
        /// </summary>
        [DispId(99)]
        int AddSeries([MarshalAs(UnmanagedType.BStr)] string Name, SeriesType Type, int Panel);
        
        /// <summary>
        /// Returns an int, the same type as every Panel argument in this interface.
        /// </summary>
        [DispId(72)]
        int AddChartPanel();
        
        [DispId(73)]
        void ResetZoom();
        
        [DispId(74)]
        void RemoveAllSeries();
        
        [DispId(75)]
        void ZoomUserDefined();
        
        [DispId(76)]
        int SaveFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(77)]
        int LoadFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(78)]
        void ClearDrawings();
        
        [DispId(79)]
        void ShowLastTick([MarshalAs(UnmanagedType.BStr)] string Series, double Value);
        
        [DispId(80)]
        void ReDrawYScale(int Panel);
        
        [DispId(81)]
        int GetPanelBySeriesName([MarshalAs(UnmanagedType.BStr)] string Series);
        
        [DispId(82)]
        void PrintChart();
        
        [DispId(83)]
        void RemoveSymbolObject([MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(84)]
        void AddSymbolObject(int Panel, double Value, int Record, SymbolType Type, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(85)]
        void AddUserSymbolObject(SymbolType Type, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Color crosses as a uint tagged stdole.OLE_COLOR, a 32-bit value whose low three bytes
        /// hold red, green and blue, so pure red is 0x0000FF.
        /// </summary>
        [DispId(86)]
        void AddStaticText(int Panel, [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] string Key, [ComAliasName("stdole.OLE_COLOR")] uint Color, bool Selectable, int X, int Y);
        
        [DispId(87)]
        void AddUserDefinedText([MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// Takes both an ObjectType and a Key, the same pair that the object getters and the
        /// ObjectColor and ObjectSelectable properties take.
        /// </summary>
        [DispId(88)]
        void RemoveObject(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(89)]
        void AddUserTrendLine([MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(90)]
        void SaveChartBitmap([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(91)]
        double GetJDate([MarshalAs(UnmanagedType.BStr)] string Name, int Record);
        
        [DispId(92)]
        void ForcePaint();
        
        /// <summary>
        /// Maps a record index to an x pixel. GetYPixel maps a value to a y pixel and
        /// GetYValueByPixel maps back; neither takes a panel argument.
        /// </summary>
        [DispId(93)]
        int GetXPixel(int Record);
        
        /// <summary>
        /// One indexed property is split into a getter and a setter under the same DispId. The
        /// setter takes the index first and the new value last as p1, so both ids must stay equal
        /// when either is edited.
        /// </summary>
        [DispId(149)]
        int get_PanelY1(int Panel);
        
        [DispId(149)]
        void set_PanelY1(int Panel, int p1);
        
        [DispId(150)]
        int get_PanelY2(int Panel);
        
        [DispId(150)]
        void set_PanelY2(int Panel, int p1);
        
        /// <summary>
        /// Returns the color as a uint OLE_COLOR, while SeriesColor and BarColor below use a plain
        /// int.
        /// </summary>
        [DispId(151)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_ObjectColor(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(151)]
        void set_ObjectColor(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key, [ComAliasName("stdole.OLE_COLOR")] uint p2);
        
        [DispId(152)]
        bool get_ObjectSelectable(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(152)]
        void set_ObjectSelectable(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key, bool p2);
        
        [DispId(153)]
        SeriesType get_SeriesType([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(153)]
        void set_SeriesType([MarshalAs(UnmanagedType.BStr)] string Name, SeriesType p1);
        
        [DispId(154)]
        int get_SeriesStyle([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(154)]
        void set_SeriesStyle([MarshalAs(UnmanagedType.BStr)] string Name, int p1);
        
        /// <summary>
        /// ObjectText, ObjectWeight and ObjectStyle name the key parameter Name rather than Key,
        /// but keep the ObjectType-then-key order of ObjectColor.
        /// </summary>
        [DispId(155)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectText(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(155)]
        void set_ObjectText(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string p2);
        
        [DispId(156)]
        int get_ObjectWeight(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(156)]
        void set_ObjectWeight(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name, int p2);
        
        [DispId(157)]
        int get_ObjectStyle(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(157)]
        void set_ObjectStyle(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Name, int p2);
        
        [DispId(158)]
        bool get_ShareScale([MarshalAs(UnmanagedType.BStr)] string Series);
        
        [DispId(158)]
        void set_ShareScale([MarshalAs(UnmanagedType.BStr)] string Series, bool p1);
        
        /// <summary>
        /// The color here is a signed int, so a uint OLE_COLOR above int.MaxValue needs an
        /// unchecked cast before it is passed.
        /// </summary>
        [DispId(159)]
        int get_SeriesColor([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(159)]
        void set_SeriesColor([MarshalAs(UnmanagedType.BStr)] string Name, int p1);
        
        [DispId(94)]
        int GetYPixel(double Value);
        
        /// <summary>
        /// Record comes before Name here, the reverse of GetValue's Name-then-Record order, and the
        /// color is an int as in SeriesColor.
        /// </summary>
        [DispId(160)]
        int get_BarColor(int Record, [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(160)]
        void set_BarColor(int Record, [MarshalAs(UnmanagedType.BStr)] string Name, int p2);
        
        /// <summary>
        /// Panel comes first, then the two ends, each as value then record, and finally the Key
        /// string.
        /// </summary>
        [DispId(95)]
        void DrawTrendLine(int Panel, double LeftValue, int LeftRecord, double RightValue, int RightRecord, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// Returns a bool. The Key given here is the string the IndProp pairs and
        /// ShowIndicatorDialog take.
        /// </summary>
        [DispId(96)]
        bool AddIndicatorSeries(Indicator IndicatorType, [MarshalAs(UnmanagedType.BStr)] string Key, int Panel, bool UserParams);
        
        /// <summary>
        /// Indicator parameters come in three typed pairs, string, double and short. Each pair is
        /// indexed by a short ParamNum under the indicator's Key.
        /// </summary>
        [DispId(161)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IndPropStr([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);
        
        [DispId(161)]
        void set_IndPropStr([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, [MarshalAs(UnmanagedType.BStr)] string p2);
        
        [DispId(162)]
        double get_IndPropDbl([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);
        
        [DispId(162)]
        void set_IndPropDbl([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, double p2);
        
        [DispId(163)]
        short get_IndPropInt([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);
        
        [DispId(163)]
        void set_IndPropInt([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, short p2);
        
        [DispId(100)]
        void ShowHelp([MarshalAs(UnmanagedType.BStr)] string chmFileName, int helpTopic);
        
        [DispId(101)]
        void ShowIndicatorDialog([MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(102)]
        void AddHorizontalLine(int Panel, double Value);
        
        [DispId(103)]
        void RemoveHorizontalLine(int Panel, double Value);
        
        /// <summary>
        /// Indexed by an int Index, not by the short ParamNum used by the indicator and line study
        /// parameters.
        /// </summary>
        [DispId(164)]
        double get_PriceStyleParam(int Index);
        
        [DispId(164)]
        void set_PriceStyleParam(int Index, double p1);
        
        [DispId(104)]
        void EnumIndicators();
        
        /// <summary>
        /// Max is passed before Min. ResetYScale takes only the panel.
        /// </summary>
        [DispId(105)]
        void SetYScale(int Panel, double Max, double Min);
        
        [DispId(106)]
        void ResetYScale(int Panel);
        
        [DispId(107)]
        void EnumPriceStyles();
        
        [DispId(108)]
        double GetMaxValue([MarshalAs(UnmanagedType.BStr)] string Series);
        
        [DispId(109)]
        void AddSymbolObjectFromFile(int Panel, double Value, int Record, [MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(110)]
        double GetMinValue([MarshalAs(UnmanagedType.BStr)] string Series);
        
        [DispId(111)]
        int GetObjectStartRecord(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(112)]
        int GetObjectEndRecord(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(113)]
        double GetObjectStartValue(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(114)]
        double GetObjectEndValue(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// Takes exactly the same three arguments as AppendValue.
        /// </summary>
        [DispId(115)]
        void AppendValueAsTick([MarshalAs(UnmanagedType.BStr)] string Name, double JDate, double Value);
        
        [DispId(116)]
        int GetRecordByJDate(double JDate);
        
        /// <summary>
        /// Both colors are uint OLE_COLOR values, unlike the int taken by set_SeriesColor.
        /// </summary>
        [DispId(117)]
        void SetSeriesUpDownColors([MarshalAs(UnmanagedType.BStr)] string Name, [ComAliasName("stdole.OLE_COLOR")] uint UpColor, [ComAliasName("stdole.OLE_COLOR")] uint DownColor);
        
        /// <summary>
        /// Start and end are each given as record then value, the reverse of DrawTrendLine's
        /// value then record.
        /// </summary>
        [DispId(118)]
        void SetObjectPosition(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] string Key, int StartRecord, double StartValue, int EndRecord, double EndValue);
        
        [DispId(165)]
        bool get_SeriesVisible([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(165)]
        void set_SeriesVisible([MarshalAs(UnmanagedType.BStr)] string Name, bool p1);
        
        [DispId(119)]
        double GetYValueByPixel(int Pixel);
        
        /// <summary>
        /// Only a getter exists for DispId 166, so series names can be read by index but not
        /// assigned through it.
        /// </summary>
        [DispId(166)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SeriesName(int Index);
        
        [DispId(120)]
        int GetIndicatorCountByType(Indicator IndicatorType);
        
        [DispId(121)]
        void ResetBarColors();
        
        /// <summary>
        /// The six price style readers do not take ids in suffix order: this one has 122, Value1
        /// and Value2 have 123 and 124, ByJDate1 and ByJDate3 have 125 and 126, and Value3 has 127.
        /// Copy each id from its own member, not from the pattern.
        /// </summary>
        [DispId(122)]
        double GetPriceStyleValueByJDate2(double JDate);
        
        [DispId(123)]
        double GetPriceStyleValue1(int Record);
        
        [DispId(124)]
        double GetPriceStyleValue2(int Record);
        
        [DispId(125)]
        double GetPriceStyleValueByJDate1(double JDate);
        
        [DispId(126)]
        double GetPriceStyleValueByJDate3(double JDate);
        
        [DispId(127)]
        double GetPriceStyleValue3(int Record);
        
        [DispId(128)]
        void EnumSeries();
        
        [DispId(129)]
        void MoveSeries([MarshalAs(UnmanagedType.BStr)] string Name, int FromPanel, int ToPanel);
        
        [DispId(130)]
        void EditValueByRecord([MarshalAs(UnmanagedType.BStr)] string Name, int Record, double Value);
        
        [DispId(131)]
        void RecalculateIndicators();
        
        [DispId(132)]
        void DrawLineStudy(StudyType Type, [MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// CrossOverRecord returns an int record and CrossOverValue a double, both for the same
        /// Record and series pair.
        /// </summary>
        [DispId(133)]
        int CrossOverRecord(int Record, [MarshalAs(UnmanagedType.BStr)] string Series1, [MarshalAs(UnmanagedType.BStr)] string Series2);
        
        [DispId(134)]
        double CrossOverValue(int Record, [MarshalAs(UnmanagedType.BStr)] string Series1, [MarshalAs(UnmanagedType.BStr)] string Series2);
        
        /// <summary>
        /// The setter takes the value last as p2, after the Key and the short ParamNum.
        /// </summary>
        [DispId(167)]
        double get_LineStudyParam([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum);
        
        [DispId(167)]
        void set_LineStudyParam([MarshalAs(UnmanagedType.BStr)] string Key, short ParamNum, double p2);
        
        [DispId(135)]
        bool IsSelected([MarshalAs(UnmanagedType.BStr)] string Key);
        
        [DispId(136)]
        int SaveGeneralTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(137)]
        int LoadGeneralTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(138)]
        int SaveObjectTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(139)]
        int LoadObjectTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(140)]
        int GetObjectCount(ObjectType Type);
        
        [DispId(141)]
        void ClearAllSeries();
        
        /// <summary>
        /// Each of the three registration calls returns a short, the same width as the ParamNum
        /// arguments. The Int variant below takes a 32-bit DefValue even though set_IndPropInt
        /// takes a short.
        /// </summary>
        [DispId(142)]
        short AddCustomIndDlgIndPropStr([MarshalAs(UnmanagedType.BStr)] string IndicatorName, ParamType ParamType, [MarshalAs(UnmanagedType.BStr)] string DefValue);
        
        [DispId(143)]
        short AddCustomIndDlgIndPropInt([MarshalAs(UnmanagedType.BStr)] string IndicatorName, ParamType ParamType, int DefValue);
        
        [DispId(144)]
        short AddCustomIndDlgIndPropDbl([MarshalAs(UnmanagedType.BStr)] string IndicatorName, ParamType ParamType, double DefValue);
        
        /// <summary>
        /// Data is marshaled with UnmanagedType.Struct, which for an object argument means a COM
        /// VARIANT. Append is passed as a bool.
        /// </summary>
        [DispId(145)]
        int SetCustomIndicatorData([MarshalAs(UnmanagedType.BStr)] string IndicatorName, [MarshalAs(UnmanagedType.Struct)] object Data, bool Append);
        
        /// <summary>
        /// ObjectZOrder and ObjectFillStyle take the Key before the ObjectType, the reverse of
        /// ObjectColor and the other object properties.
        /// </summary>
        [DispId(168)]
        ZOrder get_ObjectZOrder([MarshalAs(UnmanagedType.BStr)] string Key, ObjectType ObjectType);
        
        [DispId(168)]
        void set_ObjectZOrder([MarshalAs(UnmanagedType.BStr)] string Key, ObjectType ObjectType, ZOrder p2);
        
        [DispId(169)]
        FillStyle get_ObjectFillStyle([MarshalAs(UnmanagedType.BStr)] string Key, ObjectType ObjectType);
        
        [DispId(169)]
        void set_ObjectFillStyle([MarshalAs(UnmanagedType.BStr)] string Key, ObjectType ObjectType, FillStyle p2);
        
        /// <summary>
        /// GetVisibleMaxValue and GetVisibleMinValue take the same Series argument as GetMaxValue
        /// and GetMinValue.
        /// </summary>
        [DispId(146)]
        double GetVisibleMaxValue([MarshalAs(UnmanagedType.BStr)] string Series);
        
        [DispId(147)]
        double GetVisibleMinValue([MarshalAs(UnmanagedType.BStr)] string Series);
        
        /// <summary>
        /// DispId -552 is the standard COM DISPID_ABOUTBOX id, so this must keep that exact value
        /// and not join the numbering used by the other members.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
