// Declarations of the TextValidator component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// Dispatch event source of the text validator. The component calls these members late-bound
    /// through IDispatch rather than through a vtable. The callbacks that take ref bool Processed
    /// let the handler write a flag that travels back to the caller once the call returns.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DITextValidatorEvents
    {
        /// <summary>
        /// InternalCall together with MethodCodeType.Runtime means the runtime's COM interop layer
        /// supplies the body, not managed code; every member of both validator event interfaces
        /// carries this same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int KeyCode, int Modifiers, int VKCode, ref bool Processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int KeyCode, int Modifiers, int VKCode, ref bool Processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int CharCode, int Modifiers, int VKCode, ref bool Processed);

        /// <summary>
        /// Mouse callbacks carry the button as a MouseButtonEnum and the position as X and Y; they
        /// have no Processed flag, so a handler has no way to report back on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum Button, int Modifiers, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum Button, int Modifiers, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int Modifiers, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int Modifiers, int X, int Y);

        /// <summary>
        /// Delta comes last here, after X and Y, while ITextValidatorEvents passes it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int Modifiers, int X, int Y, int Delta);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSymbolSelected(FREngine.FRRectangle SymbolRect);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSelectionChanged(EditorPosition EditorPosition, int Size);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSpellingCompleted();

        /// <summary>
        /// Both arguments are passed by ref, so a handler can overwrite the
        /// TextValidatorCommandEnum command and the SpellWord, and the caller sees the new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnValidationEvent(ref TextValidatorCommandEnum Command, ref SpellWord SpellWord);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FREngine.FRPage Page);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDocumentChanged(FREngine.FRDocument Document);
    }

    /// <summary>
    /// IUnknown-based event source with a fixed interface identity, called through its vtable. The
    /// order of these members therefore fixes their call slots, and a member must not be reordered,
    /// inserted or removed. It adds OnScroll, which the dispatch interface lacks.
    /// </summary>
    [ComImport]
    [Guid("0F968790-DF3F-49AA-B9D5-3F4B9AC9DDBB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextValidatorEvents
    {
        /// <summary>
        /// The key callbacks here order their arguments as code, keyData, modifiers, while the
        /// dispatch interface uses code, Modifiers, VKCode, so a handler moved between the two must
        /// remap positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int keyCode, int keyData, int modifiers, ref bool handled);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int keyCode, int keyData, int modifiers, ref bool handled);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int charCode, int keyData, int modifiers, ref bool handled);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum button, int flags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum button, int flags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int flags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int flags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int delta, int flags, int x, int y);

        /// <summary>
        /// OnScroll passes a scroll bar, a scroll code, a position and a value, and like the key
        /// callbacks it returns a handled flag by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll(int scrollBar, int scrollCode, int position, int value, ref bool handled);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSymbolSelected(FREngine.FRRectangle symbolRectangle);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSelectionChanged(EditorPosition position, int length);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSpellingCompleted();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnValidationEvent(ref TextValidatorCommandEnum command, ref SpellWord word);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FREngine.FRPage page);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDocumentChanged(FREngine.FRDocument document);
    }

    /// <summary>
    /// These delegates declare the flag as out rather than ref, as the interface does, so every
    /// handler must assign Processed before it returns, even when it does nothing else.
    /// ComVisible(false) hides these managed-only types from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnKeyDownEventHandler(int KeyCode, int Modifiers, int VKCode, out bool Processed);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnKeyUpEventHandler(int KeyCode, int Modifiers, int VKCode, out bool Processed);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnCharEventHandler(int CharCode, int Modifiers, int VKCode, out bool Processed);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnMouseButtonDownEventHandler(MouseButtonEnum Button, int Modifiers, int X, int Y);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnMouseButtonUpEventHandler(MouseButtonEnum Button, int Modifiers, int X, int Y);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnMouseDoubleClickEventHandler(int Modifiers, int X, int Y);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnMouseMoveEventHandler(int Modifiers, int X, int Y);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnMouseWheelEventHandler(int Modifiers, int X, int Y, int Delta);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnSymbolSelectedEventHandler(FREngine.FRRectangle SymbolRect);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnSelectionChangedEventHandler(EditorPosition EditorPosition, int Size);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnSpellingCompletedEventHandler();

    /// <summary>
    /// Both values are out here, so a handler has to set a command and a SpellWord on every call,
    /// and it cannot read what the caller passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnValidationEventEventHandler(out TextValidatorCommandEnum Command, out SpellWord SpellWord);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnActivePageChangedEventHandler(FREngine.FRPage Page);

    [ComVisible(false)]
    public delegate void DITextValidatorEvents_OnDocumentChangedEventHandler(FREngine.FRDocument Document);

    /// <summary>
    /// Delegates are declared only for the non-input callbacks of ITextValidatorEvents; its input
    /// events use the IInputEvents_*_4 handler types named in ITextValidatorEvents_Event.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITextValidatorEvents_OnSymbolSelectedEventHandler(FREngine.FRRectangle symbolRectangle);

    [ComVisible(false)]
    public delegate void ITextValidatorEvents_OnSelectionChangedEventHandler(EditorPosition position, int length);

    [ComVisible(false)]
    public delegate void ITextValidatorEvents_OnSpellingCompletedEventHandler();

    [ComVisible(false)]
    public delegate void ITextValidatorEvents_OnValidationEventEventHandler(out TextValidatorCommandEnum command, out SpellWord word);

    [ComVisible(false)]
    public delegate void ITextValidatorEvents_OnActivePageChangedEventHandler(FREngine.FRPage page);

    [ComVisible(false)]
    public delegate void ITextValidatorEvents_OnDocumentChangedEventHandler(FREngine.FRDocument document);

    /// <summary>
    /// The runtime implements this interface for the dispatch source: when code subscribes through
    /// it on the COM object, the runtime uses DITextValidatorEvents_EventProvider, named in the
    /// attribute, to connect the handlers to DITextValidatorEvents.
    /// </summary>
    [ComEventInterface(typeof(DITextValidatorEvents), typeof(DITextValidatorEvents_EventProvider))]
    [ComVisible(false)]
    public interface DITextValidatorEvents_Event
    {
        /// <summary>
        /// Each event name matches a DITextValidatorEvents member, and its handler type mirrors
        /// that member's parameters, with each ref flag turned into out.
        /// </summary>
        event DITextValidatorEvents_OnKeyDownEventHandler OnKeyDown;
        event DITextValidatorEvents_OnKeyUpEventHandler OnKeyUp;
        event DITextValidatorEvents_OnCharEventHandler OnChar;
        event DITextValidatorEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        event DITextValidatorEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        event DITextValidatorEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        event DITextValidatorEvents_OnMouseMoveEventHandler OnMouseMove;
        event DITextValidatorEvents_OnMouseWheelEventHandler OnMouseWheel;
        event DITextValidatorEvents_OnSymbolSelectedEventHandler OnSymbolSelected;
        event DITextValidatorEvents_OnSelectionChangedEventHandler OnSelectionChanged;
        event DITextValidatorEvents_OnSpellingCompletedEventHandler OnSpellingCompleted;
        event DITextValidatorEvents_OnValidationEventEventHandler OnValidationEvent;
        event DITextValidatorEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event DITextValidatorEvents_OnDocumentChangedEventHandler OnDocumentChanged;
    }

    /// <summary>
    /// The IUnknown source follows the same pattern, served by ITextValidatorEvents_EventProvider.
    /// It has fifteen events against fourteen on the dispatch interface, the extra one being
    /// OnScroll.
    /// </summary>
    [ComEventInterface(typeof(ITextValidatorEvents), typeof(ITextValidatorEvents_EventProvider))]
    [ComVisible(false)]
    public interface ITextValidatorEvents_Event
    {
        event IInputEvents_OnKeyDownEventHandler_4 OnKeyDown;
        event IInputEvents_OnKeyUpEventHandler_4 OnKeyUp;
        event IInputEvents_OnCharEventHandler_4 OnChar;
        event IInputEvents_OnMouseButtonDownEventHandler_4 OnMouseButtonDown;
        event IInputEvents_OnMouseButtonUpEventHandler_4 OnMouseButtonUp;
        event IInputEvents_OnMouseDoubleClickEventHandler_4 OnMouseDoubleClick;
        event IInputEvents_OnMouseMoveEventHandler_4 OnMouseMove;
        event IInputEvents_OnMouseWheelEventHandler_4 OnMouseWheel;
        event IInputEvents_OnScrollEventHandler_4 OnScroll;
        event ITextValidatorEvents_OnSymbolSelectedEventHandler OnSymbolSelected;
        event ITextValidatorEvents_OnSelectionChangedEventHandler OnSelectionChanged;
        event ITextValidatorEvents_OnSpellingCompletedEventHandler OnSpellingCompleted;
        event ITextValidatorEvents_OnValidationEventEventHandler OnValidationEvent;
        event ITextValidatorEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event ITextValidatorEvents_OnDocumentChangedEventHandler OnDocumentChanged;
    }

    /// <summary>
    /// CoClass lets C# code write new TextValidator(), which creates a TextValidatorClass. The
    /// interface adds nothing beyond ITextValidator and the dispatch events.
    /// </summary>
    [CoClass(typeof(TextValidatorClass))]
    public interface TextValidator : ITextValidator, DITextValidatorEvents_Event
    {
    }

    /// <summary>
    /// Method surface of the validator. DispIds 20 to 22 identify each method for late-bound calls
    /// and must agree with those on TextValidatorClass, which repeats them.
    /// </summary>
    public interface ITextValidator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Spell([In] [MarshalAs(UnmanagedType.Interface)] EditorPosition StartPosition);
        /// <summary>
        /// SpellBlock names a block by page index and block index, not by an EditorPosition as
        /// Spell does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SpellBlock([In] int PageIndex, [In] int blockIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void EndSpelling();
    }

    public partial class TextValidatorClass
    {
        /// <summary>
        /// The runtime implements these extern events through the ComEventInterface on
        /// DITextValidatorEvents_Event. The class declares only the fourteen dispatch events here
        /// and none of the ITextValidatorEvents_Event handler types.
        /// </summary>
        public virtual extern event DITextValidatorEvents_OnKeyDownEventHandler OnKeyDown;
        public virtual extern event DITextValidatorEvents_OnKeyUpEventHandler OnKeyUp;
        public virtual extern event DITextValidatorEvents_OnCharEventHandler OnChar;
        public virtual extern event DITextValidatorEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        public virtual extern event DITextValidatorEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        public virtual extern event DITextValidatorEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        public virtual extern event DITextValidatorEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event DITextValidatorEvents_OnMouseWheelEventHandler OnMouseWheel;
        public virtual extern event DITextValidatorEvents_OnSymbolSelectedEventHandler OnSymbolSelected;
        public virtual extern event DITextValidatorEvents_OnSelectionChangedEventHandler OnSelectionChanged;
        public virtual extern event DITextValidatorEvents_OnSpellingCompletedEventHandler OnSpellingCompleted;
        public virtual extern event DITextValidatorEvents_OnValidationEventEventHandler OnValidationEvent;
        public virtual extern event DITextValidatorEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        public virtual extern event DITextValidatorEvents_OnDocumentChangedEventHandler OnDocumentChanged;
    }
}
