// Declarations of the DocumentIndexer component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// The Guid binds this declaration to one COM dispatch interface, so it must stay unchanged.
    /// </summary>
    [ComImport]
    [Guid("57A4E2BC-E706-4FD7-BECE-7176913D66EA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIDocumentIndexerEvents
    {
        /// <summary>
        /// No managed body: the runtime forwards each call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnClick(string @__MIDL_0011);
    }

    /// <summary>
    /// Hidden from COM; mirrors OnClick's single string parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentIndexerEvents_OnClickEventHandler(string @__MIDL_0011);

    /// <summary>
    /// Names the source interface and the provider class that implements this event's add and
    /// remove.
    /// </summary>
    [ComEventInterface(typeof(DIDocumentIndexerEvents), typeof(DIDocumentIndexerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DIDocumentIndexerEvents_Event
    {
        event DIDocumentIndexerEvents_OnClickEventHandler OnClick;
    }

    [ComEventInterface(typeof(IDocumentIndexerEvents), typeof(IDocumentIndexerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IDocumentIndexerEvents_Event
    {
        event IDocumentIndexerEvents_OnClickEventHandler OnClick;
    }

    /// <summary>
    /// CoClass lets new DocumentIndexer() create a DocumentIndexerClass.
    /// </summary>
    [CoClass(typeof(DocumentIndexerClass))]
    public interface DocumentIndexer : IDocumentIndexer, DIDocumentIndexerEvents_Event
    {
    }

    public partial class DocumentIndexerClass
    {
        /// <summary>
        /// Has no managed body; its handler type matches the OnClick that DocumentIndexer inherits.
        /// </summary>
        public virtual extern event DIDocumentIndexerEvents_OnClickEventHandler OnClick;
    }
}
