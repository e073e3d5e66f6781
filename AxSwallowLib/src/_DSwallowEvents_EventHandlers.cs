/*
 * Declares the handler types for the AxSwallow wrapper's events, one per _DSwallowEvents callback
 * and named after it. Each takes the AxSwallow as sender and an event object whose fields, named
 * after the callback's parameters, hold that call's arguments; the reflection test checks this for
 * all 25 callbacks. The handlers of _DSwallowEvents_Event take the callback's arguments directly
 * instead, as the provider tests attach plain methods such as Query(int, string).
 */
namespace AxSwallowLib
{
    /// <summary>
    /// Handlers of the AxSwallow events: the AxSwallow as sender, the callback's values in e.
    /// </summary>
    public delegate void _DSwallowEvents_LogonMsgEventHandler(object sender, _DSwallowEvents_LogonMsgEvent e);
    public delegate void _DSwallowEvents_OnErrorEventHandler(object sender, _DSwallowEvents_OnErrorEvent e);
    public delegate void _DSwallowEvents_OnObsClickedEventHandler(object sender, _DSwallowEvents_OnObsClickedEvent e);
    public delegate void _DSwallowEvents_StartPlayEventHandler(object sender, _DSwallowEvents_StartPlayEvent e);
    /// <summary>
    /// The example reads this event's e._lLogonID and e._bstrResult, the values the control passed
    /// to its QueryResult callback.
    /// </summary>
    public delegate void _DSwallowEvents_QueryResultEventHandler(object sender, _DSwallowEvents_QueryResultEvent e);
    public delegate void _DSwallowEvents_OnParaChgEventHandler(object sender, _DSwallowEvents_OnParaChgEvent e);
    public delegate void _DSwallowEvents_OnDownLoadEventHandler(object sender, _DSwallowEvents_OnDownLoadEvent e);
    public delegate void _DSwallowEvents_SysInfoEventHandler(object sender, _DSwallowEvents_SysInfoEvent e);
    public delegate void _DSwallowEvents_UpgradeProgEventHandler(object sender, _DSwallowEvents_UpgradeProgEvent e);
    public delegate void _DSwallowEvents_UpgradeWebPageEventHandler(object sender, _DSwallowEvents_UpgradeWebPageEvent e);
    public delegate void _DSwallowEvents_OnPlayBackEventHandler(object sender, _DSwallowEvents_OnPlayBackEvent e);
    /// <summary>
    /// The threaded test adds and removes an OnInit handler of this type while OnInit fires, and
    /// requires no exception, so raising must cope with the handler going away between the check
    /// and the call.
    /// </summary>
    public delegate void _DSwallowEvents_OnInitEventHandler(object sender, _DSwallowEvents_OnInitEvent e);
    public delegate void _DSwallowEvents_OnTalkEventHandler(object sender, _DSwallowEvents_OnTalkEvent e);
    public delegate void _DSwallowEvents_OnRecErrEventHandler(object sender, _DSwallowEvents_OnRecErrEvent e);
    public delegate void _DSwallowEvents_OnDownLoadLogEventHandler(object sender, _DSwallowEvents_OnDownLoadLogEvent e);
    public delegate void _DSwallowEvents_OnBackupEventHandler(object sender, _DSwallowEvents_OnBackupEvent e);
    public delegate void _DSwallowEvents_DiskFormatProgEventHandler(object sender, _DSwallowEvents_DiskFormatProgEvent e);
    public delegate void _DSwallowEvents_OnLocalStoreProgEventHandler(object sender, _DSwallowEvents_OnLocalStoreProgEvent e);
    public delegate void _DSwallowEvents_OnFormatErrEventHandler(object sender, _DSwallowEvents_OnFormatErrEvent e);
    public delegate void _DSwallowEvents_OnPartErrEventHandler(object sender, _DSwallowEvents_OnPartErrEvent e);
    public delegate void _DSwallowEvents_OnObsDBClickedEventHandler(object sender, _DSwallowEvents_OnObsDBClickedEvent e);
    public delegate void _DSwallowEvents_OnObsRBClickedEventHandler(object sender, _DSwallowEvents_OnObsRBClickedEvent e);
    /// <summary>
    /// QueryResultlog has its own handler and event type, apart from QueryResult's.
    /// </summary>
    public delegate void _DSwallowEvents_QueryResultlogEventHandler(object sender, _DSwallowEvents_QueryResultlogEvent e);
    public delegate void _DSwallowEvents_OnPlayBackDecryptEventHandler(object sender, _DSwallowEvents_OnPlayBackDecryptEvent e);
    public delegate void _DSwallowEvents_OnConnectDecryptEventHandler(object sender, _DSwallowEvents_OnConnectDecryptEvent e);
}
