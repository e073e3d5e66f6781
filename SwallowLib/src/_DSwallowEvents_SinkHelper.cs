/*
 * Receives callbacks through the _DSwallowEvents interface it implements and forwards each one,
 * with its arguments unchanged, to a matching public delegate field. Each method checks only its
 * own field and does nothing when that field is null, so a callback with no handler is dropped
 * without error and nothing is returned to the caller. The fields are independent, so setting or
 * clearing one handler never affects another. The class attributes mean COM clients see the object
 * only through that interface, and it is hidden from type-library browsers. The internal
 * constructor starts every delegate at null and the cookie at 0, so a new instance forwards
 * nothing until handlers are assigned.
 */
namespace SwallowLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// _DSwallowEvents_SinkHelper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DSwallowEvents_SinkHelper : _DSwallowEvents
    {
        /// <summary>
        /// m_LogonMsgDelegate
        /// </summary>
        public _DSwallowEvents_LogonMsgEventHandler m_LogonMsgDelegate;
        /// <summary>
        /// m_OnErrorDelegate
        /// </summary>
        public _DSwallowEvents_OnErrorEventHandler m_OnErrorDelegate;
        /// <summary>
        /// m_OnObsClickedDelegate
        /// </summary>
        public _DSwallowEvents_OnObsClickedEventHandler m_OnObsClickedDelegate;
        /// <summary>
        /// m_StartPlayDelegate
        /// </summary>
        public _DSwallowEvents_StartPlayEventHandler m_StartPlayDelegate;
        /// <summary>
        /// m_QueryResultDelegate
        /// </summary>
        public _DSwallowEvents_QueryResultEventHandler m_QueryResultDelegate;
        /// <summary>
        /// m_OnParaChgDelegate
        /// </summary>
        public _DSwallowEvents_OnParaChgEventHandler m_OnParaChgDelegate;
        /// <summary>
        /// m_OnDownLoadDelegate
        /// </summary>
        public _DSwallowEvents_OnDownLoadEventHandler m_OnDownLoadDelegate;
        /// <summary>
        /// m_SysInfoDelegate
        /// </summary>
        public _DSwallowEvents_SysInfoEventHandler m_SysInfoDelegate;
        /// <summary>
        /// m_UpgradeProgDelegate
        /// </summary>
        public _DSwallowEvents_UpgradeProgEventHandler m_UpgradeProgDelegate;
        /// <summary>
        /// m_UpgradeWebPageDelegate
        /// </summary>
        public _DSwallowEvents_UpgradeWebPageEventHandler m_UpgradeWebPageDelegate;
        /// <summary>
        /// m_OnPlayBackDelegate
        /// </summary>
        public _DSwallowEvents_OnPlayBackEventHandler m_OnPlayBackDelegate;
        /// <summary>
        /// m_OnInitDelegate
        /// </summary>
        public _DSwallowEvents_OnInitEventHandler m_OnInitDelegate;
        /// <summary>
        /// m_OnTalkDelegate
        /// </summary>
        public _DSwallowEvents_OnTalkEventHandler m_OnTalkDelegate;
        /// <summary>
        /// m_OnRecErrDelegate
        /// </summary>
        public _DSwallowEvents_OnRecErrEventHandler m_OnRecErrDelegate;
        /// <summary>
        /// m_OnDownLoadLogDelegate
        /// </summary>
        public _DSwallowEvents_OnDownLoadLogEventHandler m_OnDownLoadLogDelegate;
        /// <summary>
        /// m_OnBackupDelegate
        /// </summary>
        public _DSwallowEvents_OnBackupEventHandler m_OnBackupDelegate;
        /// <summary>
        /// m_DiskFormatProgDelegate
        /// </summary>
        public _DSwallowEvents_DiskFormatProgEventHandler m_DiskFormatProgDelegate;
        /// <summary>
        /// m_OnLocalStoreProgDelegate
        /// </summary>
        public _DSwallowEvents_OnLocalStoreProgEventHandler m_OnLocalStoreProgDelegate;
        /// <summary>
        /// m_OnFormatErrDelegate
        /// </summary>
        public _DSwallowEvents_OnFormatErrEventHandler m_OnFormatErrDelegate;
        /// <summary>
        /// m_OnPartErrDelegate
        /// </summary>
        public _DSwallowEvents_OnPartErrEventHandler m_OnPartErrDelegate;
        /// <summary>
        /// m_OnObsDBClickedDelegate
        /// </summary>
        public _DSwallowEvents_OnObsDBClickedEventHandler m_OnObsDBClickedDelegate;
        /// <summary>
        /// m_OnObsRBClickedDelegate
        /// </summary>
        public _DSwallowEvents_OnObsRBClickedEventHandler m_OnObsRBClickedDelegate;
        /// <summary>
        /// m_QueryResultlogDelegate
        /// </summary>
        public _DSwallowEvents_QueryResultlogEventHandler m_QueryResultlogDelegate;
        /// <summary>
        /// m_OnPlayBackDecryptDelegate
        /// </summary>
        public _DSwallowEvents_OnPlayBackDecryptEventHandler m_OnPlayBackDecryptDelegate;
        /// <summary>
        /// m_OnConnectDecryptDelegate
        /// </summary>
        public _DSwallowEvents_OnConnectDecryptEventHandler m_OnConnectDecryptDelegate;
        /// <summary>
        /// m_dwCookie
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// LogonMsg
        /// </summary>
        public void LogonMsg(int lLogStatus, int _lLogonID)
        {
            // The field is checked first because invoking a null delegate throws; with no handler
            // set, the logon status and ID are discarded and the call returns normally.
            if (this.m_LogonMsgDelegate != null)
            {
                // If the field holds a combined delegate, every handler in its invocation list
                // runs in order, and an exception from one skips the rest and propagates out of
                // this method to the caller.
                this.m_LogonMsgDelegate(lLogStatus, _lLogonID);
            }
        }

        /// <summary>
        /// OnError
        /// </summary>
        public void OnError(int _lType, int _ID)
        {
            // Same guard as every other callback here: with m_OnErrorDelegate null, OnError(3, 7)
            // does nothing and the error is reported nowhere.
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(_lType, _ID);
            }
        }

        /// <summary>
        /// OnObsClicked
        /// </summary>
        public void OnObsClicked(uint _ulObsID)
        {
            // The uint ID is forwarded without conversion, so a value above int.MaxValue such as
            // 3000000000 reaches the handler intact.
            if (this.m_OnObsClickedDelegate != null)
            {
                this.m_OnObsClickedDelegate(_ulObsID);
            }
        }

        /// <summary>
        /// StartPlay
        /// </summary>
        public void StartPlay(int _lResult, uint _ulConnID)
        {
            // The signed result and the unsigned connection ID keep their own types all the way to
            // the handler; no cast happens in between.
            if (this.m_StartPlayDelegate != null)
            {
                this.m_StartPlayDelegate(_lResult, _ulConnID);
            }
        }

        /// <summary>
        /// QueryResult
        /// </summary>
        public void QueryResult(int _lLogonID, string _bstrResult)
        {
            // The string reference is handed on exactly as received, so a null or empty result
            // reaches the handler; this method does not inspect it.
            if (this.m_QueryResultDelegate != null)
            {
                this.m_QueryResultDelegate(_lLogonID, _bstrResult);
            }
        }

        /// <summary>
        /// OnParaChg
        /// </summary>
        public void OnParaChg(int _lLogonID, ushort _usChann, uint _ulType)
        {
            // All three arguments, including the ushort channel, reach the handler in the order
            // they arrive.
            if (this.m_OnParaChgDelegate != null)
            {
                this.m_OnParaChgDelegate(_lLogonID, _usChann, _ulType);
            }
        }

        /// <summary>
        /// OnDownLoad
        /// </summary>
        public void OnDownLoad(uint _ulDLID, uint _ulMsg)
        {
            // With no handler set, the download ID and message are lost, because this class stores
            // nothing from past callbacks.
            if (this.m_OnDownLoadDelegate != null)
            {
                this.m_OnDownLoadDelegate(_ulDLID, _ulMsg);
            }
        }

        /// <summary>
        /// SysInfo
        /// </summary>
        public void SysInfo(int _LogonID, int _iCpuPercent, int _iMemPercent, int _iFlashPercent)
        {
            // The four ints are forwarded in one call with no range check, so negative values or
            // values above 100 reach the handler unchanged.
            if (this.m_SysInfoDelegate != null)
            {
                this.m_SysInfoDelegate(_LogonID, _iCpuPercent, _iMemPercent, _iFlashPercent);
            }
        }

        /// <summary>
        /// UpgradeProg
        /// </summary>
        public void UpgradeProg(int _LogonID, int _iState)
        {
            // UpgradeProg and UpgradeWebPage share a signature but use separate fields, so a
            // handler set for one is never called for the other.
            if (this.m_UpgradeProgDelegate != null)
            {
                this.m_UpgradeProgDelegate(_LogonID, _iState);
            }
        }

        /// <summary>
        /// UpgradeWebPage
        /// </summary>
        public void UpgradeWebPage(int _LogonID, int _iState)
        {
            // Forwards to m_UpgradeWebPageDelegate only; m_UpgradeProgDelegate is not consulted
            // even though its parameters match.
            if (this.m_UpgradeWebPageDelegate != null)
            {
                this.m_UpgradeWebPageDelegate(_LogonID, _iState);
            }
        }

        /// <summary>
        /// OnPlayBack
        /// </summary>
        public void OnPlayBack(int _ObsID, int _Event)
        {
            // Both ints pass straight through; a state value of 0 is forwarded like any other,
            // since nothing here tests it.
            if (this.m_OnPlayBackDelegate != null)
            {
                this.m_OnPlayBackDelegate(_ObsID, _Event);
            }
        }

        /// <summary>
        /// OnInit
        /// </summary>
        public void OnInit(int _iState)
        {
            // This callback takes a single value, so a handler for it needs exactly one int
            // parameter to match the delegate type.
            if (this.m_OnInitDelegate != null)
            {
                this.m_OnInitDelegate(_iState);
            }
        }

        /// <summary>
        /// OnTalk
        /// </summary>
        public void OnTalk(uint _LogonID, uint _State)
        {
            // The logon ID arrives here as uint, while LogonMsg receives it as int, so a handler
            // that relates the two must convert it itself.
            if (this.m_OnTalkDelegate != null)
            {
                this.m_OnTalkDelegate(_LogonID, _State);
            }
        }

        /// <summary>
        /// OnRecErr
        /// </summary>
        public void OnRecErr(uint _ObsID)
        {
            // Only the ID is passed on; no error detail travels with this callback.
            if (this.m_OnRecErrDelegate != null)
            {
                this.m_OnRecErrDelegate(_ObsID);
            }
        }

        /// <summary>
        /// OnDownLoadLog
        /// </summary>
        public void OnDownLoadLog(uint _LogonID)
        {
            // The handler gets just the logon ID and nothing else.
            if (this.m_OnDownLoadLogDelegate != null)
            {
                this.m_OnDownLoadLogDelegate(_LogonID);
            }
        }

        /// <summary>
        /// OnBackup
        /// </summary>
        public void OnBackup(uint _LogonID, uint _State)
        {
            // OnBackup, OnFormatErr and OnPartErr all take two uints, yet each reads its own
            // field, so one handler can serve all three only if it is assigned to each.
            if (this.m_OnBackupDelegate != null)
            {
                this.m_OnBackupDelegate(_LogonID, _State);
            }
        }

        /// <summary>
        /// DiskFormatProg
        /// </summary>
        public void DiskFormatProg(uint _LogonID, uint _FormatProg)
        {
            // The progress value is forwarded raw; this class neither scales it nor clamps it to a
            // range.
            if (this.m_DiskFormatProgDelegate != null)
            {
                this.m_DiskFormatProgDelegate(_LogonID, _FormatProg);
            }
        }

        /// <summary>
        /// OnLocalStoreProg
        /// </summary>
        public void OnLocalStoreProg(uint _LogonID, uint _LocalStoreProg)
        {
            // Forwarded under the same null guard; a missing handler makes this a no-op.
            if (this.m_OnLocalStoreProgDelegate != null)
            {
                this.m_OnLocalStoreProgDelegate(_LogonID, _LocalStoreProg);
            }
        }

        /// <summary>
        /// OnFormatErr
        /// </summary>
        public void OnFormatErr(uint _LogonID, uint _State)
        {
            // See the note on OnBackup: this field is separate, so errors here reach only a
            // handler placed in m_OnFormatErrDelegate.
            if (this.m_OnFormatErrDelegate != null)
            {
                this.m_OnFormatErrDelegate(_LogonID, _State);
            }
        }

        /// <summary>
        /// OnPartErr
        /// </summary>
        public void OnPartErr(uint _LogonID, uint _State)
        {
            // Forwards to m_OnPartErrDelegate alone, with both uints unchanged.
            if (this.m_OnPartErrDelegate != null)
            {
                this.m_OnPartErrDelegate(_LogonID, _State);
            }
        }

        /// <summary>
        /// OnObsDBClicked
        /// </summary>
        public void OnObsDBClicked(uint _ulObsID)
        {
            // OnObsClicked, OnObsDBClicked and OnObsRBClicked each carry one uint ID but have
            // separate fields, so handling all three needs three assignments.
            if (this.m_OnObsDBClickedDelegate != null)
            {
                this.m_OnObsDBClickedDelegate(_ulObsID);
            }
        }

        /// <summary>
        /// OnObsRBClicked
        /// </summary>
        public void OnObsRBClicked(uint _ulObsID)
        {
            // Same single-ID pattern as the other two click callbacks, reading
            // m_OnObsRBClickedDelegate.
            if (this.m_OnObsRBClickedDelegate != null)
            {
                this.m_OnObsRBClickedDelegate(_ulObsID);
            }
        }

        /// <summary>
        /// QueryResultlog
        /// </summary>
        public void QueryResultlog(int _lLogonID, string _bstrResult)
        {
            // This callback has the same parameter list as QueryResult but its own field, so the
            // two share a handler only if the same delegate is assigned to both.
            if (this.m_QueryResultlogDelegate != null)
            {
                this.m_QueryResultlogDelegate(_lLogonID, _bstrResult);
            }
        }

        /// <summary>
        /// OnPlayBackDecrypt
        /// </summary>
        public void OnPlayBackDecrypt(uint _lobsId, uint _lNotifyType)
        {
            // The ID and notify type go to the handler without any check of their values.
            if (this.m_OnPlayBackDecryptDelegate != null)
            {
                this.m_OnPlayBackDecryptDelegate(_lobsId, _lNotifyType);
            }
        }

        /// <summary>
        /// OnConnectDecrypt
        /// </summary>
        public void OnConnectDecrypt(uint _lLogonID, uint _ulChannel, uint _lNotifyType)
        {
            // This is the only callback with three uint parameters; the channel sits between the
            // logon ID and the notify type, and that order is kept.
            if (this.m_OnConnectDecryptDelegate != null)
            {
                this.m_OnConnectDecryptDelegate(_lLogonID, _ulChannel, _lNotifyType);
            }
        }

        /// <summary>
        /// _DSwallowEvents_SinkHelper
        /// </summary>
        internal _DSwallowEvents_SinkHelper()
        {
            // The constructor is internal, so only code in this assembly can create the helper.
            // Nothing in this class reads or changes the cookie afterward, so any other value must
            // be written through the public field.
            this.m_dwCookie = 0;
            // This assignment and every one below it store the default the runtime already gives,
            // so until handlers are assigned, each callback method takes its null branch and
            // returns at once.
            this.m_LogonMsgDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnObsClickedDelegate = null;
            this.m_StartPlayDelegate = null;
            this.m_QueryResultDelegate = null;
            this.m_OnParaChgDelegate = null;
            this.m_OnDownLoadDelegate = null;
            this.m_SysInfoDelegate = null;
            this.m_UpgradeProgDelegate = null;
            this.m_UpgradeWebPageDelegate = null;
            this.m_OnPlayBackDelegate = null;
            this.m_OnInitDelegate = null;
            this.m_OnTalkDelegate = null;
            this.m_OnRecErrDelegate = null;
            this.m_OnDownLoadLogDelegate = null;
            this.m_OnBackupDelegate = null;
            this.m_DiskFormatProgDelegate = null;
            this.m_OnLocalStoreProgDelegate = null;
            this.m_OnFormatErrDelegate = null;
            this.m_OnPartErrDelegate = null;
            this.m_OnObsDBClickedDelegate = null;
            this.m_OnObsRBClickedDelegate = null;
            this.m_QueryResultlogDelegate = null;
            this.m_OnPlayBackDecryptDelegate = null;
            this.m_OnConnectDecryptDelegate = null;
        }
    }
}
