// The halves of the DocumentViewer event providers that their own files don't hold: the events of
// their *_Event interfaces joined to their add_/remove_ methods, and the finalizing code Dispose runs.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class DIDocumentViewerEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so OnKeyDown can be reached only through a
        /// DIDocumentViewerEvents_Event reference. Both accessors pass the handler straight to
        /// add_OnKeyDown or remove_OnKeyDown.
        /// </summary>
        event DIDocumentViewerEvents_OnKeyDownEventHandler DIDocumentViewerEvents_Event.OnKeyDown
        {
            // There is no null check here: a null handler reaches add_OnKeyDown unchanged, and
            // remove behaves the same way.
            add { add_OnKeyDown(value); }
            remove { remove_OnKeyDown(value); }
        }

        /// <summary>
        /// OnKeyUp forwards like OnKeyDown; the event's delegate type must be the one its add_ and
        /// remove_ pair accepts.
        /// </summary>
        event DIDocumentViewerEvents_OnKeyUpEventHandler DIDocumentViewerEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        /// <summary>
        /// Both OnChar accessors forward the very delegate instance they receive.
        /// </summary>
        event DIDocumentViewerEvents_OnCharEventHandler DIDocumentViewerEvents_Event.OnChar
        {
            add { add_OnChar(value); }
            remove { remove_OnChar(value); }
        }

        /// <summary>
        /// Button-down handlers, whose type carries the MouseButtonEnum, go to
        /// add_OnMouseButtonDown and remove_OnMouseButtonDown.
        /// </summary>
        event DIDocumentViewerEvents_OnMouseButtonDownEventHandler DIDocumentViewerEvents_Event.OnMouseButtonDown
        {
            add { add_OnMouseButtonDown(value); }
            remove { remove_OnMouseButtonDown(value); }
        }

        event DIDocumentViewerEvents_OnMouseButtonUpEventHandler DIDocumentViewerEvents_Event.OnMouseButtonUp
        {
            add { add_OnMouseButtonUp(value); }
            remove { remove_OnMouseButtonUp(value); }
        }

        event DIDocumentViewerEvents_OnMouseDoubleClickEventHandler DIDocumentViewerEvents_Event.OnMouseDoubleClick
        {
            add { add_OnMouseDoubleClick(value); }
            remove { remove_OnMouseDoubleClick(value); }
        }

        /// <summary>
        /// OnMouseMove handlers are neither filtered nor counted at this level.
        /// </summary>
        event DIDocumentViewerEvents_OnMouseMoveEventHandler DIDocumentViewerEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        /// <summary>
        /// Each accessor makes one call and takes no lock here; any locking is up to the add_ and
        /// remove_ methods.
        /// </summary>
        event DIDocumentViewerEvents_OnMouseWheelEventHandler DIDocumentViewerEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        /// <summary>
        /// OnScroll handlers are forwarded unchanged, and their delegate type has the out flag e.
        /// </summary>
        event DIDocumentViewerEvents_OnScrollEventHandler DIDocumentViewerEvents_Event.OnScroll
        {
            add { add_OnScroll(value); }
            remove { remove_OnScroll(value); }
        }

        event DIDocumentViewerEvents_OnDrawEventHandler DIDocumentViewerEvents_Event.OnDraw
        {
            add { add_OnDraw(value); }
            remove { remove_OnDraw(value); }
        }

        /// <summary>
        /// OnPagesSelectionChanged takes a parameterless handler, forwarded as is.
        /// </summary>
        event DIDocumentViewerEvents_OnPagesSelectionChangedEventHandler DIDocumentViewerEvents_Event.OnPagesSelectionChanged
        {
            add { add_OnPagesSelectionChanged(value); }
            remove { remove_OnPagesSelectionChanged(value); }
        }

        event DIDocumentViewerEvents_OnActivePageChangedEventHandler DIDocumentViewerEvents_Event.OnActivePageChanged
        {
            add { add_OnActivePageChanged(value); }
            remove { remove_OnActivePageChanged(value); }
        }

        /// <summary>
        /// The OnActivePageChanging handler type has out bool b, so every subscriber must assign
        /// it.
        /// </summary>
        event DIDocumentViewerEvents_OnActivePageChangingEventHandler DIDocumentViewerEvents_Event.OnActivePageChanging
        {
            add { add_OnActivePageChanging(value); }
            remove { remove_OnActivePageChanging(value); }
        }

        event DIDocumentViewerEvents_OnAnalyzePagesEventHandler DIDocumentViewerEvents_Event.OnAnalyzePages
        {
            add { add_OnAnalyzePages(value); }
            remove { remove_OnAnalyzePages(value); }
        }

        event DIDocumentViewerEvents_OnReadPagesEventHandler DIDocumentViewerEvents_Event.OnReadPages
        {
            add { add_OnReadPages(value); }
            remove { remove_OnReadPages(value); }
        }

        /// <summary>
        /// OnDeletePages, like OnAnalyzePages and OnReadPages, forwards a handler with a single out
        /// flag.
        /// </summary>
        event DIDocumentViewerEvents_OnDeletePagesEventHandler DIDocumentViewerEvents_Event.OnDeletePages
        {
            add { add_OnDeletePages(value); }
            remove { remove_OnDeletePages(value); }
        }

        event DIDocumentViewerEvents_OnEditImagesEventHandler DIDocumentViewerEvents_Event.OnEditImages
        {
            add { add_OnEditImages(value); }
            remove { remove_OnEditImages(value); }
        }

        /// <summary>
        /// OnExportPages forwards the five-parameter handler.
        /// </summary>
        event DIDocumentViewerEvents_OnExportPagesEventHandler DIDocumentViewerEvents_Event.OnExportPages
        {
            add { add_OnExportPages(value); }
            remove { remove_OnExportPages(value); }
        }

        event DIDocumentViewerEvents_OnRenumberPagesEventHandler DIDocumentViewerEvents_Event.OnRenumberPages
        {
            add { add_OnRenumberPages(value); }
            remove { remove_OnRenumberPages(value); }
        }

        event DIDocumentViewerEvents_OnSendToPagesEventHandler DIDocumentViewerEvents_Event.OnSendToPages
        {
            add { add_OnSendToPages(value); }
            remove { remove_OnSendToPages(value); }
        }

        /// <summary>
        /// OnProgress forwards a handler that takes an int and an out flag.
        /// </summary>
        event DIDocumentViewerEvents_OnProgressEventHandler DIDocumentViewerEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        event DIDocumentViewerEvents_OnTextEditorModeChangeEventHandler DIDocumentViewerEvents_Event.OnTextEditorModeChange
        {
            add { add_OnTextEditorModeChange(value); }
            remove { remove_OnTextEditorModeChange(value); }
        }

        /// <summary>
        /// OnDocumentChanged forwards a handler that receives an FRDocument.
        /// </summary>
        event DIDocumentViewerEvents_OnDocumentChangedEventHandler DIDocumentViewerEvents_Event.OnDocumentChanged
        {
            add { add_OnDocumentChanged(value); }
            remove { remove_OnDocumentChanged(value); }
        }

        /// <summary>
        /// OnLocked is the last of the 24 dispatch events and forwards like the rest.
        /// </summary>
        event DIDocumentViewerEvents_OnLockedEventHandler DIDocumentViewerEvents_Event.OnLocked
        {
            add { add_OnLocked(value); }
            remove { remove_OnLocked(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~DIDocumentViewerEvents_EventProvider()
        {
            // Locking on the instance keeps this teardown from interleaving with any other code
            // that locks the same provider.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    // The loop must run before the release below, since each Unadvise is a call on
                    // the connection point itself.
                    foreach (DIDocumentViewerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each helper's m_dwCookie identifies its sink to Unadvise; with two
                        // helpers in the list, two Unadvise calls are made.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // ReleaseComObject decrements the runtime callable wrapper's reference count,
                    // so the field must not be used after this.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // With the field null, the check above skips the whole body on any later run,
                    // so a second call neither unadvises nor releases again.
                    m_ConnectionPoint = null;
                    // The helper list is dropped too; only the loop reads it, and that loop is now
                    // unreachable.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class IDocumentViewerEvents_EventProvider
    {
        /// <summary>
        /// The IUnknown provider uses the same explicit forwarding. Here the nine input events take
        /// IInputEvents_..._5 handler types, and each accessor passes the handler to the matching
        /// add_ or remove_ method.
        /// </summary>
        event IInputEvents_OnKeyDownEventHandler_5 IDocumentViewerEvents_Event.OnKeyDown
        {
            // As in the dispatch provider, there is no null check, so a null handler goes through.
            add { add_OnKeyDown(value); }
            remove { remove_OnKeyDown(value); }
        }

        event IInputEvents_OnKeyUpEventHandler_5 IDocumentViewerEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event IInputEvents_OnCharEventHandler_5 IDocumentViewerEvents_Event.OnChar
        {
            add { add_OnChar(value); }
            remove { remove_OnChar(value); }
        }

        /// <summary>
        /// The button handlers here are IInputEvents types, not the DIDocumentViewerEvents ones.
        /// </summary>
        event IInputEvents_OnMouseButtonDownEventHandler_5 IDocumentViewerEvents_Event.OnMouseButtonDown
        {
            add { add_OnMouseButtonDown(value); }
            remove { remove_OnMouseButtonDown(value); }
        }

        event IInputEvents_OnMouseButtonUpEventHandler_5 IDocumentViewerEvents_Event.OnMouseButtonUp
        {
            add { add_OnMouseButtonUp(value); }
            remove { remove_OnMouseButtonUp(value); }
        }

        event IInputEvents_OnMouseDoubleClickEventHandler_5 IDocumentViewerEvents_Event.OnMouseDoubleClick
        {
            add { add_OnMouseDoubleClick(value); }
            remove { remove_OnMouseDoubleClick(value); }
        }

        event IInputEvents_OnMouseMoveEventHandler_5 IDocumentViewerEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event IInputEvents_OnMouseWheelEventHandler_5 IDocumentViewerEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        /// <summary>
        /// OnScroll is the last input event with an IInputEvents handler type.
        /// </summary>
        event IInputEvents_OnScrollEventHandler_5 IDocumentViewerEvents_Event.OnScroll
        {
            add { add_OnScroll(value); }
            remove { remove_OnScroll(value); }
        }

        /// <summary>
        /// From OnDraw on, the handler types are the IDocumentViewerEvents_ delegates.
        /// </summary>
        event IDocumentViewerEvents_OnDrawEventHandler IDocumentViewerEvents_Event.OnDraw
        {
            add { add_OnDraw(value); }
            remove { remove_OnDraw(value); }
        }

        event IDocumentViewerEvents_OnPagesSelectionChangedEventHandler IDocumentViewerEvents_Event.OnPagesSelectionChanged
        {
            add { add_OnPagesSelectionChanged(value); }
            remove { remove_OnPagesSelectionChanged(value); }
        }

        event IDocumentViewerEvents_OnActivePageChangedEventHandler IDocumentViewerEvents_Event.OnActivePageChanged
        {
            add { add_OnActivePageChanged(value); }
            remove { remove_OnActivePageChanged(value); }
        }

        /// <summary>
        /// The OnActivePageChanging handler must assign its out Cancel.
        /// </summary>
        event IDocumentViewerEvents_OnActivePageChangingEventHandler IDocumentViewerEvents_Event.OnActivePageChanging
        {
            add { add_OnActivePageChanging(value); }
            remove { remove_OnActivePageChanging(value); }
        }

        event IDocumentViewerEvents_OnAnalyzePagesEventHandler IDocumentViewerEvents_Event.OnAnalyzePages
        {
            add { add_OnAnalyzePages(value); }
            remove { remove_OnAnalyzePages(value); }
        }

        event IDocumentViewerEvents_OnReadPagesEventHandler IDocumentViewerEvents_Event.OnReadPages
        {
            add { add_OnReadPages(value); }
            remove { remove_OnReadPages(value); }
        }

        event IDocumentViewerEvents_OnDeletePagesEventHandler IDocumentViewerEvents_Event.OnDeletePages
        {
            add { add_OnDeletePages(value); }
            remove { remove_OnDeletePages(value); }
        }

        event IDocumentViewerEvents_OnEditImagesEventHandler IDocumentViewerEvents_Event.OnEditImages
        {
            add { add_OnEditImages(value); }
            remove { remove_OnEditImages(value); }
        }

        /// <summary>
        /// OnExportPages forwards a handler with named parameters FileName through Cancel.
        /// </summary>
        event IDocumentViewerEvents_OnExportPagesEventHandler IDocumentViewerEvents_Event.OnExportPages
        {
            add { add_OnExportPages(value); }
            remove { remove_OnExportPages(value); }
        }

        event IDocumentViewerEvents_OnRenumberPagesEventHandler IDocumentViewerEvents_Event.OnRenumberPages
        {
            add { add_OnRenumberPages(value); }
            remove { remove_OnRenumberPages(value); }
        }

        event IDocumentViewerEvents_OnSendToPagesEventHandler IDocumentViewerEvents_Event.OnSendToPages
        {
            add { add_OnSendToPages(value); }
            remove { remove_OnSendToPages(value); }
        }

        /// <summary>
        /// OnProgress forwards a handler taking Percent and an out Cancel.
        /// </summary>
        event IDocumentViewerEvents_OnProgressEventHandler IDocumentViewerEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        event IDocumentViewerEvents_OnTextEditorModeChangeEventHandler IDocumentViewerEvents_Event.OnTextEditorModeChange
        {
            add { add_OnTextEditorModeChange(value); }
            remove { remove_OnTextEditorModeChange(value); }
        }

        event IDocumentViewerEvents_OnDocumentChangedEventHandler IDocumentViewerEvents_Event.OnDocumentChanged
        {
            add { add_OnDocumentChanged(value); }
            remove { remove_OnDocumentChanged(value); }
        }

        /// <summary>
        /// OnLocked closes the 24 events of this provider.
        /// </summary>
        event IDocumentViewerEvents_OnLockedEventHandler IDocumentViewerEvents_Event.OnLocked
        {
            add { add_OnLocked(value); }
            remove { remove_OnLocked(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~IDocumentViewerEvents_EventProvider()
        {
            // The same instance lock as in the dispatch provider's teardown.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    // As in the dispatch provider, Unadvise runs for every helper before the
                    // connection point is released.
                    foreach (IDocumentViewerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // The wrapper is released only after all sinks are detached.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Nulling the field makes any repeat run skip the body.
                    m_ConnectionPoint = null;
                    // The helper list goes with it, since nothing past the null check can reach it
                    // again.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
