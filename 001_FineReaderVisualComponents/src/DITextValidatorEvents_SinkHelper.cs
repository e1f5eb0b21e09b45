/*
 * Receives text validator events through the DITextValidatorEvents interface and hands each one to
 * the delegate field of the same name. Each handler method checks only its own delegate, and when
 * that delegate is null it returns without doing anything, so an event with no subscriber is
 * dropped. Code in the same assembly creates the sink, assigns the delegates it needs and keeps
 * the int cookie with it. Key, character and validation events pass their by-reference arguments
 * to the delegates as out parameters, so the values a handler assigns go back to the event source.
 */
namespace FineReaderVisualComponents
{
    /// <summary>
    /// FHidden keeps the class out of type library browsing, and ClassInterfaceType.None generates
    /// no class interface, so COM callers reach it only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DITextValidatorEvents_SinkHelper : DITextValidatorEvents
    {
        /// <summary>
        /// Every delegate field is public and is read again on each event, so a delegate that is
        /// replaced or set to null takes effect on the next call.
        /// </summary>
        public DITextValidatorEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public DITextValidatorEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public DITextValidatorEvents_OnCharEventHandler m_OnCharDelegate;

        public DITextValidatorEvents_OnMouseButtonDownEventHandler m_OnMouseButtonDownDelegate;

        public DITextValidatorEvents_OnMouseButtonUpEventHandler m_OnMouseButtonUpDelegate;

        public DITextValidatorEvents_OnMouseDoubleClickEventHandler m_OnMouseDoubleClickDelegate;

        public DITextValidatorEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public DITextValidatorEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public DITextValidatorEvents_OnSymbolSelectedEventHandler m_OnSymbolSelectedDelegate;

        public DITextValidatorEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;

        public DITextValidatorEvents_OnSpellingCompletedEventHandler m_OnSpellingCompletedDelegate;

        public DITextValidatorEvents_OnValidationEventEventHandler m_OnValidationEventDelegate;

        public DITextValidatorEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;

        public DITextValidatorEvents_OnDocumentChangedEventHandler m_OnDocumentChangedDelegate;

        /// <summary>
        /// Starts at zero and is never read or changed inside this class; it is public so outside
        /// code can store a value with the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Processed is handed to the delegate as out, so the handler must assign it and the
        /// caller's incoming value is not visible to it. With no delegate, the caller's value is
        /// left as it was.
        /// </summary>
        public void OnKeyDown(int KeyCode, int Modifiers, int VKCode, ref bool Processed)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(KeyCode, Modifiers, VKCode, out Processed);

                return;
            }
        }

        public void OnKeyUp(int KeyCode, int Modifiers, int VKCode, ref bool Processed)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(KeyCode, Modifiers, VKCode, out Processed);

                return;
            }
        }

        /// <summary>
        /// CharCode, Modifiers and VKCode are forwarded unchanged, and Processed follows the same
        /// out rule as the key events.
        /// </summary>
        public void OnChar(int CharCode, int Modifiers, int VKCode, ref bool Processed)
        {
            if (m_OnCharDelegate != null)
            {
                m_OnCharDelegate(CharCode, Modifiers, VKCode, out Processed);

                return;
            }
        }

        /// <summary>
        /// Button, Modifiers and the X and Y coordinates reach the delegate as received, with no
        /// conversion or checks.
        /// </summary>
        public void OnMouseButtonDown(MouseButtonEnum Button, int Modifiers, int X, int Y)
        {
            if (m_OnMouseButtonDownDelegate != null)
            {
                m_OnMouseButtonDownDelegate(Button, Modifiers, X, Y);

                return;
            }
        }

        public void OnMouseButtonUp(MouseButtonEnum Button, int Modifiers, int X, int Y)
        {
            if (m_OnMouseButtonUpDelegate != null)
            {
                m_OnMouseButtonUpDelegate(Button, Modifiers, X, Y);

                return;
            }
        }

        public void OnMouseDoubleClick(int Modifiers, int X, int Y)
        {
            if (m_OnMouseDoubleClickDelegate != null)
            {
                m_OnMouseDoubleClickDelegate(Modifiers, X, Y);

                return;
            }
        }

        public void OnMouseMove(int Modifiers, int X, int Y)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(Modifiers, X, Y);

                return;
            }
        }

        /// <summary>
        /// Delta is forwarded as received, with no scaling or sign change.
        /// </summary>
        public void OnMouseWheel(int Modifiers, int X, int Y, int Delta)
        {
            if (m_OnMouseWheelDelegate != null)
            {
                m_OnMouseWheelDelegate(Modifiers, X, Y, Delta);

                return;
            }
        }

        public void OnSymbolSelected(FREngine.FRRectangle SymbolRect)
        {
            if (m_OnSymbolSelectedDelegate != null)
            {
                m_OnSymbolSelectedDelegate(SymbolRect);

                return;
            }
        }

        public void OnSelectionChanged(EditorPosition EditorPosition, int Size)
        {
            if (m_OnSelectionChangedDelegate != null)
            {
                m_OnSelectionChangedDelegate(EditorPosition, Size);

                return;
            }
        }

        /// <summary>
        /// Carries no arguments, so the handler gets no data about the completed spelling pass from
        /// this call.
        /// </summary>
        public void OnSpellingCompleted()
        {
            if (m_OnSpellingCompletedDelegate != null)
            {
                m_OnSpellingCompletedDelegate();

                return;
            }
        }

        /// <summary>
        /// Command and SpellWord both become out arguments, so the handler cannot read what the
        /// source sent and must assign both before returning. With no delegate, both are left as
        /// the caller passed them.
        /// </summary>
        public void OnValidationEvent(ref TextValidatorCommandEnum Command, ref SpellWord SpellWord)
        {
            if (m_OnValidationEventDelegate != null)
            {
                m_OnValidationEventDelegate(out Command, out SpellWord);

                return;
            }
        }

        public void OnActivePageChanged(FREngine.FRPage Page)
        {
            if (m_OnActivePageChangedDelegate != null)
            {
                m_OnActivePageChangedDelegate(Page);

                return;
            }
        }

        public void OnDocumentChanged(FREngine.FRDocument Document)
        {
            if (m_OnDocumentChangedDelegate != null)
            {
                m_OnDocumentChangedDelegate(Document);

                return;
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create the sink; every delegate starts
        /// null, so every event is ignored until one is assigned.
        /// </summary>
        internal DITextValidatorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnKeyDownDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnCharDelegate = null;
            m_OnMouseButtonDownDelegate = null;
            m_OnMouseButtonUpDelegate = null;
            m_OnMouseDoubleClickDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseWheelDelegate = null;
            m_OnSymbolSelectedDelegate = null;
            m_OnSelectionChangedDelegate = null;
            m_OnSpellingCompletedDelegate = null;
            m_OnValidationEventDelegate = null;
            m_OnActivePageChangedDelegate = null;
            m_OnDocumentChangedDelegate = null;
        }
    }
}
