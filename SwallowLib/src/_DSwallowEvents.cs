/*
 * Declares the outgoing event interface that the COM object calls back on, plus one delegate per
 * event so managed handlers can be written with matching signatures. The COM side raises an event
 * by invoking the DISPID attached to a method, and a managed sink implementing this interface
 * receives that call as an ordinary method call. Each delegate repeats its method's parameter
 * types in the same order, including the BSTR marshalling on the two events that carry text. The
 * delegates are marked invisible to COM, so they serve only .NET code.
 */
namespace SwallowLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // events interface for coclass SwallowClass.
    [ComImport, Guid("CBCB6313-87D7-4D6B-A5C9-B91EE405DA36"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSwallowEvents
    {
        /// <summary>
        /// InternalCall leaves these methods without a managed body, and PreserveSig keeps each
        /// signature exactly as declared. DISPIDs here run from 1 to 0x1c, but 4, 5 and 10 are not
        /// used by any method, so a sink matching by number receives nothing for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void LogonMsg(int lLogStatus, int _lLogonID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnError(int _lType, int _ID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnObsClicked(uint _ulObsID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void StartPlay(int _lResult, uint _ulConnID);

        /// <summary>
        /// The result text arrives as a BSTR that the marshaller turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void QueryResult(int _lLogonID, [MarshalAs(UnmanagedType.BStr)] string _bstrResult);

        /// <summary>
        /// _usChann is a 16-bit unsigned value while the other two arguments are 32-bit, and the
        /// matching delegate keeps the same widths.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnParaChg(int _lLogonID, ushort _usChann, uint _ulType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDownLoad(uint _ulDLID, uint _ulMsg);

        /// <summary>
        /// All four arguments are signed 32-bit values and arrive in this order, so a handler must
        /// not reorder them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void SysInfo(int _LogonID, int _iCpuPercent, int _iMemPercent, int _iFlashPercent);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void UpgradeProg(int _LogonID, int _iState);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void UpgradeWebPage(int _LogonID, int _iState);

        /// <summary>
        /// OnPlayBack takes signed ints, while OnPlayBackDecrypt and OnRecErr take unsigned ones.
        /// Code shared between these handlers has to convert between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void OnPlayBack(int _ObsID, int _Event);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void OnInit(int _iState);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void OnTalk(uint _LogonID, uint _State);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void OnRecErr(uint _ObsID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void OnDownLoadLog(uint _LogonID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        void OnBackup(uint _LogonID, uint _State);

        /// <summary>
        /// DISPID 20 in decimal equals 0x14, which fills the gap between 0x13 and 0x15 in the
        /// hex-numbered neighbours.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void DiskFormatProg(uint _LogonID, uint _FormatProg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void OnLocalStoreProg(uint _LogonID, uint _LocalStoreProg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void OnFormatErr(uint _LogonID, uint _State);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        void OnPartErr(uint _LogonID, uint _State);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        void OnObsDBClicked(uint _ulObsID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        void OnObsRBClicked(uint _ulObsID);

        /// <summary>
        /// QueryResultlog has the same shape as QueryResult but its own DISPID, 0x1a, so the two
        /// events arrive as separate calls and need separate handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void QueryResultlog(int _lLogonID, [MarshalAs(UnmanagedType.BStr)] string _bstrResult);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        void OnPlayBackDecrypt(uint _lobsId, uint _lNotifyType);

        /// <summary>
        /// This is the only event besides SysInfo and OnParaChg that carries three or more
        /// arguments. All three are unsigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        void OnConnectDecrypt(uint _lLogonID, uint _ulChannel, uint _lNotifyType);
    }

    /// <summary>
    /// Each delegate mirrors one event method's parameter list, so a handler written against the
    /// delegate can be invoked directly with the arguments a sink receives. ComVisible(false) keeps
    /// the delegates out of any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSwallowEvents_DiskFormatProgEventHandler(uint _LogonID, uint _FormatProg);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_LogonMsgEventHandler(int lLogStatus, int _lLogonID);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnBackupEventHandler(uint _LogonID, uint _State);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnConnectDecryptEventHandler(uint _lLogonID, uint _ulChannel, uint _lNotifyType);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnDownLoadEventHandler(uint _ulDLID, uint _ulMsg);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnDownLoadLogEventHandler(uint _LogonID);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnErrorEventHandler(int _lType, int _ID);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnFormatErrEventHandler(uint _LogonID, uint _State);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnInitEventHandler(int _iState);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnLocalStoreProgEventHandler(uint _LogonID, uint _LocalStoreProg);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnObsClickedEventHandler(uint _ulObsID);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnObsDBClickedEventHandler(uint _ulObsID);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnObsRBClickedEventHandler(uint _ulObsID);
    /// <summary>
    /// The ushort channel argument matches OnParaChg, and widening it to uint here would break the
    /// match with the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnParaChgEventHandler(int _lLogonID, ushort _usChann, uint _ulType);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnPartErrEventHandler(uint _LogonID, uint _State);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnPlayBackDecryptEventHandler(uint _lobsId, uint _lNotifyType);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnPlayBackEventHandler(int _ObsID, int _Event);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnRecErrEventHandler(uint _ObsID);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_OnTalkEventHandler(uint _LogonID, uint _State);
    /// <summary>
    /// The BSTR marshalling repeats the one on QueryResult so that the two signatures stay
    /// identical.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSwallowEvents_QueryResultEventHandler(int _lLogonID, [MarshalAs(UnmanagedType.BStr)] string _bstrResult);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_QueryResultlogEventHandler(int _lLogonID, [MarshalAs(UnmanagedType.BStr)] string _bstrResult);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_StartPlayEventHandler(int _lResult, uint _ulConnID);
    /// <summary>
    /// The four signed ints follow SysInfo's parameter order exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSwallowEvents_SysInfoEventHandler(int _LogonID, int _iCpuPercent, int _iMemPercent, int _iFlashPercent);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_UpgradeProgEventHandler(int _LogonID, int _iState);
    [ComVisible(false)]
    public delegate void _DSwallowEvents_UpgradeWebPageEventHandler(int _LogonID, int _iState);
}
