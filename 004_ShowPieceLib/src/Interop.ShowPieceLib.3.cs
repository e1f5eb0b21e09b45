namespace ShowPieceLib {
    /// <summary>
    /// The coclass interface: declaring a variable of this type and calling new on it creates
    /// ShowPieceClass, and its members are the control's dispatch interface and its events.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("29A6A57B-8DDC-4084-A563-3F5CD78A2F59")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ShowPieceClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ShowPiece : _DShowPiece, _DShowPieceEvents_Event {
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
