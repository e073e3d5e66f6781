/*
 * Wraps a COM viewer control so managed code can create it and call it directly. Every member is
 * extern with a runtime-supplied body, so each call, property access and handler subscription is
 * forwarded to the COM object rather than run as managed code. Commands go through Commander,
 * state is read and written through the dispatch-numbered properties, and callbacks arrive through
 * the events of the _DSwallowEvents source interface. The DispIds and marshaling attributes here
 * must stay in step with _DSwallow.
 */
namespace SwallowLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;


    /// <summary>
    ///    Creatable COM class of the viewer control.
    /// </summary>
    [ComImport, Guid("F4986929-536B-40A8-9398-7CEE72DBA480"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SwallowLib._DSwallowEvents\0\0")]
    public class SwallowClass : _DSwallow, Swallow, _DSwallowEvents_Event
    {
        /// <summary>
        /// The DispId 0x7f must match the one on _DSwallow.Commander, since late-bound calls
        /// dispatch by this id. The runtime supplies the body, so there is no managed code to
        /// change here; altering the signature breaks the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Commander(int _lType, [MarshalAs(UnmanagedType.Struct)] object _vP1, [MarshalAs(UnmanagedType.Struct)] object _vP2, [MarshalAs(UnmanagedType.Struct)] object _vP3, [MarshalAs(UnmanagedType.Struct)] object _vP4, [MarshalAs(UnmanagedType.Struct)] object _vP5, [MarshalAs(UnmanagedType.Struct)] object _vP6, [MarshalAs(UnmanagedType.Struct)] object _vP7, [MarshalAs(UnmanagedType.Struct)] object _vP8, [MarshalAs(UnmanagedType.Struct)] object _vP9);

        /// <summary>
        /// The getter and setter both marshal the value as a BSTR. As with Commander, the runtime
        /// supplies the body, so only the attributes and the signature govern the call.
        /// </summary>
        [DispId(1)]
        public virtual extern string cAxVer { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        public virtual extern string cSDKVer { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The DispIds jump from 2 to 4, so each id has to be copied from _DSwallow as it stands
        /// rather than renumbered in sequence.
        /// </summary>
        [DispId(4)]
        public virtual extern int iInitializtion { get; set; }

        /// <summary>
        /// A plain int needs no MarshalAs attribute, because it crosses to COM as a 32-bit integer.
        /// </summary>
        [DispId(5)]
        public virtual extern int iLanguage { get; set; }

        /// <summary>
        /// DispId 128 (0x80) comes right after Commander's 0x7f, and the uint crosses as an
        /// unsigned 32-bit value.
        /// </summary>
        [DispId(128)]
        public virtual extern uint CurObs { get; set; }

        /// <summary>
        /// Adding or removing a handler on these extern events is done by the runtime through the
        /// connection point of the source interface named in ComSourceInterfaces. Each delegate
        /// type fixes the signature the control calls back with.
        /// </summary>
        public virtual extern event _DSwallowEvents_LogonMsgEventHandler LogonMsg;
        public virtual extern event _DSwallowEvents_OnErrorEventHandler OnError;
        public virtual extern event _DSwallowEvents_OnObsClickedEventHandler OnObsClicked;
        public virtual extern event _DSwallowEvents_StartPlayEventHandler StartPlay;
        public virtual extern event _DSwallowEvents_QueryResultEventHandler QueryResult;
        public virtual extern event _DSwallowEvents_OnParaChgEventHandler OnParaChg;
        public virtual extern event _DSwallowEvents_OnDownLoadEventHandler OnDownLoad;
        public virtual extern event _DSwallowEvents_SysInfoEventHandler SysInfo;
        public virtual extern event _DSwallowEvents_UpgradeProgEventHandler UpgradeProg;
        public virtual extern event _DSwallowEvents_UpgradeWebPageEventHandler UpgradeWebPage;
        public virtual extern event _DSwallowEvents_OnPlayBackEventHandler OnPlayBack;
        public virtual extern event _DSwallowEvents_OnInitEventHandler OnInit;
        public virtual extern event _DSwallowEvents_OnTalkEventHandler OnTalk;
        public virtual extern event _DSwallowEvents_OnRecErrEventHandler OnRecErr;
        public virtual extern event _DSwallowEvents_OnDownLoadLogEventHandler OnDownLoadLog;
        public virtual extern event _DSwallowEvents_OnBackupEventHandler OnBackup;
        public virtual extern event _DSwallowEvents_DiskFormatProgEventHandler DiskFormatProg;
        public virtual extern event _DSwallowEvents_OnLocalStoreProgEventHandler OnLocalStoreProg;
        public virtual extern event _DSwallowEvents_OnFormatErrEventHandler OnFormatErr;
        public virtual extern event _DSwallowEvents_OnPartErrEventHandler OnPartErr;
        public virtual extern event _DSwallowEvents_OnObsDBClickedEventHandler OnObsDBClicked;
        public virtual extern event _DSwallowEvents_OnObsRBClickedEventHandler OnObsRBClicked;
        public virtual extern event _DSwallowEvents_QueryResultlogEventHandler QueryResultlog;
        public virtual extern event _DSwallowEvents_OnPlayBackDecryptEventHandler OnPlayBackDecrypt;
        /// <summary>
        /// Like every event above, this one needs a matching member on _DSwallowEvents_Event, which
        /// the class implements.
        /// </summary>
        public virtual extern event _DSwallowEvents_OnConnectDecryptEventHandler OnConnectDecrypt;
    }
}
