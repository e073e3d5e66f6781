/*
 * Wraps an ActiveX control, created from its CLSID, in a Windows Forms AxHost so .NET code can
 * call it, read and write its properties, and receive its notifications as ordinary .NET events.
 * AttachInterfaces casts the created control to SwallowLib._DSwallow and stores it in ocx. Every
 * method and property then forwards through ocx and throws InvalidActiveXStateException while ocx
 * is null. CreateSink connects an AxSwallowEventMulticaster, which is given this wrapper, to the
 * control's _DSwallowEvents connection point, and DetachSink disconnects it. Each event has a
 * private delegate field, a public event with locked add and remove accessors, and an internal
 * RaiseOn method that invokes the field; the remaining classes are argument holders, one per
 * event, that copy their constructor arguments into public fields.
 */
namespace AxSwallowLib
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;


/// <summary>
/// The Clsid attribute and the string passed to the base constructor carry the same GUID, so the
/// two must change together. DesignTimeVisible(true) lets the control appear on the Windows Forms
/// designer surface. DefaultEvent makes LogonMsg the event the designer wires up when the control
/// is double-clicked.
/// </summary>
[AxHost.Clsid("{f4986929-536b-40a8-9398-7cee72dba480}"), DesignTimeVisible(true)]
    [DefaultEvent("LogonMsg")]
    public class AxSwallow : AxHost
    {
        /// <summary>
        /// Typed reference to the running control, set only by AttachInterfaces. It stays null
        /// before that runs and also when the cast there fails. The null checks in Commander and in
        /// the properties turn that state into InvalidActiveXStateException rather than a
        /// NullReferenceException.
        /// </summary>
        private SwallowLib._DSwallow ocx = null;

        /// <summary>
        /// Sink object handed to the COM connection point; its constructor receives this wrapper.
        /// It is created in CreateSink and is not cleared by DetachSink.
        /// </summary>
        private AxSwallowEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Handle to the connection made in CreateSink; DetachSink calls Disconnect on it. It stays
        /// null if CreateSink failed, in which case the Disconnect call throws and that exception
        /// is caught.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// Backing fields for the public events, one per event. Each holds the combined handler
        /// list built by that event's add and remove accessors. Each is null when no handler is
        /// attached, which the RaiseOn methods check before invoking.
        /// </summary>
        private _DSwallowEvents_LogonMsgEventHandler _DSwallowEvents_LogonMsgEvent_delegate;
        private _DSwallowEvents_OnErrorEventHandler _DSwallowEvents_OnErrorEvent_delegate;
        private _DSwallowEvents_OnObsClickedEventHandler _DSwallowEvents_OnObsClickedEvent_delegate;
        private _DSwallowEvents_StartPlayEventHandler _DSwallowEvents_StartPlayEvent_delegate;
        private _DSwallowEvents_QueryResultEventHandler _DSwallowEvents_QueryResultEvent_delegate;
        private _DSwallowEvents_OnParaChgEventHandler _DSwallowEvents_OnParaChgEvent_delegate;
        private _DSwallowEvents_OnDownLoadEventHandler _DSwallowEvents_OnDownLoadEvent_delegate;
        private _DSwallowEvents_SysInfoEventHandler _DSwallowEvents_SysInfoEvent_delegate;
        private _DSwallowEvents_UpgradeProgEventHandler _DSwallowEvents_UpgradeProgEvent_delegate;
        private _DSwallowEvents_UpgradeWebPageEventHandler _DSwallowEvents_UpgradeWebPageEvent_delegate;
        private _DSwallowEvents_OnPlayBackEventHandler _DSwallowEvents_OnPlayBackEvent_delegate;
        private _DSwallowEvents_OnInitEventHandler _DSwallowEvents_OnInitEvent_delegate;
        private _DSwallowEvents_OnTalkEventHandler _DSwallowEvents_OnTalkEvent_delegate;
        private _DSwallowEvents_OnRecErrEventHandler _DSwallowEvents_OnRecErrEvent_delegate;
        private _DSwallowEvents_OnDownLoadLogEventHandler _DSwallowEvents_OnDownLoadLogEvent_delegate;
        private _DSwallowEvents_OnBackupEventHandler _DSwallowEvents_OnBackupEvent_delegate;
        private _DSwallowEvents_DiskFormatProgEventHandler _DSwallowEvents_DiskFormatProgEvent_delegate;
        private _DSwallowEvents_OnLocalStoreProgEventHandler _DSwallowEvents_OnLocalStoreProgEvent_delegate;
        private _DSwallowEvents_OnFormatErrEventHandler _DSwallowEvents_OnFormatErrEvent_delegate;
        private _DSwallowEvents_OnPartErrEventHandler _DSwallowEvents_OnPartErrEvent_delegate;
        private _DSwallowEvents_OnObsDBClickedEventHandler _DSwallowEvents_OnObsDBClickedEvent_delegate;
        private _DSwallowEvents_OnObsRBClickedEventHandler _DSwallowEvents_OnObsRBClickedEvent_delegate;
        private _DSwallowEvents_QueryResultlogEventHandler _DSwallowEvents_QueryResultlogEvent_delegate;
        private _DSwallowEvents_OnPlayBackDecryptEventHandler _DSwallowEvents_OnPlayBackDecryptEvent_delegate;
        private _DSwallowEvents_OnConnectDecryptEventHandler _DSwallowEvents_OnConnectDecryptEvent_delegate;

        /// <summary>
        /// Hands the CLSID string to AxHost, which uses it to create the ActiveX object. This
        /// constructor adds nothing beyond that, so ocx stays null until AttachInterfaces runs.
        /// </summary>
        public AxSwallow() : 
                base("f4986929-536b-40a8-9398-7cee72dba480")
        {
        }
		
        // function to hook up any events the AxHost child class may be interested in
        protected override void CreateSink()
        {
            // The order inside the try matters: the multicaster must exist before the cookie,
            // because ConnectionPointCookie advises the control's _DSwallowEvents connection point
            // with it as the sink. The cookie is built from ocx, so this can only succeed once
            // AttachInterfaces has stored the control. Any exception, including a failed advise,
            // is swallowed, which leaves cookie null and no sink connected to the control.
            try
            {
                // create an instance of the Activex control's event handler
                eventMulticaster = new AxSwallowEventMulticaster(this);
                // cookie this instance of the event handler with the ActiveX control
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(SwallowLib._DSwallowEvents));
            }
            catch (Exception)
            {
            }
        }

        //function to release the events that were set up on the wrapper
        protected override void DetachSink()
        {
            // Ends event delivery by disconnecting the cookie. If CreateSink never produced a
            // cookie, the null dereference throws and the empty catch absorbs it, so detaching
            // raises no error when nothing was attached. Neither eventMulticaster nor cookie is
            // reset here.
            try
            {
                // disconnect the cookie
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        // create a wrapper around the AxHost.GetOcx() function to typecast control correctly
        protected override void AttachInterfaces()
        {
            // AxHost calls this override so the wrapper can take a typed interface from the
            // created control.
            try
            {
                // GetOcx returns the control as object. The cast to _DSwallow throws
                // InvalidCastException if the object does not implement that interface. The catch
                // then leaves ocx null, so every later call through this wrapper throws
                // InvalidActiveXStateException.
                this.ocx = (SwallowLib._DSwallow)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards one call to the control's Commander method. It passes _lType and the ten object
        /// arguments _vP1 to _vP9 in order and returns the control's string result unchanged. What
        /// each value of _lType expects in the object arguments is decided by the control, not by
        /// this wrapper.
        /// </summary>
        public virtual string Commander(int _lType, object _vP1, object _vP2, object _vP3, object _vP4, object _vP5, 
				object _vP6, object _vP7, object _vP8, object _vP9)
        {
		    // Guard shared by every forwarding member. It puts the member name and the
		    // ActiveXInvokeKind into the exception, so the caller can see which member was used
		    // before the control was ready.
		    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Commander", AxHost.ActiveXInvokeKind.MethodInvoke);
		    // Exceptions raised by the control itself pass straight through to the caller; nothing
		    // here catches them.
		    return this.ocx.Commander(_lType, _vP1, _vP2, _vP3, _vP4, _vP5, 
				_vP6, _vP7, _vP8, _vP9); 
        }

        /// <summary>
        /// Hidden keeps the Windows Forms designer from serializing this property into generated
        /// code. DispId(1) records the dispatch identifier of the matching member on the control's
        /// interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string cAxVer {
            // Both accessors forward straight to ocx and cache nothing. Each read goes into the
            // control, and a set is held only on the control's side.
            get	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("cAxVer", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.cAxVer;
            }
            set	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("cAxVer", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.cAxVer = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern as cAxVer, with DispId 2; the string is read from and written to
        /// the control on every access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual string cSDKVer {
            get	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("cSDKVer", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.cSDKVer;
            }
            set	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("cSDKVer", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.cSDKVer = value;
            }
        }

        /// <summary>
        /// Forwarding int property with DispId 4. The exception messages use the name exactly as
        /// spelled here, so the text matches the member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual int iInitializtion {
            get	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("iInitializtion", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.iInitializtion;
            }
            set	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("iInitializtion", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.iInitializtion = value;
            }
        }

        /// <summary>
        /// Forwarding int property with DispId 5. No range check is done here, so any int that is
        /// assigned goes straight to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual int iLanguage {
            get	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("iLanguage", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.iLanguage;
            }
            set	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("iLanguage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.iLanguage = value;
            }
        }

        /// <summary>
        /// The only unsigned property, with DispId 128. Being uint, it cannot carry a negative
        /// value, and assignments pass to the control unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(128)]
        public virtual uint CurObs {
            get	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CurObs", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CurObs;
            }
            set	{
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CurObs", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CurObs = value;
            }
        }


        /// <summary>
        /// Public face of the LogonMsg delegate field. Subscribing only changes that field and
        /// connects nothing to the control; COM delivery depends on the sink set up in CreateSink.
        /// </summary>
        public event _DSwallowEvents_LogonMsgEventHandler LogonMsg
        {
            // Synchronized on an instance accessor locks on this wrapper, so two concurrent add or
            // remove calls cannot lose a handler during the read-modify-write of the field. Every
            // event accessor below takes the same lock, so they also serialize with each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine appends value. Adding the same handler twice makes it run twice
                // per raise, and adding null leaves the field unchanged.
                _DSwallowEvents_LogonMsgEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removes the last matching occurrence of value. Removing a handler that was never
                // added changes nothing, and removing the final one sets the field back to null.
                _DSwallowEvents_LogonMsgEvent_delegate -= value;
            }
        }

        /// <summary>
        /// Same pattern as LogonMsg: this event wraps its own private field and shares the instance
        /// lock with the other accessors.
        /// </summary>
        public event _DSwallowEvents_OnErrorEventHandler OnError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnErrorEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnErrorEvent_delegate -= value;
            }
        }

        /// <summary>
        /// Single-click, double-click and the RB variant each have their own event and field, so a
        /// handler attached to one of the three receives none of the others.
        /// </summary>
        public event _DSwallowEvents_OnObsClickedEventHandler OnObsClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnObsClickedEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnObsClickedEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_StartPlayEventHandler StartPlay
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_StartPlayEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_StartPlayEvent_delegate -= value;
            }
        }

        /// <summary>
        /// QueryResult and QueryResultlog use separate delegate types, fields and argument classes
        /// of identical shape, so a handler written for one cannot be attached to the other.
        /// </summary>
        public event _DSwallowEvents_QueryResultEventHandler QueryResult
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_QueryResultEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_QueryResultEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnParaChgEventHandler OnParaChg
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnParaChgEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnParaChgEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnDownLoadEventHandler OnDownLoad
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnDownLoadEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnDownLoadEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_SysInfoEventHandler SysInfo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_SysInfoEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_SysInfoEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_UpgradeProgEventHandler UpgradeProg
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_UpgradeProgEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_UpgradeProgEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_UpgradeWebPageEventHandler UpgradeWebPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_UpgradeWebPageEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_UpgradeWebPageEvent_delegate -= value;
            }
        }

        /// <summary>
        /// OnPlayBack and OnPlayBackDecrypt are separate events with different argument classes;
        /// subscribing to one does not deliver the other.
        /// </summary>
        public event _DSwallowEvents_OnPlayBackEventHandler OnPlayBack
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnPlayBackEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnPlayBackEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnInitEventHandler OnInit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnInitEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnInitEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnTalkEventHandler OnTalk
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnTalkEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnTalkEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnRecErrEventHandler OnRecErr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnRecErrEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnRecErrEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnDownLoadLogEventHandler OnDownLoadLog
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnDownLoadLogEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnDownLoadLogEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnBackupEventHandler OnBackup
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnBackupEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnBackupEvent_delegate -= value;
            }
        }

        /// <summary>
        /// DiskFormatProg and OnLocalStoreProg follow the same accessor pattern, each with its own
        /// field and argument class.
        /// </summary>
        public event _DSwallowEvents_DiskFormatProgEventHandler DiskFormatProg
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_DiskFormatProgEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_DiskFormatProgEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnLocalStoreProgEventHandler OnLocalStoreProg
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnLocalStoreProgEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnLocalStoreProgEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnFormatErrEventHandler OnFormatErr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnFormatErrEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnFormatErrEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnPartErrEventHandler OnPartErr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnPartErrEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnPartErrEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnObsDBClickedEventHandler OnObsDBClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnObsDBClickedEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnObsDBClickedEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnObsRBClickedEventHandler OnObsRBClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnObsRBClickedEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnObsRBClickedEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_QueryResultlogEventHandler QueryResultlog
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_QueryResultlogEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_QueryResultlogEvent_delegate -= value;
            }
        }

        /// <summary>
        /// Like every event here, a handler added while no sink is connected stays in the field and
        /// is invoked by any later call to RaiseOnOnPlayBackDecrypt.
        /// </summary>
        public event _DSwallowEvents_OnPlayBackDecryptEventHandler OnPlayBackDecrypt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnPlayBackDecryptEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnPlayBackDecryptEvent_delegate -= value;
            }
        }

        public event _DSwallowEvents_OnConnectDecryptEventHandler OnConnectDecrypt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSwallowEvents_OnConnectDecryptEvent_delegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSwallowEvents_OnConnectDecryptEvent_delegate -= value;
            }
        }

        /// <summary>
        /// The null-conditional call skips raising the event when no handler is attached. The field
        /// is read once, so a handler removed on another thread cannot leave it null between the
        /// check and the call. Every RaiseOn method follows this same shape.
        /// </summary>
        internal void RaiseOnLogonMsg(object sender, _DSwallowEvents_LogonMsgEvent e)
        {
            _DSwallowEvents_LogonMsgEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnError(object sender, _DSwallowEvents_OnErrorEvent e)
        {
            // Handlers run synchronously on the thread that calls the RaiseOn method, in the order
            // they were added. An exception from one handler stops the rest and propagates to that
            // caller.
            _DSwallowEvents_OnErrorEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnObsClicked(object sender, _DSwallowEvents_OnObsClickedEvent e)
        {
            _DSwallowEvents_OnObsClickedEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnStartPlay(object sender, _DSwallowEvents_StartPlayEvent e)
        {
            // sender is passed through as given and not replaced with this wrapper, so handlers
            // see whatever object the caller supplied.
            _DSwallowEvents_StartPlayEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnQueryResult(object sender, _DSwallowEvents_QueryResultEvent e)
        {
            _DSwallowEvents_QueryResultEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnParaChg(object sender, _DSwallowEvents_OnParaChgEvent e)
        {
            _DSwallowEvents_OnParaChgEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnDownLoad(object sender, _DSwallowEvents_OnDownLoadEvent e)
        {
            _DSwallowEvents_OnDownLoadEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnSysInfo(object sender, _DSwallowEvents_SysInfoEvent e)
        {
            // The argument object e reaches every handler as the same instance, so changes one
            // handler makes to its public fields are visible to the handlers after it.
            _DSwallowEvents_SysInfoEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnUpgradeProg(object sender, _DSwallowEvents_UpgradeProgEvent e)
        {
            _DSwallowEvents_UpgradeProgEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnUpgradeWebPage(object sender, _DSwallowEvents_UpgradeWebPageEvent e)
        {
            _DSwallowEvents_UpgradeWebPageEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnPlayBack(object sender, _DSwallowEvents_OnPlayBackEvent e)
        {
            _DSwallowEvents_OnPlayBackEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnInit(object sender, _DSwallowEvents_OnInitEvent e)
        {
            _DSwallowEvents_OnInitEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnTalk(object sender, _DSwallowEvents_OnTalkEvent e)
        {
            _DSwallowEvents_OnTalkEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnRecErr(object sender, _DSwallowEvents_OnRecErrEvent e)
        {
            _DSwallowEvents_OnRecErrEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnDownLoadLog(object sender, _DSwallowEvents_OnDownLoadLogEvent e)
        {
            _DSwallowEvents_OnDownLoadLogEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnBackup(object sender, _DSwallowEvents_OnBackupEvent e)
        {
            _DSwallowEvents_OnBackupEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnDiskFormatProg(object sender, _DSwallowEvents_DiskFormatProgEvent e)
        {
            _DSwallowEvents_DiskFormatProgEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnLocalStoreProg(object sender, _DSwallowEvents_OnLocalStoreProgEvent e)
        {
            _DSwallowEvents_OnLocalStoreProgEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnFormatErr(object sender, _DSwallowEvents_OnFormatErrEvent e)
        {
            _DSwallowEvents_OnFormatErrEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnPartErr(object sender, _DSwallowEvents_OnPartErrEvent e)
        {
            _DSwallowEvents_OnPartErrEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnObsDBClicked(object sender, _DSwallowEvents_OnObsDBClickedEvent e)
        {
            _DSwallowEvents_OnObsDBClickedEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnObsRBClicked(object sender, _DSwallowEvents_OnObsRBClickedEvent e)
        {
            _DSwallowEvents_OnObsRBClickedEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnQueryResultlog(object sender, _DSwallowEvents_QueryResultlogEvent e)
        {
            _DSwallowEvents_QueryResultlogEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnPlayBackDecrypt(object sender, _DSwallowEvents_OnPlayBackDecryptEvent e)
        {
            _DSwallowEvents_OnPlayBackDecryptEvent_delegate?.Invoke(sender, e);
        }

        internal void RaiseOnOnConnectDecrypt(object sender, _DSwallowEvents_OnConnectDecryptEvent e)
        {
            // Last of the raise methods. Like the others, it does nothing when no handler is
            // attached, so raising before anyone subscribes is not an error.
            _DSwallowEvents_OnConnectDecryptEvent_delegate?.Invoke(sender, e);
        }

}
/// <summary>
/// Argument holder for LogonMsg. Its fields are public and writable, so any handler may change the
/// values the next handler sees.
/// </summary>
public class _DSwallowEvents_LogonMsgEvent
{
    public int lLogStatus;
    public int _lLogonID;
    /// <summary>
    /// Copies both ints in parameter order. The field names repeat the parameter names, so the
    /// this. prefix is what tells them apart; without it each assignment would write the parameter
    /// to itself.
    /// </summary>
    public _DSwallowEvents_LogonMsgEvent(int lLogStatus, int _lLogonID)
    {
            this.lLogStatus = lLogStatus;
            this._lLogonID = _lLogonID;
        }
}

/// <summary>
/// Argument holder for OnError, with two int fields filled in constructor order.
/// </summary>
public class _DSwallowEvents_OnErrorEvent
{
    public int _lType;
    public int _ID;
    public _DSwallowEvents_OnErrorEvent(int _lType, int _ID)
    {
            this._lType = _lType;
            this._ID = _ID;
        }
}

/// <summary>
/// Holds a single uint. OnObsDBClicked and OnObsRBClicked use classes of the same shape, but they
/// are distinct types and cannot be swapped.
/// </summary>
public class _DSwallowEvents_OnObsClickedEvent
{
    public uint _ulObsID;
    public _DSwallowEvents_OnObsClickedEvent(uint _ulObsID)
    {
            this._ulObsID = _ulObsID;
        }
}

/// <summary>
/// Mixes a signed _lResult with an unsigned _ulConnID, matching the constructor parameter types; a
/// caller holding the second value as int needs an explicit conversion.
/// </summary>
public class _DSwallowEvents_StartPlayEvent
{
    public int _lResult;
    public uint _ulConnID;
    public _DSwallowEvents_StartPlayEvent(int _lResult, uint _ulConnID)
    {
            this._lResult = _lResult;
            this._ulConnID = _ulConnID;
        }
}

/// <summary>
/// The string is stored as passed, so a null string from the caller reaches handlers as null.
/// </summary>
public class _DSwallowEvents_QueryResultEvent
{
    public int _lLogonID;
    public string _bstrResult;
    public _DSwallowEvents_QueryResultEvent(int _lLogonID, string _bstrResult)
    {
            this._lLogonID = _lLogonID;
            this._bstrResult = _bstrResult;
        }
}

/// <summary>
/// Three fields of three widths: int, ushort and uint. _usChann holds only 0 to 65535, so a caller
/// converting a larger number must narrow it before construction.
/// </summary>
public class _DSwallowEvents_OnParaChgEvent
{
    public int _lLogonID;
    public ushort _usChann;
    public uint _ulType;
    public _DSwallowEvents_OnParaChgEvent(int _lLogonID, ushort _usChann, uint _ulType)
    {
            this._lLogonID = _lLogonID;
            this._usChann = _usChann;
            this._ulType = _ulType;
        }
}

/// <summary>
/// Two uint fields copied in constructor order; neither can hold a negative value.
/// </summary>
public class _DSwallowEvents_OnDownLoadEvent
{
    public uint _ulDLID;
    public uint _ulMsg;
    public _DSwallowEvents_OnDownLoadEvent(uint _ulDLID, uint _ulMsg)
    {
            this._ulDLID = _ulDLID;
            this._ulMsg = _ulMsg;
        }
}

/// <summary>
/// Four int fields filled in constructor order. No range check is applied, so any int reaches the
/// handler unchanged.
/// </summary>
public class _DSwallowEvents_SysInfoEvent
{
    public int _LogonID;
    public int _iCpuPercent;
    public int _iMemPercent;
    public int _iFlashPercent;
    public _DSwallowEvents_SysInfoEvent(int _LogonID, int _iCpuPercent, int _iMemPercent, int _iFlashPercent)
    {
            this._LogonID = _LogonID;
            this._iCpuPercent = _iCpuPercent;
            this._iMemPercent = _iMemPercent;
            this._iFlashPercent = _iFlashPercent;
        }
}

/// <summary>
/// UpgradeProg and UpgradeWebPage argument classes have identical fields but remain separate types,
/// matching their separate delegate types.
/// </summary>
public class _DSwallowEvents_UpgradeProgEvent
{
    public int _LogonID;
    public int _iState;
    public _DSwallowEvents_UpgradeProgEvent(int _LogonID, int _iState)
    {
            this._LogonID = _LogonID;
            this._iState = _iState;
        }
}

public class _DSwallowEvents_UpgradeWebPageEvent
{
    public int _LogonID;
    public int _iState;
    public _DSwallowEvents_UpgradeWebPageEvent(int _LogonID, int _iState)
    {
            this._LogonID = _LogonID;
            this._iState = _iState;
        }
}

/// <summary>
/// Both fields are int here, while the single-field OnRecErr holder stores _ObsID as uint, so
/// comparing the two needs a conversion.
/// </summary>
public class _DSwallowEvents_OnPlayBackEvent
{
    public int _ObsID;
    public int _Event;
    public _DSwallowEvents_OnPlayBackEvent(int _ObsID, int _Event)
    {
            this._ObsID = _ObsID;
            this._Event = _Event;
        }
}

/// <summary>
/// Single-field holder for OnInit, storing one int.
/// </summary>
public class _DSwallowEvents_OnInitEvent
{
    public int _iState;
    public _DSwallowEvents_OnInitEvent(int _iState)
    {
            this._iState = _iState;
        }
}

/// <summary>
/// _LogonID is uint here, unlike the int _LogonID in SysInfo and UpgradeProg, so handlers comparing
/// values across these events must convert between the two.
/// </summary>
public class _DSwallowEvents_OnTalkEvent
{
    public uint _LogonID;
    public uint _State;
    public _DSwallowEvents_OnTalkEvent(uint _LogonID, uint _State)
    {
            this._LogonID = _LogonID;
            this._State = _State;
        }
}

/// <summary>
/// Single uint field copied from the constructor.
/// </summary>
public class _DSwallowEvents_OnRecErrEvent
{
    public uint _ObsID;
    public _DSwallowEvents_OnRecErrEvent(uint _ObsID)
    {
            this._ObsID = _ObsID;
        }
}

/// <summary>
/// Carries only _LogonID, as a uint.
/// </summary>
public class _DSwallowEvents_OnDownLoadLogEvent
{
    public uint _LogonID;
    public _DSwallowEvents_OnDownLoadLogEvent(uint _LogonID)
    {
            this._LogonID = _LogonID;
        }
}

/// <summary>
/// OnBackup, OnFormatErr and OnPartErr share the same uint _LogonID plus uint _State layout, each
/// as its own type.
/// </summary>
public class _DSwallowEvents_OnBackupEvent
{
    public uint _LogonID;
    public uint _State;
    public _DSwallowEvents_OnBackupEvent(uint _LogonID, uint _State)
    {
            this._LogonID = _LogonID;
            this._State = _State;
        }
}

/// <summary>
/// Two uint fields: _LogonID and _FormatProg, copied in constructor order.
/// </summary>
public class _DSwallowEvents_DiskFormatProgEvent
{
    public uint _LogonID;
    public uint _FormatProg;
    public _DSwallowEvents_DiskFormatProgEvent(uint _LogonID, uint _FormatProg)
    {
            this._LogonID = _LogonID;
            this._FormatProg = _FormatProg;
        }
}

/// <summary>
/// Same two-uint shape as the DiskFormatProg holder, with _LocalStoreProg as the second field.
/// </summary>
public class _DSwallowEvents_OnLocalStoreProgEvent
{
    public uint _LogonID;
    public uint _LocalStoreProg;
    public _DSwallowEvents_OnLocalStoreProgEvent(uint _LogonID, uint _LocalStoreProg)
    {
            this._LogonID = _LogonID;
            this._LocalStoreProg = _LocalStoreProg;
        }
}

public class _DSwallowEvents_OnFormatErrEvent
{
    public uint _LogonID;
    public uint _State;
    public _DSwallowEvents_OnFormatErrEvent(uint _LogonID, uint _State)
    {
            this._LogonID = _LogonID;
            this._State = _State;
        }
}

public class _DSwallowEvents_OnPartErrEvent
{
    public uint _LogonID;
    public uint _State;
    public _DSwallowEvents_OnPartErrEvent(uint _LogonID, uint _State)
    {
            this._LogonID = _LogonID;
            this._State = _State;
        }
}

public class _DSwallowEvents_OnObsDBClickedEvent
{
    public uint _ulObsID;
    public _DSwallowEvents_OnObsDBClickedEvent(uint _ulObsID)
    {
            this._ulObsID = _ulObsID;
        }
}

public class _DSwallowEvents_OnObsRBClickedEvent
{
    public uint _ulObsID;
    public _DSwallowEvents_OnObsRBClickedEvent(uint _ulObsID)
    {
            this._ulObsID = _ulObsID;
        }
}

/// <summary>
/// Same int-plus-string layout as the QueryResult holder, kept as a separate type; a null string is
/// stored unchanged.
/// </summary>
public class _DSwallowEvents_QueryResultlogEvent
{
    public int _lLogonID;
    public string _bstrResult;
    public _DSwallowEvents_QueryResultlogEvent(int _lLogonID, string _bstrResult)
    {
            this._lLogonID = _lLogonID;
            this._bstrResult = _bstrResult;
        }
}

/// <summary>
/// _lobsId is uint here, while OnPlayBack's _ObsID is int, so values moved between the two events
/// need a conversion.
/// </summary>
public class _DSwallowEvents_OnPlayBackDecryptEvent
{
    public uint _lobsId;
    public uint _lNotifyType;
    public _DSwallowEvents_OnPlayBackDecryptEvent(uint _lobsId, uint _lNotifyType)
    {
            this._lobsId = _lobsId;
            this._lNotifyType = _lNotifyType;
        }
}

/// <summary>
/// Three uint fields filled in constructor order. _lLogonID is unsigned here but int in QueryResult
/// and OnParaChg, so matching values across those events needs a conversion between int and uint.
/// </summary>
public class _DSwallowEvents_OnConnectDecryptEvent
{
    public uint _lLogonID;
    public uint _ulChannel;
    public uint _lNotifyType;
    public _DSwallowEvents_OnConnectDecryptEvent(uint _lLogonID, uint _ulChannel, uint _lNotifyType)
    {
            this._lLogonID = _lLogonID;
            this._ulChannel = _ulChannel;
            this._lNotifyType = _lNotifyType;
        }
}

}
