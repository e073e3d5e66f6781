/*
 * Declares the managed events for the control's _DSwallowEvents callbacks, which the Swallow
 * coclass interface inherits. Adding or removing a handler on a Swallow object goes to the event
 * provider named in ComEventInterface, and the provider tests show each added handler gets its own
 * sink advised on the control's connection point.
 */
namespace SwallowLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///    Managed events of the control's _DSwallowEvents source interface. The runtime serves
    ///    them on the COM object through the event provider named below.
    /// </summary>
    [ComEventInterface(typeof(_DSwallowEvents), typeof(_DSwallowEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DSwallowEvents_Event
    {
        /// <summary>
        /// One event per callback, 25 in all, matching the callback count the AxSwallow test
        /// asserts.
        /// </summary>
        event _DSwallowEvents_LogonMsgEventHandler LogonMsg;
        event _DSwallowEvents_OnErrorEventHandler OnError;
        event _DSwallowEvents_OnObsClickedEventHandler OnObsClicked;
        event _DSwallowEvents_StartPlayEventHandler StartPlay;
        /// <summary>
        /// Handlers here take the callback's own arguments, as Query(int logon, string result) does
        /// in the provider tests, not a sender and an event object.
        /// </summary>
        event _DSwallowEvents_QueryResultEventHandler QueryResult;
        event _DSwallowEvents_OnParaChgEventHandler OnParaChg;
        event _DSwallowEvents_OnDownLoadEventHandler OnDownLoad;
        event _DSwallowEvents_SysInfoEventHandler SysInfo;
        event _DSwallowEvents_UpgradeProgEventHandler UpgradeProg;
        event _DSwallowEvents_UpgradeWebPageEventHandler UpgradeWebPage;
        event _DSwallowEvents_OnPlayBackEventHandler OnPlayBack;
        event _DSwallowEvents_OnInitEventHandler OnInit;
        event _DSwallowEvents_OnTalkEventHandler OnTalk;
        event _DSwallowEvents_OnRecErrEventHandler OnRecErr;
        event _DSwallowEvents_OnDownLoadLogEventHandler OnDownLoadLog;
        event _DSwallowEvents_OnBackupEventHandler OnBackup;
        event _DSwallowEvents_DiskFormatProgEventHandler DiskFormatProg;
        event _DSwallowEvents_OnLocalStoreProgEventHandler OnLocalStoreProg;
        event _DSwallowEvents_OnFormatErrEventHandler OnFormatErr;
        event _DSwallowEvents_OnPartErrEventHandler OnPartErr;
        event _DSwallowEvents_OnObsDBClickedEventHandler OnObsDBClicked;
        event _DSwallowEvents_OnObsRBClickedEventHandler OnObsRBClicked;
        event _DSwallowEvents_QueryResultlogEventHandler QueryResultlog;
        event _DSwallowEvents_OnPlayBackDecryptEventHandler OnPlayBackDecrypt;
        event _DSwallowEvents_OnConnectDecryptEventHandler OnConnectDecrypt;
    }
}
