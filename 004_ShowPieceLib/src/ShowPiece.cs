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
}
