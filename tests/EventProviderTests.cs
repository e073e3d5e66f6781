using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SwallowLib;
using SwallowLib.Stubs;
using Xunit;

public class EventProviderTests
{
    readonly SwallowConnectionPoint control = new SwallowConnectionPoint();
    readonly List<string> received = new List<string>();

    // The COM object keeps its provider alive; here the test does, or the provider's finalizer
    // could unadvise its sinks while the test runs.
    _DSwallowEvents_Event provider;

    // As the runtime does: the provider named by ComEventInterface, with the COM object as container.
    _DSwallowEvents_Event Events()
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DSwallowEvents_Event), typeof(ComEventInterfaceAttribute));
        return provider = (_DSwallowEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
    }

    void First(int status, int logon) { received.Add("first " + status + " " + logon); }
    void Second(int status, int logon) { received.Add("second " + status + " " + logon); }
    void Query(int logon, string result) { received.Add("query " + logon + " " + result); }

    [Fact]
    public void AddedHandlerReceivesTheControlsCallback()
    {
        Events().QueryResult += Query;

        control.Fire(sink => sink.QueryResult(5, "<ok/>"));

        Assert.Equal(new[] { "query 5 <ok/>" }, received);
    }

    [Fact]
    public void EachHandlerHasItsOwnSinkAndRemovalUnadvisesOnlyItsOwn()
    {
        var events = Events();
        events.LogonMsg -= First;                       // before any add
        Assert.Empty(control.Sinks);

        events.LogonMsg += First;
        events.LogonMsg += Second;
        events.QueryResult += Query;
        Assert.Equal(3, control.Sinks.Count);

        events.LogonMsg -= (status, logon) => { };     // never added
        Assert.Equal(3, control.Sinks.Count);

        events.LogonMsg -= First;
        Assert.Equal(2, control.Sinks.Count);
        control.Fire(sink => sink.LogonMsg(1, 2));
        Assert.Equal(new[] { "second 1 2" }, received);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillAdvised()
    {
        var events = Events();
        events.LogonMsg += First;
        events.QueryResult += Query;

        ((IDisposable)events).Dispose();

        Assert.Empty(control.Sinks);
    }
}
