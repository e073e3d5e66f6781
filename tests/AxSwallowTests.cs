/*
 * Tests the AxSwallow wrapper without a hosted control. One test drives every _DSwallowEvents
 * callback through an AxSwallowEventMulticaster by reflection and checks it raises exactly the
 * same-named event, with the wrapper as sender and each argument in the matching field; one races
 * handler removal against callbacks; one checks that Commander and five properties throw
 * InvalidActiveXStateException naming the member and the kind of access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxSwallowLib;
using SwallowLib;
using Xunit;

public class AxSwallowTests
{
    // Distinct values per parameter, in each parameter's own type.
    static object[] ValuesFor(MethodInfo callback) =>
        callback.GetParameters().Select((p, i) =>
            p.ParameterType == typeof(int) ? -100 - i :
            p.ParameterType == typeof(uint) ? 3000000000u + (uint)i :
            p.ParameterType == typeof(ushort) ? (ushort)(60000 + i) :
            (object)("result " + i)).ToArray();

    /// <summary>
    /// GetMethods on an interface returns only that interface's methods, not object's, so the count
    /// of 25 below is the callbacks alone.
    /// </summary>
    static readonly MethodInfo[] Callbacks = typeof(_DSwallowEvents).GetMethods();

    [Fact]
    public void EachControlCallbackRaisesItsOwnEventWithTheAxSwallowAsSender()
    {
        Assert.Equal(25, Callbacks.Length);
        var ax = new AxSwallow();
        _DSwallowEvents sink = new AxSwallowEventMulticaster(ax);

        // No handler attached: the callbacks do nothing.
        foreach (var callback in Callbacks)
            callback.Invoke(sink, ValuesFor(callback));

        var raised = new List<Tuple<string, object, object>>();
        foreach (var callback in Callbacks)
        {
            string name = callback.Name;
            EventInfo evt = typeof(AxSwallow).GetEvent(name);
            Action<object, object> record = (sender, e) => raised.Add(Tuple.Create(name, sender, e));
            // CreateDelegate binds the one (object, object) lambda to each event's handler type;
            // this works because delegate binding accepts a base-type parameter when the event
            // object is a reference type.
            evt.AddEventHandler(ax, Delegate.CreateDelegate(evt.EventHandlerType, record.Target, record.Method));
        }

        foreach (var callback in Callbacks)
        {
            raised.Clear();
            // ValuesFor gives each position its own value: an int at position 1 gets -101, a uint
            // at position 0 gets 3000000000, above int.MaxValue, so swapped or narrowed fields
            // fail the field checks below.
            object[] values = ValuesFor(callback);
            callback.Invoke(sink, values);

            // Every event has a recorder, so Single proves the callback raised its own event and
            // no other.
            var only = Assert.Single(raised);
            Assert.Equal(callback.Name, only.Item1);
            Assert.Same(ax, only.Item2);
            Assert.Equal("_DSwallowEvents_" + callback.Name + "Event", only.Item3.GetType().Name);
            foreach (var p in callback.GetParameters())
                Assert.Equal(values[p.Position], only.Item3.GetType().GetField(p.Name).GetValue(only.Item3));
        }
    }

    [Fact]
    public void CallbackWhileAnotherThreadRemovesTheHandlerDoesNotThrow()
    {
        var ax = new AxSwallow();
        _DSwallowEvents sink = new AxSwallowEventMulticaster(ax);
        AxSwallowLib._DSwallowEvents_OnInitEventHandler handler = (sender, e) => { };
        bool stop = false;
        var toggler = new System.Threading.Thread(() => { while (!stop) { ax.OnInit += handler; ax.OnInit -= handler; } });
        toggler.Start();
        try
        {
            // Two million callbacks while the toggler adds and removes the handler, so many calls
            // see it vanish between check and call; the test passes only if none throws.
            for (int i = 0; i < 2000000; i++)
                sink.OnInit(i);
        }
        finally
        {
            stop = true;
            toggler.Join();
        }
    }

    [Fact]
    public void WithNoControlAttachedCommanderAndPropertiesThrowInvalidActiveXState()
    {
        var ax = new AxSwallow();

        var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(
            () => ax.Commander(1, null, null, null, null, null, null, null, null, null));
        Assert.Contains("Commander", ex.ToString());
        Assert.Contains("Invoke", ex.ToString());

        foreach (string name in new[] { "cAxVer", "cSDKVer", "iInitializtion", "iLanguage", "CurObs" })
        {
            PropertyInfo property = typeof(AxSwallow).GetProperty(name);
            // Reflection wraps the getter's exception in TargetInvocationException, so the checks
            // below look at InnerException.
            var get = Assert.Throws<TargetInvocationException>(() => property.GetValue(ax));
            object value = property.PropertyType == typeof(string) ? "" : Activator.CreateInstance(property.PropertyType);
            var set = Assert.Throws<TargetInvocationException>(() => property.SetValue(ax, value));
            foreach (var pair in new[] { Tuple.Create(get, "PropertyGet"), Tuple.Create(set, "PropertySet") })
            {
                var inner = Assert.IsType<AxHost.InvalidActiveXStateException>(pair.Item1.InnerException);
                Assert.Contains(name, inner.ToString());
                Assert.Contains(pair.Item2, inner.ToString());
            }
        }
    }
}
