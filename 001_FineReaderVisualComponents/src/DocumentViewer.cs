// Declarations of the DocumentViewer component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// Dispatch form of the viewer's event source, with 24 runtime-implemented methods. Their
    /// parameters match, by position and type, the same-named members of IDocumentViewerEvents
    /// below, where they carry descriptive names. The Guid binds it to one COM interface and must
    /// stay unchanged.
    /// </summary>
    [ComImport]
    [Guid("10854DB4-0F6D-4AD8-9AC1-F685FC15C7ED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIDocumentViewerEvents
    {
        /// <summary>
        /// A ref parameter is passed by reference, so a value the receiver writes into d goes back
        /// to the COM caller; OnKeyDown, OnKeyUp and OnChar share this four-parameter shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int a, int b, int c, ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int a, int b, int c, ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int a, int b, int c, ref bool d);

        /// <summary>
        /// Button events take MouseButtonEnum first, then three ints, in the order the IUnknown
        /// form names Shift, xPos and yPos.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum a, int b, int c, int d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum a, int b, int c, int d);

        /// <summary>
        /// Unlike the button events, double-click carries no button value, only three ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int a, int b, int c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int a, int b, int c);

        /// <summary>
        /// Four ints by value, so nothing returns to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int a, int b, int c, int d);

        /// <summary>
        /// The only input method with five parameters: four ints, then a ref bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll(int a, int b, int c, int d, ref bool e);

        /// <summary>
        /// OnDraw gets a single int, and OnPagesSelectionChanged gets no arguments at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDraw(int a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnPagesSelectionChanged();

        /// <summary>
        /// OnActivePageChanged receives the page alone; OnActivePageChanging, next, receives the
        /// page plus a ref bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FRPage a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanging(FRPage a, ref bool b);

        /// <summary>
        /// OnAnalyzePages, OnReadPages, OnDeletePages and OnRenumberPages each take just a ref
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzePages(ref bool a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnReadPages(ref bool a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDeletePages(ref bool a);

        /// <summary>
        /// The MenuItemEnum comes before the ref bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEditImages(MenuItemEnum a, ref bool b);

        /// <summary>
        /// The longest signature: a string, an export format, a LongsCollection, an untyped object
        /// d, then the ref bool. Because d carries no static type, a receiver has to test what it
        /// got.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnExportPages(string a, FileExportFormatEnum b, LongsCollection c, object d, ref bool e);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRenumberPages(ref bool a);

        /// <summary>
        /// As in OnExportPages, b arrives as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSendToPages(SendToDestinationEnum a, object b, ref bool c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnProgress(int a, ref bool b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTextEditorModeChange(TextEditorModeEnum a, int b, ref bool c);

        /// <summary>
        /// FREngine.FRDocument is written qualified, while FRPage above relies on the using
        /// directive; both name FREngine types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDocumentChanged(FREngine.FRDocument a);

        /// <summary>
        /// The only bool here passed by value, so a receiver cannot send it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLocked(bool a);
    }

    /// <summary>
    /// Vtable form of the same 24 events. With InterfaceIsIUnknown, the runtime calls through slots
    /// in declaration order after the three IUnknown methods. Reordering, inserting or removing a
    /// member therefore shifts every later slot and breaks calls from the COM side.
    /// </summary>
    [ComImport]
    [Guid("1A96A780-FC4A-496D-AE59-4DA0D48320F5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocumentViewerEvents
    {
        /// <summary>
        /// KeyDown, KeyUp and Char share one shape: KeyCode, Shift, NCharsRepeated, then Cancel by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int KeyCode, int Shift, int NCharsRepeated, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int KeyCode, int Shift, int NCharsRepeated, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int KeyCode, int Shift, int NCharsRepeated, ref bool Cancel);

        /// <summary>
        /// The coordinates are xPos and yPos here but x and y in OnMouseMove and OnMouseWheel; only
        /// the names differ, and all are int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum Button, int Shift, int xPos, int yPos);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum Button, int Shift, int xPos, int yPos);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int Shift, int xPos, int yPos);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int Shift, int x, int y);

        /// <summary>
        /// Delta comes right after Shift and before the coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int Shift, int Delta, int x, int y);

        /// <summary>
        /// Cancel is the fifth argument, after the two thumb positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll(int Bar, int Code, int ThumbPos, int PrevThumbPos, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDraw(int Region);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnPagesSelectionChanged();

        /// <summary>
        /// The same FRPage type that the dispatch form names without the FREngine prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FREngine.FRPage Page);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanging(FREngine.FRPage Page, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzePages(ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnReadPages(ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDeletePages(ref bool Cancel);

        /// <summary>
        /// ActionGroup is a MenuItemEnum; Cancel follows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEditImages(MenuItemEnum ActionGroup, ref bool Cancel);

        /// <summary>
        /// Parameters is object here too, and PagesCollection is a LongsCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnExportPages(string FileName, FREngine.FileExportFormatEnum ExportFormat, FREngine.LongsCollection PagesCollection, object Parameters, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRenumberPages(ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSendToPages(SendToDestinationEnum Destination, object Parameters, ref bool Cancel);

        /// <summary>
        /// Percent is a plain int, and nothing in this declaration constrains its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnProgress(int Percent, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTextEditorModeChange(TextEditorModeEnum Mode, int Status, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDocumentChanged(FREngine.FRDocument Document);

        /// <summary>
        /// Lock passes by value, with no cancel flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLocked(bool Lock);
    }

    /// <summary>
    /// Dispatch handler delegates, hidden from COM. Where the interface method takes ref bool, the
    /// delegate takes out bool. C# therefore makes every handler assign the flag before it returns
    /// and forbids reading it first, so a handler never sees the incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnKeyDownEventHandler(int a, int b, int c, out bool d);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnKeyUpEventHandler(int a, int b, int c, out bool d);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnCharEventHandler(int a, int b, int c, out bool d);

    /// <summary>
    /// Delegates with no flag copy the interface parameters one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnMouseButtonDownEventHandler(MouseButtonEnum a, int b, int c, int d);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnMouseButtonUpEventHandler(MouseButtonEnum a, int b, int c, int d);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnMouseDoubleClickEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnMouseMoveEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnMouseWheelEventHandler(int a, int b, int c, int d);

    /// <summary>
    /// Scroll's fifth parameter e is out, like d in the key delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnScrollEventHandler(int a, int b, int c, int d, out bool e);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnDrawEventHandler(int a);

    /// <summary>
    /// No parameters, so a handler only learns that the event fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnPagesSelectionChangedEventHandler();

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnActivePageChangedEventHandler(FRPage a);

    /// <summary>
    /// Because b is out, a handler must set it on every path, even when it has nothing to cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnActivePageChangingEventHandler(FRPage a, out bool b);

    /// <summary>
    /// The four command delegates share this single out bool shape.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnAnalyzePagesEventHandler(out bool a);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnReadPagesEventHandler(out bool a);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnDeletePagesEventHandler(out bool a);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnEditImagesEventHandler(MenuItemEnum a, out bool b);

    /// <summary>
    /// Five parameters, of which only e is out; c is a LongsCollection and d an untyped object.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnExportPagesEventHandler(string a, FileExportFormatEnum b, LongsCollection c, object d, out bool e);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnRenumberPagesEventHandler(out bool a);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnSendToPagesEventHandler(SendToDestinationEnum a, object b, out bool c);

    /// <summary>
    /// The int a comes in, and b must be assigned.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnProgressEventHandler(int a, out bool b);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnTextEditorModeChangeEventHandler(TextEditorModeEnum a, int b, out bool c);

    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnDocumentChangedEventHandler(FREngine.FRDocument a);

    /// <summary>
    /// A by-value bool, matching OnLocked, with nothing to assign.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIDocumentViewerEvents_OnLockedEventHandler(bool a);

    /// <summary>
    /// IUnknown-form handler delegates begin at OnDraw. The nine input events of
    /// IDocumentViewerEvents_Event take IInputEvents_..._5 handler types instead, so only 15
    /// delegates appear in this run.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnDrawEventHandler(int Region);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnPagesSelectionChangedEventHandler();

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnActivePageChangedEventHandler(FREngine.FRPage Page);

    /// <summary>
    /// Cancel is out, the same rule as for the dispatch delegates: assign it before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnActivePageChangingEventHandler(FREngine.FRPage Page, out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnAnalyzePagesEventHandler(out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnReadPagesEventHandler(out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnDeletePagesEventHandler(out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnEditImagesEventHandler(MenuItemEnum ActionGroup, out bool Cancel);

    /// <summary>
    /// Parameter names here match the IUnknown interface method, unlike the letters of the dispatch
    /// delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnExportPagesEventHandler(string FileName, FREngine.FileExportFormatEnum ExportFormat, FREngine.LongsCollection PagesCollection, object Parameters, out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnRenumberPagesEventHandler(out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnSendToPagesEventHandler(SendToDestinationEnum Destination, object Parameters, out bool Cancel);

    /// <summary>
    /// Percent comes in, and Cancel must go out.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnProgressEventHandler(int Percent, out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnTextEditorModeChangeEventHandler(TextEditorModeEnum Mode, int Status, out bool Cancel);

    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnDocumentChangedEventHandler(FREngine.FRDocument Document);

    /// <summary>
    /// The last of the run, with a by-value Lock.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentViewerEvents_OnLockedEventHandler(bool Lock);

    /// <summary>
    /// Subscribing to these events goes through DIDocumentViewerEvents_EventProvider. Its explicit
    /// implementations in DocumentViewerEventProviders.cs hand each handler to its add_ or remove_
    /// method.
    /// </summary>
    [ComEventInterface(typeof(DIDocumentViewerEvents), typeof(DIDocumentViewerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DIDocumentViewerEvents_Event
    {
        /// <summary>
        /// Events keep the source interface's order, and each handler type takes the event's own
        /// name, so OnKeyDown pairs with DIDocumentViewerEvents_OnKeyDownEventHandler.
        /// </summary>
        event DIDocumentViewerEvents_OnKeyDownEventHandler OnKeyDown;
        event DIDocumentViewerEvents_OnKeyUpEventHandler OnKeyUp;
        event DIDocumentViewerEvents_OnCharEventHandler OnChar;
        event DIDocumentViewerEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        event DIDocumentViewerEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        event DIDocumentViewerEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        event DIDocumentViewerEvents_OnMouseMoveEventHandler OnMouseMove;
        event DIDocumentViewerEvents_OnMouseWheelEventHandler OnMouseWheel;
        event DIDocumentViewerEvents_OnScrollEventHandler OnScroll;
        event DIDocumentViewerEvents_OnDrawEventHandler OnDraw;
        event DIDocumentViewerEvents_OnPagesSelectionChangedEventHandler OnPagesSelectionChanged;
        event DIDocumentViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event DIDocumentViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging;
        event DIDocumentViewerEvents_OnAnalyzePagesEventHandler OnAnalyzePages;
        event DIDocumentViewerEvents_OnReadPagesEventHandler OnReadPages;
        event DIDocumentViewerEvents_OnDeletePagesEventHandler OnDeletePages;
        event DIDocumentViewerEvents_OnEditImagesEventHandler OnEditImages;
        event DIDocumentViewerEvents_OnExportPagesEventHandler OnExportPages;
        event DIDocumentViewerEvents_OnRenumberPagesEventHandler OnRenumberPages;
        event DIDocumentViewerEvents_OnSendToPagesEventHandler OnSendToPages;
        event DIDocumentViewerEvents_OnProgressEventHandler OnProgress;
        event DIDocumentViewerEvents_OnTextEditorModeChangeEventHandler OnTextEditorModeChange;
        event DIDocumentViewerEvents_OnDocumentChangedEventHandler OnDocumentChanged;
        event DIDocumentViewerEvents_OnLockedEventHandler OnLocked;
    }

    /// <summary>
    /// The IUnknown counterpart, served by IDocumentViewerEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IDocumentViewerEvents), typeof(IDocumentViewerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IDocumentViewerEvents_Event
    {
        /// <summary>
        /// The first nine events use IInputEvents_..._5 handler types, so a delegate instance of a
        /// dispatch handler type cannot be attached here.
        /// </summary>
        event IInputEvents_OnKeyDownEventHandler_5 OnKeyDown;
        event IInputEvents_OnKeyUpEventHandler_5 OnKeyUp;
        event IInputEvents_OnCharEventHandler_5 OnChar;
        event IInputEvents_OnMouseButtonDownEventHandler_5 OnMouseButtonDown;
        event IInputEvents_OnMouseButtonUpEventHandler_5 OnMouseButtonUp;
        event IInputEvents_OnMouseDoubleClickEventHandler_5 OnMouseDoubleClick;
        event IInputEvents_OnMouseMoveEventHandler_5 OnMouseMove;
        event IInputEvents_OnMouseWheelEventHandler_5 OnMouseWheel;
        event IInputEvents_OnScrollEventHandler_5 OnScroll;
        /// <summary>
        /// From OnDraw on, handlers are the IDocumentViewerEvents_ delegates declared above.
        /// </summary>
        event IDocumentViewerEvents_OnDrawEventHandler OnDraw;
        event IDocumentViewerEvents_OnPagesSelectionChangedEventHandler OnPagesSelectionChanged;
        event IDocumentViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event IDocumentViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging;
        event IDocumentViewerEvents_OnAnalyzePagesEventHandler OnAnalyzePages;
        event IDocumentViewerEvents_OnReadPagesEventHandler OnReadPages;
        event IDocumentViewerEvents_OnDeletePagesEventHandler OnDeletePages;
        event IDocumentViewerEvents_OnEditImagesEventHandler OnEditImages;
        event IDocumentViewerEvents_OnExportPagesEventHandler OnExportPages;
        event IDocumentViewerEvents_OnRenumberPagesEventHandler OnRenumberPages;
        event IDocumentViewerEvents_OnSendToPagesEventHandler OnSendToPages;
        event IDocumentViewerEvents_OnProgressEventHandler OnProgress;
        event IDocumentViewerEvents_OnTextEditorModeChangeEventHandler OnTextEditorModeChange;
        event IDocumentViewerEvents_OnDocumentChangedEventHandler OnDocumentChanged;
        event IDocumentViewerEvents_OnLockedEventHandler OnLocked;
    }
}
