using System.Runtime.InteropServices;

namespace ShowPieceLib {
    /// <summary>
    /// ComVisible(false) keeps this delegate out of any type library exported from this assembly.
    /// Its parameter list must match MouseDoubleClickCaptrue exactly, or the event cannot be raised
    /// through it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DShowPieceEvents_MouseDoubleClickCaptrueEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fpath);
    
    /// <summary>
    /// This is the outgoing (source) interface that the control calls back on. It has its own GUID,
    /// separate from _DShowPiece. A sink must answer Invoke for DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8089BC6B-B5B6-495B-98EF-459C5D473513")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _DShowPieceEvents {
        
        /// <summary>
        /// The callback may arrive on the control's thread, not the caller's. The path is a BSTR
        /// copied into a managed string for the handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDoubleClickCaptrue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fpath);
    }
    
    /// <summary>
    /// The .NET events of _DShowPieceEvents. Adding a handler to one on the control makes the
    /// runtime create _DShowPieceEvents_EventProvider, which advises a sink on the connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DShowPieceEvents), typeof(_DShowPieceEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DShowPieceEvents_Event {
        
        event _DShowPieceEvents_MouseDoubleClickCaptrueEventHandler MouseDoubleClickCaptrue;
    }
}
