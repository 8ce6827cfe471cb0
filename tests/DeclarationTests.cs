/*
 * Uses reflection to check the COM interop declarations: paired DispIds on properties, a class
 * that repeats each dispatch member's DispId and marshaling, the coclass wiring, and one event for
 * each sink method. Two helpers reduce each member to its DispId and each parameter to a string of
 * type and marshaling attributes, so that members can be compared as plain values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using STOCKCHARTXLib;
using Xunit;

// The rules that every call through the interop declarations rests on.
public class DeclarationTests
{
    /// <summary>
    /// Throws if the member has no DispId, which fails the test for any member declared without
    /// one.
    /// </summary>
    static int DispIdOf(MemberInfo member) => member.GetCustomAttribute<DispIdAttribute>().Value;

    /// <summary>
    /// Joins the parameter type, its MarshalAs type and its ComAliasName. A missing attribute adds
    /// an empty part, so two parameters match only when all three agree.
    /// </summary>
    static string MarshalingOf(ParameterInfo parameter) =>
        parameter.ParameterType + " " + parameter.GetCustomAttribute<MarshalAsAttribute>()?.Value + " " +
        parameter.GetCustomAttribute<ComAliasNameAttribute>()?.Value;

    [Fact]
    public void EachPropertyPairSharesOneDispIdAndNoOtherMemberReusesIt()
    {
        foreach (var group in typeof(_DStockChartX).GetMethods().GroupBy(DispIdOf))
        {
            var names = group.Select(m => m.Name).OrderBy(n => n).ToArray();
            if (names.Length == 1)
                continue;
            // Sorting puts "get_" before "set_", so names[0] is the getter and cutting off four
            // characters leaves the property name. A group with any other pair, or with three
            // members, fails.
            var property = names[0].Substring(4);
            Assert.Equal(new[] { "get_" + property, "set_" + property }, names);
        }
    }

    [Fact]
    public void ClassDeclaresEveryDispatchMemberWithItsDispIdAndSignature()
    {
        var map = typeof(StockChartXClass).GetInterfaceMap(typeof(_DStockChartX));
        Assert.Equal(typeof(_DStockChartX).GetMethods().Length, map.InterfaceMethods.Length);
        for (var i = 0; i < map.InterfaceMethods.Length; i++)
        {
            MethodInfo declared = map.InterfaceMethods[i], implemented = map.TargetMethods[i];
            // The names must match, which rules out explicit interface implementations, whose
            // names carry the interface prefix.
            Assert.Equal(declared.Name, implemented.Name);
            Assert.Equal(DispIdOf(declared), DispIdOf(implemented));
            Assert.Equal(MarshalingOf(declared.ReturnParameter), MarshalingOf(implemented.ReturnParameter));
            Assert.Equal(declared.GetParameters().Select(MarshalingOf), implemented.GetParameters().Select(MarshalingOf));
        }
    }

    [Fact]
    public void CoclassInterfaceCreatesTheControlClassThroughCom()
    {
        // The CoClass attribute is what lets code write "new StockChartX()" on the interface.
        Assert.Equal(typeof(StockChartXClass), typeof(StockChartX).GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(typeof(_DStockChartX).GUID, typeof(StockChartX).GUID);
        Assert.Equal(new Guid("89D9AAAF-DC4F-4F72-ACF3-D2EDB8644A44"), typeof(StockChartXClass).GUID);
        // The attribute value may end in null characters, which are trimmed before comparing.
        Assert.Equal(typeof(_DStockChartXEvents).FullName,
            typeof(StockChartXClass).GetCustomAttribute<ComSourceInterfacesAttribute>().Value.TrimEnd('\0'));
        // new StockChartX() is compiled to the creation of StockChartXClass, which needs COM.
        Assert.Throws<PlatformNotSupportedException>(() => new StockChartX());
    }

    [Fact]
    public void EachEventHasItsSinkMemberOnTheSourceInterface()
    {
        Assert.Equal(typeof(_DStockChartXEvents), typeof(_DStockChartXEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface);
        var sinks = typeof(_DStockChartXEvents).GetMethods();
        // Each sink method must have its own DispId.
        Assert.Equal(sinks.Length, sinks.Select(DispIdOf).Distinct().Count());
        var events = typeof(_DStockChartXEvents_Event).GetEvents();
        Assert.Equal(sinks.Length, events.Length);
        foreach (var e in events)
        {
            var sink = typeof(_DStockChartXEvents).GetMethod(e.Name);
            Assert.NotNull(sink);
            // The event's delegate must take exactly the same parameters, with the same
            // marshaling, as the sink method of the same name.
            Assert.Equal(sink.GetParameters().Select(MarshalingOf), e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(MarshalingOf));
            Assert.NotNull(typeof(StockChartXClass).GetEvent(e.Name));
        }
    }
}
