/*
 * Declares an IDispatch-only COM interface with one method that receives a string marshaled as a
 * BSTR. It also declares a delegate with the same signature, hidden from COM, so managed code can
 * attach handlers for that call.
 */
namespace SBXPCLib {

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9FF3A121-0E3D-4C35-A776-C9C766FB14BE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DSBXPCEvents {
        /// <summary>
        /// Calls on an IDispatch-only interface are matched by dispatch ID rather than by name, so
        /// this must stay 1 to match the ID the COM side invokes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnReceiveEventXML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEventXML);
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSBXPCEvents_OnReceiveEventXMLEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEventXML);
}
