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
    }
}
