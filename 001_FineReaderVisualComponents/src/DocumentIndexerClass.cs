/*
 * Binds the document indexer coclass. Because of ComImport, creating it with new creates the
 * registered COM object, and the runtime forwards each extern InternalCall method to that object.
 * ComSourceInterfaces names two event source interfaces in one string, separated by null
 * characters and ended with two of them.
 */
namespace FineReaderVisualComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine = global::FREngine;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3D904DBD-90FF-43A2-BE77-B76A3A76E466")]
    [ComSourceInterfaces(
        "FineReaderVisualComponents.DIDocumentIndexerEvents" + 
        "\0FineReaderVisualComponents.IDocumentIndexerEvents" + 
        "\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public partial class DocumentIndexerClass : IDocumentIndexer, DocumentIndexer, DIDocumentIndexerEvents_Event {
        /// <summary>
        /// DispIds 2 and 3 match the ones declared on IDocumentIndexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void DoCommand([In()] MenuItemEnum Action);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void HighlightRegexp([In(), MarshalAs(UnmanagedType.BStr)] string Value);
    }
}
