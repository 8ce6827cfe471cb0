namespace STOCKCHARTXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    /// <summary>
    /// Source dispinterface of the control, STOCKCHARTXLib._DStockChartXEvents. It holds only the
    /// events that EnumSeries, EnumIndicators and EnumPriceStyles answer with, one call for each
    /// item. Its Guid is not in the control's files: this one was made new for this project.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("B6C68BD8-E0FB-4075-BD76-0AD3FE176974"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DStockChartXEvents
    {
        
        /// <summary>
        /// Fired by EnumSeries once for each series of the chart.
        /// </summary>
        [DispId(1)]
        void OnEnumSeries([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Fired by EnumIndicators once for each indicator type; IndicatorType is the number that
        /// AddIndicatorSeries takes.
        /// </summary>
        [DispId(2)]
        void OnEnumIndicators([MarshalAs(UnmanagedType.BStr)] string Name, int IndicatorType);
        
        [DispId(3)]
        void OnEnumPriceStyles([MarshalAs(UnmanagedType.BStr)] string Name);
    }
    
    public delegate void _DStockChartXEvents_OnEnumSeriesEventHandler([MarshalAs(UnmanagedType.BStr)] string Name);
    
    public delegate void _DStockChartXEvents_OnEnumIndicatorsEventHandler([MarshalAs(UnmanagedType.BStr)] string Name, int IndicatorType);
    
    public delegate void _DStockChartXEvents_OnEnumPriceStylesEventHandler([MarshalAs(UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// The .NET events of _DStockChartXEvents. The runtime hands a handler added on the control
    /// to _DStockChartXEvents_EventProvider, which joins it to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DStockChartXEvents), typeof(_DStockChartXEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DStockChartXEvents_Event
    {
        
        event _DStockChartXEvents_OnEnumSeriesEventHandler OnEnumSeries;
        
        event _DStockChartXEvents_OnEnumIndicatorsEventHandler OnEnumIndicators;
        
        event _DStockChartXEvents_OnEnumPriceStylesEventHandler OnEnumPriceStyles;
    }
    
    /// <summary>
    /// Joins each event of _DStockChartXEvents_Event to the control's source interface, by the
    /// sink member's DispId. Connection points are COM, so this works on Windows alone.
    /// </summary>
    [SupportedOSPlatform("windows")]
    internal sealed class _DStockChartXEvents_EventProvider : _DStockChartXEvents_Event
    {
        private readonly object control;
        
        public _DStockChartXEvents_EventProvider(object control)
        {
            this.control = control;
        }
        
        private void Combine(int dispId, Delegate handler)
        {
            ComEventsHelper.Combine(control, typeof(_DStockChartXEvents).GUID, dispId, handler);
        }
        
        private void Remove(int dispId, Delegate handler)
        {
            ComEventsHelper.Remove(control, typeof(_DStockChartXEvents).GUID, dispId, handler);
        }
        
        public event _DStockChartXEvents_OnEnumSeriesEventHandler OnEnumSeries
        {
            add { Combine(1, value); }
            remove { Remove(1, value); }
        }
        
        public event _DStockChartXEvents_OnEnumIndicatorsEventHandler OnEnumIndicators
        {
            add { Combine(2, value); }
            remove { Remove(2, value); }
        }
        
        public event _DStockChartXEvents_OnEnumPriceStylesEventHandler OnEnumPriceStyles
        {
            add { Combine(3, value); }
            remove { Remove(3, value); }
        }
    }
}
