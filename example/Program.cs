/*
 * Demonstrates the AxSwallow wrapper with no control attached: handlers on LogonMsg and
 * QueryResult are driven by calling an AxSwallowEventMulticaster directly, as the control's
 * connection point would, and Commander, needing a live control, throws
 * AxHost.InvalidActiveXStateException, which is caught and printed.
 */
using System;
using System.Windows.Forms;
using AxSwallowLib;

class Program
{
    [STAThread]
    static void Main()
    {
        var viewer = new AxSwallow();
        viewer.LogonMsg += (sender, e) => Console.WriteLine("LogonMsg: status " + e.lLogStatus + ", logon " + e._lLogonID);
        viewer.QueryResult += (sender, e) => Console.WriteLine("QueryResult: logon " + e._lLogonID + ", " + e._bstrResult);

        // The control's connection point calls the sink like this when it raises its events.
        var sink = new AxSwallowEventMulticaster(viewer);
        sink.LogonMsg(0, 7);
        sink.QueryResult(7, "<result/>");

        try
        {
            Console.WriteLine("Commander: " + viewer.Commander(1, null, null, null, null, null, null, null, null, null));
        }
        catch (AxHost.InvalidActiveXStateException ex)
        {
            Console.WriteLine("Commander: no control attached (" + ex + ")");
        }
    }
}
