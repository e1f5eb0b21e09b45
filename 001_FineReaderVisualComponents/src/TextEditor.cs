// Declarations of the TextEditor component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// Dispatch-only source interface: calls arrive through IDispatch rather than a vtable, and
    /// each ref bool parameter lets the handler set a flag that the caller reads back after the
    /// call returns.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DITextEditorEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the method has no IL body and the runtime
        /// supplies its implementation, so these members are declarations only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int a, int b, int c, ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int a, int b, int c, ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int a, int b, int c, ref bool d);

        /// <summary>
        /// The mouse button events take a MouseButtonEnum first, where the key events take an int,
        /// and they pass no flag back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum a, int b, int c, int d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum a, int b, int c, int d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int a, int b, int c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int a, int b, int c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int a, int b, int c, int d);

        /// <summary>
        /// OnScroll carries its flag fifth, after four ints, unlike the key events, which carry it
        /// fourth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll(int a, int b, int c, int d, ref bool e);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScale(int a, ref bool b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDraw(int a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEditorBlockChanged(int a, int b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSymbolSelected(FREngine.FRRectangle a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FREngine.FRPage a);

        /// <summary>
        /// Like the key events, OnActivePageChanging passes a flag back by reference, while
        /// OnActivePageChanged passes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanging(FREngine.FRPage a, ref bool b);
    }

    /// <summary>
    /// ComImport with InterfaceIsIUnknown makes this a vtable interface identified by its Guid, so
    /// the order of its methods fixes their slots; reordering, inserting or removing a method would
    /// make calls land on the wrong native entry.
    /// </summary>
    [ComImport]
    [Guid("D7A80DF2-3840-48B2-A816-94073D8C9C9F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextEditorEvents
    {
        /// <summary>
        /// The same fifteen events as DITextEditorEvents, in the same order and under the same
        /// names, but bound by vtable slot instead of by dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int a, int b, int c, ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int a, int b, int c, ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int a, int b, int c, ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum a, int b, int c, int d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum a, int b, int c, int d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int a, int b, int c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int a, int b, int c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int a, int b, int c, int d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll(int a, int b, int c, int d, ref bool e);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScale(int a, ref bool b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDraw(int a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEditorBlockChanged(int a, int b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSymbolSelected(FRRectangle a);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FRPage a);

        /// <summary>
        /// Last vtable slot of this interface; a new method can only go after it, never between
        /// existing ones, without shifting every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanging(FRPage a, ref bool b);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees; they serve only as .NET
    /// handler types for the event interfaces below.
    /// </summary>
    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnKeyDownEventHandler(int a, int b, int c, out bool d);

    /// <summary>
    /// Where the sink method takes ref bool, the delegate takes out bool, so a handler must assign
    /// the flag on every path before returning, as C# requires of out parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnKeyUpEventHandler(int a, int b, int c, out bool d);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnCharEventHandler(int a, int b, int c, out bool d);

    /// <summary>
    /// Parameters mirror DITextEditorEvents.OnMouseButtonDown one for one; with no flag to return,
    /// nothing differs between the sink method and the delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnMouseButtonDownEventHandler(MouseButtonEnum a, int b, int c, int d);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnMouseButtonUpEventHandler(MouseButtonEnum a, int b, int c, int d);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnMouseDoubleClickEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnMouseMoveEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnMouseWheelEventHandler(int a, int b, int c, int d);

    /// <summary>
    /// The only delegate here with its out flag in fifth position, matching the ref bool of
    /// OnScroll.
    /// </summary>
    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnScrollEventHandler(int a, int b, int c, int d, out bool e);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnScaleEventHandler(int a, out bool b);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnDrawEventHandler(int a);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnEditorBlockChangedEventHandler(int a, int b);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnSymbolSelectedEventHandler(FREngine.FRRectangle a);

    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnActivePageChangedEventHandler(FREngine.FRPage a);

    /// <summary>
    /// Last of the DITextEditorEvents_* delegates; there is one for each method of that interface,
    /// fifteen in all.
    /// </summary>
    [ComVisible(false)]
    public delegate void DITextEditorEvents_OnActivePageChangingEventHandler(FREngine.FRPage a, out bool b);

    /// <summary>
    /// ITextEditorEvents_* delegates exist only for the six editor-specific events; the nine input
    /// events of ITextEditorEvents_Event use the IInputEvents_*_3 handler types instead.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITextEditorEvents_OnScaleEventHandler(int a, out bool b);

    [ComVisible(false)]
    public delegate void ITextEditorEvents_OnDrawEventHandler(int a);

    [ComVisible(false)]
    public delegate void ITextEditorEvents_OnEditorBlockChangedEventHandler(int a, int b);

    [ComVisible(false)]
    public delegate void ITextEditorEvents_OnSymbolSelectedEventHandler(FRRectangle a);

    [ComVisible(false)]
    public delegate void ITextEditorEvents_OnActivePageChangedEventHandler(FRPage a);

    /// <summary>
    /// Takes a page and an out flag like DITextEditorEvents_OnActivePageChangingEventHandler, but
    /// is a distinct delegate type, and C# does not convert between distinct delegate types even
    /// when their signatures match.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITextEditorEvents_OnActivePageChangingEventHandler(FRPage a, out bool b);

    /// <summary>
    /// ComEventInterface names DITextEditorEvents as the source interface and
    /// DITextEditorEvents_EventProvider as the provider type; the runtime uses that provider to
    /// carry out += and -= on these events for a COM object.
    /// </summary>
    [ComEventInterface(typeof(DITextEditorEvents), typeof(DITextEditorEvents_EventProvider))]
    [ComVisible(false)]
    public interface DITextEditorEvents_Event
    {
        /// <summary>
        /// One event per DITextEditorEvents method, under the same name, each typed with the
        /// matching DITextEditorEvents_* delegate.
        /// </summary>
        event DITextEditorEvents_OnKeyDownEventHandler OnKeyDown;
        event DITextEditorEvents_OnKeyUpEventHandler OnKeyUp;
        event DITextEditorEvents_OnCharEventHandler OnChar;
        event DITextEditorEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        event DITextEditorEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        event DITextEditorEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        event DITextEditorEvents_OnMouseMoveEventHandler OnMouseMove;
        event DITextEditorEvents_OnMouseWheelEventHandler OnMouseWheel;
        event DITextEditorEvents_OnScrollEventHandler OnScroll;
        event DITextEditorEvents_OnScaleEventHandler OnScale;
        event DITextEditorEvents_OnDrawEventHandler OnDraw;
        event DITextEditorEvents_OnEditorBlockChangedEventHandler OnEditorBlockChanged;
        event DITextEditorEvents_OnSymbolSelectedEventHandler OnSymbolSelected;
        event DITextEditorEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event DITextEditorEvents_OnActivePageChangingEventHandler OnActivePageChanging;
    }

    /// <summary>
    /// Pairs ITextEditorEvents with ITextEditorEvents_EventProvider in the same way, so subscribing
    /// through this interface goes to the vtable source interface rather than the dispatch one.
    /// </summary>
    [ComEventInterface(typeof(ITextEditorEvents), typeof(ITextEditorEvents_EventProvider))]
    [ComVisible(false)]
    public interface ITextEditorEvents_Event
    {
        /// <summary>
        /// These IInputEvents_*_3 types are distinct delegate types from the IInputEvents_* ones
        /// used by the image viewer event provider, so a handler written for one cannot be attached
        /// to the other.
        /// </summary>
        event IInputEvents_OnKeyDownEventHandler_3 OnKeyDown;
        event IInputEvents_OnKeyUpEventHandler_3 OnKeyUp;
        event IInputEvents_OnCharEventHandler_3 OnChar;
        event IInputEvents_OnMouseButtonDownEventHandler_3 OnMouseButtonDown;
        event IInputEvents_OnMouseButtonUpEventHandler_3 OnMouseButtonUp;
        event IInputEvents_OnMouseDoubleClickEventHandler_3 OnMouseDoubleClick;
        event IInputEvents_OnMouseMoveEventHandler_3 OnMouseMove;
        event IInputEvents_OnMouseWheelEventHandler_3 OnMouseWheel;
        event IInputEvents_OnScrollEventHandler_3 OnScroll;
        /// <summary>
        /// From OnScale on, the handler types switch to the ITextEditorEvents_* delegates declared
        /// above.
        /// </summary>
        event ITextEditorEvents_OnScaleEventHandler OnScale;
        event ITextEditorEvents_OnDrawEventHandler OnDraw;
        event ITextEditorEvents_OnEditorBlockChangedEventHandler OnEditorBlockChanged;
        event ITextEditorEvents_OnSymbolSelectedEventHandler OnSymbolSelected;
        event ITextEditorEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event ITextEditorEvents_OnActivePageChangingEventHandler OnActivePageChanging;
    }

    /// <summary>
    /// With CoClass, C# accepts new TextEditor() and creates a TextEditorClass behind it; the
    /// interface joins the ITextEditor methods with the dispatch-based DITextEditorEvents_Event
    /// events, not with ITextEditorEvents_Event.
    /// </summary>
    [CoClass(typeof(TextEditorClass))]
    public interface TextEditor : ITextEditor, DITextEditorEvents_Event
    {
    }

    /// <summary>
    /// Each method carries a DispId, 20 to 28 in declaration order; dispatch calls are routed by
    /// these ids, so changing one points the call at a different member of the object.
    /// </summary>
    public interface ITextEditor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void ShowBlock([In] int blockIndex, [In] int CellIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SetSelection([In] [MarshalAs(UnmanagedType.Interface)] EditorPosition From, [In] [MarshalAs(UnmanagedType.Interface)] EditorPosition To);
        /// <summary>
        /// Both ends of the selection come back as out parameters, each marshalled as an interface;
        /// EditorPosition itself declares no members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void GetSelection([Out] [MarshalAs(UnmanagedType.Interface)] out EditorPosition From, [Out] [MarshalAs(UnmanagedType.Interface)] out EditorPosition To);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void ShowDocumentArea([In] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void CenterOnDocumentPoint([In] int X, [In] int Y);
        /// <summary>
        /// ScreenToDocument and DocumentToScreen take the two coordinates as separate ints and
        /// return the converted pair through out parameters, in the same X, Y order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void ScreenToDocument([In] int ScreenX, [In] int ScreenY, [Out] out int DocumentX, [Out] out int DocumentY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void DocumentToScreen([In] int DocumentX, [In] int DocumentY, [Out] out int ScreenX, [Out] out int ScreenY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void Print();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void ActivateOn([In] int blockIndex, [In] int X, [In] int Y);
    }

    public partial class TextEditorClass
    {
        /// <summary>
        /// extern with no body: these events are implemented outside IL, and their handler types
        /// are the DITextEditorEvents_* delegates, matching DITextEditorEvents_Event, which
        /// TextEditor inherits.
        /// </summary>
        public virtual extern event DITextEditorEvents_OnKeyDownEventHandler OnKeyDown;
        public virtual extern event DITextEditorEvents_OnKeyUpEventHandler OnKeyUp;
        public virtual extern event DITextEditorEvents_OnCharEventHandler OnChar;
        public virtual extern event DITextEditorEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        public virtual extern event DITextEditorEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        public virtual extern event DITextEditorEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        public virtual extern event DITextEditorEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event DITextEditorEvents_OnMouseWheelEventHandler OnMouseWheel;
        public virtual extern event DITextEditorEvents_OnScrollEventHandler OnScroll;
        public virtual extern event DITextEditorEvents_OnScaleEventHandler OnScale;
        public virtual extern event DITextEditorEvents_OnDrawEventHandler OnDraw;
        public virtual extern event DITextEditorEvents_OnEditorBlockChangedEventHandler OnEditorBlockChanged;
        public virtual extern event DITextEditorEvents_OnSymbolSelectedEventHandler OnSymbolSelected;
        public virtual extern event DITextEditorEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        /// <summary>
        /// The fifteen events here follow DITextEditorEvents_Event name for name and type for type,
        /// ending with OnActivePageChanging.
        /// </summary>
        public virtual extern event DITextEditorEvents_OnActivePageChangingEventHandler OnActivePageChanging;
    }
}
