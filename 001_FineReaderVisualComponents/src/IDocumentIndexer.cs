/*
 * Declares the dual COM interface of the document indexer. It can be called through its vtable, or
 * through IDispatch using DispIds 2 and 3.
 */
namespace FineReaderVisualComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine = global::FREngine;

    /// <summary>
    ///Interface IDocumentIndexer ///. </summary>
    [ComImport()]
    [Guid("D9042EF8-8685-44B5-A6A7-661257E0FD04")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDocumentIndexer {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void DoCommand([In()] MenuItemEnum Action);
        
        /// <summary>
        /// Value crosses as a BSTR, and the pattern syntax it must follow is left to the component,
        /// not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void HighlightRegexp([In(), MarshalAs(UnmanagedType.BStr)] string Value);
    }
}
