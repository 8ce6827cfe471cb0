namespace STOCKCHARTXLib
{
    /// <summary>
    /// The enums of the control's type library, with only the members this project uses. Their
    /// numbers are given here in order; they were not read from the control's type library.
    /// </summary>
    public enum SeriesType
    {
        Open = 0,
        High = 1,
        Low = 2,
        Close = 3,
        Volume = 4,
        Line = 5,
    }
    
    public enum SymbolType
    {
        Buy = 0,
    }
    
    /// <summary>
    /// The kind of a drawing object; with its Key it finds the object.
    /// </summary>
    public enum ObjectType
    {
        Symbol = 0,
        Text = 1,
        TrendLine = 2,
        LineStudy = 3,
        HorizontalLine = 4,
    }
    
    public enum Indicator
    {
        SimpleMovingAverage = 0,
        CustomIndicator = 1,
    }
    
    public enum StudyType
    {
        Rectangle = 0,
    }
    
    public enum ParamType
    {
        Source = 0,
        Periods = 1,
        Number = 2,
    }
    
    public enum ZOrder
    {
        Front = 0,
        Back = 1,
    }
    
    public enum FillStyle
    {
        Hollow = 0,
        Solid = 1,
    }
}
