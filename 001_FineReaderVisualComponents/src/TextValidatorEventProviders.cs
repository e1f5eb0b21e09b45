// The halves of the TextValidator event providers that their own files don't hold: the events of
// their *_Event interfaces joined to their add_/remove_ methods, and the finalizing code Dispose runs.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class ITextValidatorEvents_EventProvider
    {
        /// <summary>
        /// Explicit interface implementations map each ITextValidatorEvents_Event event onto the
        /// provider's add_ and remove_ methods, so += and -= through the interface run the same
        /// code as calling those methods directly. The first nine events use the IInputEvents_*_4
        /// handler types that the interface declares.
        /// </summary>
        event IInputEvents_OnKeyDownEventHandler_4 ITextValidatorEvents_Event.OnKeyDown
        {
            add { add_OnKeyDown(value); }
            remove { remove_OnKeyDown(value); }
        }

        event IInputEvents_OnKeyUpEventHandler_4 ITextValidatorEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event IInputEvents_OnCharEventHandler_4 ITextValidatorEvents_Event.OnChar
        {
            add { add_OnChar(value); }
            remove { remove_OnChar(value); }
        }

        event IInputEvents_OnMouseButtonDownEventHandler_4 ITextValidatorEvents_Event.OnMouseButtonDown
        {
            add { add_OnMouseButtonDown(value); }
            remove { remove_OnMouseButtonDown(value); }
        }

        event IInputEvents_OnMouseButtonUpEventHandler_4 ITextValidatorEvents_Event.OnMouseButtonUp
        {
            add { add_OnMouseButtonUp(value); }
            remove { remove_OnMouseButtonUp(value); }
        }

        event IInputEvents_OnMouseDoubleClickEventHandler_4 ITextValidatorEvents_Event.OnMouseDoubleClick
        {
            add { add_OnMouseDoubleClick(value); }
            remove { remove_OnMouseDoubleClick(value); }
        }

        event IInputEvents_OnMouseMoveEventHandler_4 ITextValidatorEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event IInputEvents_OnMouseWheelEventHandler_4 ITextValidatorEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        /// <summary>
        /// OnScroll has no counterpart on the dispatch event interface; this provider's
        /// ITextValidatorEvents_Event is where it is subscribed.
        /// </summary>
        event IInputEvents_OnScrollEventHandler_4 ITextValidatorEvents_Event.OnScroll
        {
            add { add_OnScroll(value); }
            remove { remove_OnScroll(value); }
        }

        event ITextValidatorEvents_OnSymbolSelectedEventHandler ITextValidatorEvents_Event.OnSymbolSelected
        {
            add { add_OnSymbolSelected(value); }
            remove { remove_OnSymbolSelected(value); }
        }

        event ITextValidatorEvents_OnSelectionChangedEventHandler ITextValidatorEvents_Event.OnSelectionChanged
        {
            add { add_OnSelectionChanged(value); }
            remove { remove_OnSelectionChanged(value); }
        }

        event ITextValidatorEvents_OnSpellingCompletedEventHandler ITextValidatorEvents_Event.OnSpellingCompleted
        {
            add { add_OnSpellingCompleted(value); }
            remove { remove_OnSpellingCompleted(value); }
        }

        /// <summary>
        /// The handler receives command and word as out parameters, so every subscriber must assign
        /// both before returning.
        /// </summary>
        event ITextValidatorEvents_OnValidationEventEventHandler ITextValidatorEvents_Event.OnValidationEvent
        {
            add { add_OnValidationEvent(value); }
            remove { remove_OnValidationEvent(value); }
        }

        event ITextValidatorEvents_OnActivePageChangedEventHandler ITextValidatorEvents_Event.OnActivePageChanged
        {
            add { add_OnActivePageChanged(value); }
            remove { remove_OnActivePageChanged(value); }
        }

        event ITextValidatorEvents_OnDocumentChangedEventHandler ITextValidatorEvents_Event.OnDocumentChanged
        {
            add { add_OnDocumentChanged(value); }
            remove { remove_OnDocumentChanged(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~ITextValidatorEvents_EventProvider()
        {
            // Locking on the provider serializes this teardown with any other code that locks the
            // same provider instance while the sink list is walked.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    // Each sink helper holds the cookie its Advise call produced; passing that
                    // cookie to Unadvise disconnects just that one sink.
                    foreach (ITextValidatorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // ReleaseComObject drops the runtime wrapper's reference to the connection
                    // point. Nulling both fields makes any later run skip this block through the
                    // null check above.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
