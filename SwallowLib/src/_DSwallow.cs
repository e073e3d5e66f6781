/*
 * Declares the managed view of a COM dispatch interface. Calls from .NET reach the COM object
 * through IDispatch by the DISPID fixed on each member, not by vtable position. Strings cross as
 * BSTRs and object arguments as VARIANTs.
 */
namespace SwallowLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;


    // interface IDispatch implemented by coclass SwallowClass.
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("30154BBF-116B-4EE0-A370-B2C87121A050")]
    public interface _DSwallow
    {
        /// <summary>
        /// The runtime supplies the body and sends the call as DISPID 0x7f (127). Each of the nine
        /// object arguments is marshalled as a VARIANT, so boxed values of any type can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Commander(int _lType, [MarshalAs(UnmanagedType.Struct)] object _vP1, [MarshalAs(UnmanagedType.Struct)] object _vP2, [MarshalAs(UnmanagedType.Struct)] object _vP3, [MarshalAs(UnmanagedType.Struct)] object _vP4, [MarshalAs(UnmanagedType.Struct)] object _vP5, [MarshalAs(UnmanagedType.Struct)] object _vP6, [MarshalAs(UnmanagedType.Struct)] object _vP7, [MarshalAs(UnmanagedType.Struct)] object _vP8, [MarshalAs(UnmanagedType.Struct)] object _vP9);

        [DispId(1)]
        string cAxVer { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string cSDKVer { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        int iInitializtion { get; set; }

        [DispId(5)]
        int iLanguage { get; set; }

        /// <summary>
        /// CurObs is unsigned, and its DISPID of 128 sits one above Commander's 127.
        /// </summary>
        [DispId(128)]
        uint CurObs { get; set; }
    }
}
