/*
 * Turns callbacks arriving through the SwallowLib._DSwallowEvents interface into calls on the
 * AxSwallow control that owns this object. Each interface method builds the matching event-args
 * object from its arguments and hands it to one Raise method on the parent, passing the parent as
 * the sender. The only state is the parent reference given at construction, which every callback
 * reads. No method checks or changes the values it receives.
 */
namespace AxSwallowLib {
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM interop generates no class interface for this type, so COM
    /// callers reach it only through the interfaces it implements, here _DSwallowEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSwallowEventMulticaster : SwallowLib._DSwallowEvents {
        
        /// <summary>
        /// Assigned once, in the constructor, and never reassigned. Every callback below reads it
        /// both to pick the Raise method and to supply the sender.
        /// </summary>
        private AxSwallow parent;
        
        /// <summary>
        /// The reference is stored without a null check; if it is null, the first callback to
        /// arrive throws NullReferenceException when it calls the Raise method.
        /// </summary>
        public AxSwallowEventMulticaster(AxSwallow parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each callback follows the same pattern: copy the arguments, in the order received, into
        /// a new event-args object, then pass it to the one Raise method named after the event. No
        /// event is filtered, merged or delayed.
        /// </summary>
        public virtual void LogonMsg(int lLogStatus, int _lLogonID) {
            AxSwallowLib._DSwallowEvents_LogonMsgEvent e = new AxSwallowLib._DSwallowEvents_LogonMsgEvent(lLogStatus, _lLogonID);
            this.parent.RaiseOnLogonMsg(parent, e);
        }
        
        public virtual void OnError(int _lType, int _ID) {
            AxSwallowLib._DSwallowEvents_OnErrorEvent e = new AxSwallowLib._DSwallowEvents_OnErrorEvent(_lType, _ID);
            this.parent.RaiseOnOnError(parent, e);
        }
        
        /// <summary>
        /// Single-click, double-click and right-click callbacks (OnObsClicked, OnObsDBClicked,
        /// OnObsRBClicked) all take one unsigned id and stay separate events, each sent to its own
        /// Raise method.
        /// </summary>
        public virtual void OnObsClicked(uint _ulObsID) {
            AxSwallowLib._DSwallowEvents_OnObsClickedEvent e = new AxSwallowLib._DSwallowEvents_OnObsClickedEvent(_ulObsID);
            this.parent.RaiseOnOnObsClicked(parent, e);
        }
        
        public virtual void StartPlay(int _lResult, uint _ulConnID) {
            AxSwallowLib._DSwallowEvents_StartPlayEvent e = new AxSwallowLib._DSwallowEvents_StartPlayEvent(_lResult, _ulConnID);
            this.parent.RaiseOnStartPlay(parent, e);
        }
        
        /// <summary>
        /// The string is passed through as received, so it may be null or empty if the caller sends
        /// that.
        /// </summary>
        public virtual void QueryResult(int _lLogonID, string _bstrResult) {
            AxSwallowLib._DSwallowEvents_QueryResultEvent e = new AxSwallowLib._DSwallowEvents_QueryResultEvent(_lLogonID, _bstrResult);
            this.parent.RaiseOnQueryResult(parent, e);
        }
        
        /// <summary>
        /// Three values go through as they arrive, mixing a signed int with ushort and uint. The
        /// args object must keep these same types for the interface to be met.
        /// </summary>
        public virtual void OnParaChg(int _lLogonID, ushort _usChann, uint _ulType) {
            AxSwallowLib._DSwallowEvents_OnParaChgEvent e = new AxSwallowLib._DSwallowEvents_OnParaChgEvent(_lLogonID, _usChann, _ulType);
            this.parent.RaiseOnOnParaChg(parent, e);
        }
        
        public virtual void OnDownLoad(uint _ulDLID, uint _ulMsg) {
            AxSwallowLib._DSwallowEvents_OnDownLoadEvent e = new AxSwallowLib._DSwallowEvents_OnDownLoadEvent(_ulDLID, _ulMsg);
            this.parent.RaiseOnOnDownLoad(parent, e);
        }
        
        /// <summary>
        /// The four ints are copied into the args in the order received; this code does not check
        /// whether the percentage values fall within 0 to 100.
        /// </summary>
        public virtual void SysInfo(int _LogonID, int _iCpuPercent, int _iMemPercent, int _iFlashPercent) {
            AxSwallowLib._DSwallowEvents_SysInfoEvent e = new AxSwallowLib._DSwallowEvents_SysInfoEvent(_LogonID, _iCpuPercent, _iMemPercent, _iFlashPercent);
            this.parent.RaiseOnSysInfo(parent, e);
        }
        
        public virtual void UpgradeProg(int _LogonID, int _iState) {
            AxSwallowLib._DSwallowEvents_UpgradeProgEvent e = new AxSwallowLib._DSwallowEvents_UpgradeProgEvent(_LogonID, _iState);
            this.parent.RaiseOnUpgradeProg(parent, e);
        }
        
        public virtual void UpgradeWebPage(int _LogonID, int _iState) {
            AxSwallowLib._DSwallowEvents_UpgradeWebPageEvent e = new AxSwallowLib._DSwallowEvents_UpgradeWebPageEvent(_LogonID, _iState);
            this.parent.RaiseOnUpgradeWebPage(parent, e);
        }
        
        /// <summary>
        /// Unlike OnObsClicked, this callback and the one below take signed int ids, as the
        /// interface declares; a change to these types must match the interface.
        /// </summary>
        public virtual void OnPlayBack(int _ObsID, int _Event) {
            AxSwallowLib._DSwallowEvents_OnPlayBackEvent e = new AxSwallowLib._DSwallowEvents_OnPlayBackEvent(_ObsID, _Event);
            this.parent.RaiseOnOnPlayBack(parent, e);
        }
        
        /// <summary>
        /// Receives only a state value with no logon id, so handlers cannot tie it to one session
        /// from these arguments alone.
        /// </summary>
        public virtual void OnInit(int _iState) {
            AxSwallowLib._DSwallowEvents_OnInitEvent e = new AxSwallowLib._DSwallowEvents_OnInitEvent(_iState);
            this.parent.RaiseOnOnInit(parent, e);
        }
        
        public virtual void OnTalk(uint _LogonID, uint _State) {
            AxSwallowLib._DSwallowEvents_OnTalkEvent e = new AxSwallowLib._DSwallowEvents_OnTalkEvent(_LogonID, _State);
            this.parent.RaiseOnOnTalk(parent, e);
        }
        
        public virtual void OnRecErr(uint _ObsID) {
            AxSwallowLib._DSwallowEvents_OnRecErrEvent e = new AxSwallowLib._DSwallowEvents_OnRecErrEvent(_ObsID);
            this.parent.RaiseOnOnRecErr(parent, e);
        }
        
        public virtual void OnDownLoadLog(uint _LogonID) {
            AxSwallowLib._DSwallowEvents_OnDownLoadLogEvent e = new AxSwallowLib._DSwallowEvents_OnDownLoadLogEvent(_LogonID);
            this.parent.RaiseOnOnDownLoadLog(parent, e);
        }
        
        public virtual void OnBackup(uint _LogonID, uint _State) {
            AxSwallowLib._DSwallowEvents_OnBackupEvent e = new AxSwallowLib._DSwallowEvents_OnBackupEvent(_LogonID, _State);
            this.parent.RaiseOnOnBackup(parent, e);
        }
        
        public virtual void DiskFormatProg(uint _LogonID, uint _FormatProg) {
            AxSwallowLib._DSwallowEvents_DiskFormatProgEvent e = new AxSwallowLib._DSwallowEvents_DiskFormatProgEvent(_LogonID, _FormatProg);
            this.parent.RaiseOnDiskFormatProg(parent, e);
        }
        
        public virtual void OnLocalStoreProg(uint _LogonID, uint _LocalStoreProg) {
            AxSwallowLib._DSwallowEvents_OnLocalStoreProgEvent e = new AxSwallowLib._DSwallowEvents_OnLocalStoreProgEvent(_LogonID, _LocalStoreProg);
            this.parent.RaiseOnOnLocalStoreProg(parent, e);
        }
        
        public virtual void OnFormatErr(uint _LogonID, uint _State) {
            AxSwallowLib._DSwallowEvents_OnFormatErrEvent e = new AxSwallowLib._DSwallowEvents_OnFormatErrEvent(_LogonID, _State);
            this.parent.RaiseOnOnFormatErr(parent, e);
        }
        
        public virtual void OnPartErr(uint _LogonID, uint _State) {
            AxSwallowLib._DSwallowEvents_OnPartErrEvent e = new AxSwallowLib._DSwallowEvents_OnPartErrEvent(_LogonID, _State);
            this.parent.RaiseOnOnPartErr(parent, e);
        }
        
        public virtual void OnObsDBClicked(uint _ulObsID) {
            AxSwallowLib._DSwallowEvents_OnObsDBClickedEvent e = new AxSwallowLib._DSwallowEvents_OnObsDBClickedEvent(_ulObsID);
            this.parent.RaiseOnOnObsDBClicked(parent, e);
        }
        
        public virtual void OnObsRBClicked(uint _ulObsID) {
            AxSwallowLib._DSwallowEvents_OnObsRBClickedEvent e = new AxSwallowLib._DSwallowEvents_OnObsRBClickedEvent(_ulObsID);
            this.parent.RaiseOnOnObsRBClicked(parent, e);
        }
        
        /// <summary>
        /// Has the same signature as QueryResult but goes to its own event args and Raise method,
        /// so handlers of one never see the other's results.
        /// </summary>
        public virtual void QueryResultlog(int _lLogonID, string _bstrResult) {
            AxSwallowLib._DSwallowEvents_QueryResultlogEvent e = new AxSwallowLib._DSwallowEvents_QueryResultlogEvent(_lLogonID, _bstrResult);
            this.parent.RaiseOnQueryResultlog(parent, e);
        }
        
        /// <summary>
        /// Passes the id and notify type as received, in that order, to the matching args
        /// constructor.
        /// </summary>
        public virtual void OnPlayBackDecrypt(uint _lobsId, uint _lNotifyType) {
            AxSwallowLib._DSwallowEvents_OnPlayBackDecryptEvent e = new AxSwallowLib._DSwallowEvents_OnPlayBackDecryptEvent(_lobsId, _lNotifyType);
            this.parent.RaiseOnOnPlayBackDecrypt(parent, e);
        }
        
        /// <summary>
        /// The last callback passes three uint values unchanged to its args object in the order
        /// received, then raises the event on the parent like all the others.
        /// </summary>
        public virtual void OnConnectDecrypt(uint _lLogonID, uint _ulChannel, uint _lNotifyType) {
            AxSwallowLib._DSwallowEvents_OnConnectDecryptEvent e = new AxSwallowLib._DSwallowEvents_OnConnectDecryptEvent(_lLogonID, _ulChannel, _lNotifyType);
            this.parent.RaiseOnOnConnectDecrypt(parent, e);
        }
    }
}
