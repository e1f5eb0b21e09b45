/*
 * Declares a vtable-based OnClick callback that hands a Text string, marshaled as a BSTR, to the
 * handler, plus a managed delegate with the same signature.
 */
namespace FineReaderVisualComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine = global::FREngine;

    /// <summary>
    ///Interface IDocumentIndexerEvents ///. </summary>
    [ComImport()]
    [Guid("361BFBB4-EC52-415E-9493-0FBA28D71F81")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocumentIndexerEvents {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick(
            [In(), MarshalAs(UnmanagedType.BStr)] string Text);
    }

    /// <summary>
    /// Text is marshaled the same way as in OnClick, and the delegate is kept out of COM export.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentIndexerEvents_OnClickEventHandler(
            [In(), MarshalAs(UnmanagedType.BStr)] string Text);
}
