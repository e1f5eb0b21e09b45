// The halves of the ZoomViewer event providers that their own files don't hold: the events of
// their *_Event interfaces joined to their add_/remove_ methods, and the finalizing code Dispose runs.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class DIZoomViewerEvents_EventProvider
    {
        event DIZoomViewerEvents_OnKeyDownEventHandler DIZoomViewerEvents_Event.OnKeyDown
        {
            // A "+=" on the interface event lands here and passes the handler unchanged to
            // add_OnKeyDown, so any bookkeeping for the subscription happens there, not in this
            // accessor.
            add { add_OnKeyDown(value); }
            // A "-=" hands the same delegate to remove_OnKeyDown; this accessor does not check
            // whether the handler was ever added.
            remove { remove_OnKeyDown(value); }
        }

        /// <summary>
        /// Each event forwards to the add_/remove_ pair of the same name, so renaming an event
        /// means renaming both calls inside its accessors.
        /// </summary>
        event DIZoomViewerEvents_OnKeyUpEventHandler DIZoomViewerEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event DIZoomViewerEvents_OnCharEventHandler DIZoomViewerEvents_Event.OnChar
        {
            add { add_OnChar(value); }
            remove { remove_OnChar(value); }
        }

        /// <summary>
        /// The mouse events follow the same forwarding; the accessor bodies hold no logic of their
        /// own.
        /// </summary>
        event DIZoomViewerEvents_OnMouseButtonDownEventHandler DIZoomViewerEvents_Event.OnMouseButtonDown
        {
            add { add_OnMouseButtonDown(value); }
            remove { remove_OnMouseButtonDown(value); }
        }

        event DIZoomViewerEvents_OnMouseButtonUpEventHandler DIZoomViewerEvents_Event.OnMouseButtonUp
        {
            add { add_OnMouseButtonUp(value); }
            remove { remove_OnMouseButtonUp(value); }
        }

        /// <summary>
        /// OnMouseDoubleClick and OnAfterDblClick are separate events with separate add_/remove_
        /// pairs, so subscribing to one does not subscribe to the other.
        /// </summary>
        event DIZoomViewerEvents_OnMouseDoubleClickEventHandler DIZoomViewerEvents_Event.OnMouseDoubleClick
        {
            add { add_OnMouseDoubleClick(value); }
            remove { remove_OnMouseDoubleClick(value); }
        }

        event DIZoomViewerEvents_OnMouseMoveEventHandler DIZoomViewerEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event DIZoomViewerEvents_OnMouseWheelEventHandler DIZoomViewerEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        event DIZoomViewerEvents_OnScrollEventHandler DIZoomViewerEvents_Event.OnScroll
        {
            add { add_OnScroll(value); }
            remove { remove_OnScroll(value); }
        }

        /// <summary>
        /// OnScale and the events after it are the viewer's own notifications, but their accessors
        /// forward exactly like the input events above.
        /// </summary>
        event DIZoomViewerEvents_OnScaleEventHandler DIZoomViewerEvents_Event.OnScale
        {
            add { add_OnScale(value); }
            remove { remove_OnScale(value); }
        }

        event DIZoomViewerEvents_OnDrawEventHandler DIZoomViewerEvents_Event.OnDraw
        {
            add { add_OnDraw(value); }
            remove { remove_OnDraw(value); }
        }

        /// <summary>
        /// The handler type is DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler; only a
        /// delegate of that type can be passed through this accessor.
        /// </summary>
        event DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler DIZoomViewerEvents_Event.OnVisibleDocumentAreaChange
        {
            add { add_OnVisibleDocumentAreaChange(value); }
            remove { remove_OnVisibleDocumentAreaChange(value); }
        }

        event DIZoomViewerEvents_OnRecognizePageEventHandler DIZoomViewerEvents_Event.OnRecognizePage
        {
            add { add_OnRecognizePage(value); }
            remove { remove_OnRecognizePage(value); }
        }

        event DIZoomViewerEvents_OnRecognizeBlocksEventHandler DIZoomViewerEvents_Event.OnRecognizeBlocks
        {
            add { add_OnRecognizeBlocks(value); }
            remove { remove_OnRecognizeBlocks(value); }
        }

        event DIZoomViewerEvents_OnAnalyzePageEventHandler DIZoomViewerEvents_Event.OnAnalyzePage
        {
            add { add_OnAnalyzePage(value); }
            remove { remove_OnAnalyzePage(value); }
        }

        event DIZoomViewerEvents_OnAnalyzeRegionEventHandler DIZoomViewerEvents_Event.OnAnalyzeRegion
        {
            add { add_OnAnalyzeRegion(value); }
            remove { remove_OnAnalyzeRegion(value); }
        }

        event DIZoomViewerEvents_OnAnalyzeTableEventHandler DIZoomViewerEvents_Event.OnAnalyzeTable
        {
            add { add_OnAnalyzeTable(value); }
            remove { remove_OnAnalyzeTable(value); }
        }

        /// <summary>
        /// OnBlockSelectionChanged and OnTableCellsSelected each have their own accessor pair; a
        /// handler on one receives nothing from the other.
        /// </summary>
        event DIZoomViewerEvents_OnBlockSelectionChangedEventHandler DIZoomViewerEvents_Event.OnBlockSelectionChanged
        {
            add { add_OnBlockSelectionChanged(value); }
            remove { remove_OnBlockSelectionChanged(value); }
        }

        event DIZoomViewerEvents_OnTableCellsSelectedEventHandler DIZoomViewerEvents_Event.OnTableCellsSelected
        {
            add { add_OnTableCellsSelected(value); }
            remove { remove_OnTableCellsSelected(value); }
        }

        event DIZoomViewerEvents_OnToolAddBlockEventHandler DIZoomViewerEvents_Event.OnToolAddBlock
        {
            add { add_OnToolAddBlock(value); }
            remove { remove_OnToolAddBlock(value); }
        }

        event DIZoomViewerEvents_OnToolChangeBlockRegionEventHandler DIZoomViewerEvents_Event.OnToolChangeBlockRegion
        {
            add { add_OnToolChangeBlockRegion(value); }
            remove { remove_OnToolChangeBlockRegion(value); }
        }

        event DIZoomViewerEvents_OnToolDeleteBlocksEventHandler DIZoomViewerEvents_Event.OnToolDeleteBlocks
        {
            add { add_OnToolDeleteBlocks(value); }
            remove { remove_OnToolDeleteBlocks(value); }
        }

        event DIZoomViewerEvents_OnToolChangeTableEventHandler DIZoomViewerEvents_Event.OnToolChangeTable
        {
            add { add_OnToolChangeTable(value); }
            remove { remove_OnToolChangeTable(value); }
        }

        event DIZoomViewerEvents_OnProgressEventHandler DIZoomViewerEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        /// <summary>
        /// The handler goes to add_OnAfterDblClick, not to add_OnMouseDoubleClick.
        /// </summary>
        event DIZoomViewerEvents_OnAfterDblClickEventHandler DIZoomViewerEvents_Event.OnAfterDblClick
        {
            add { add_OnAfterDblClick(value); }
            remove { remove_OnAfterDblClick(value); }
        }

        event DIZoomViewerEvents_OnSelectToolEventHandler DIZoomViewerEvents_Event.OnSelectTool
        {
            add { add_OnSelectTool(value); }
            remove { remove_OnSelectTool(value); }
        }

        /// <summary>
        /// OnActivePageChanged and OnActivePageChanging are separate events, so a caller who wants
        /// both must subscribe twice.
        /// </summary>
        event DIZoomViewerEvents_OnActivePageChangedEventHandler DIZoomViewerEvents_Event.OnActivePageChanged
        {
            add { add_OnActivePageChanged(value); }
            remove { remove_OnActivePageChanged(value); }
        }

        event DIZoomViewerEvents_OnActivePageChangingEventHandler DIZoomViewerEvents_Event.OnActivePageChanging
        {
            add { add_OnActivePageChanging(value); }
            remove { remove_OnActivePageChanging(value); }
        }

        /// <summary>
        /// OnLocked is the last event this provider exposes; an event added to the interface needs
        /// its own accessor block here as well.
        /// </summary>
        event DIZoomViewerEvents_OnLockedEventHandler DIZoomViewerEvents_Event.OnLocked
        {
            add { add_OnLocked(value); }
            remove { remove_OnLocked(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~DIZoomViewerEvents_EventProvider()
        {
            // The teardown holds this instance's monitor throughout, so any other code that locks
            // on the same provider waits until the sinks are gone and the fields are cleared.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    // Each helper carries the cookie that identifies its sink at the connection
                    // point; with an empty list the loop does nothing and the code goes straight
                    // to the release.
                    foreach (DIZoomViewerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Unadvise is a call on m_ConnectionPoint, so it has to run before
                        // ReleaseComObject. If it throws, the loop stops, and the release and the
                        // clearing below are skipped.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // ReleaseComObject decrements the runtime callable wrapper's reference count
                    // now instead of leaving the connection point for the garbage collector.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Clearing the field makes the null check fail on any later call, so a second
                    // pass does nothing and does not unadvise the same cookies twice.
                    m_ConnectionPoint = null;
                    // The helper list is dropped too; the m_ConnectionPoint check above keeps a
                    // later pass from running the foreach over this cleared list.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class IZoomViewerEvents_EventProvider
    {
        /// <summary>
        /// The same explicit forwarding, for IZoomViewerEvents_Event. Its nine input events,
        /// OnKeyDown through OnScroll, take IInputEvents_..._2 handler types.
        /// </summary>
        event IInputEvents_OnKeyDownEventHandler_2 IZoomViewerEvents_Event.OnKeyDown
        {
            // The unqualified add_OnKeyDown resolves to this class's own method, not to the one in
            // DIZoomViewerEvents_EventProvider.
            add { add_OnKeyDown(value); }
            // The delegate is passed through unchanged, as in the first provider.
            remove { remove_OnKeyDown(value); }
        }

        event IInputEvents_OnKeyUpEventHandler_2 IZoomViewerEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event IInputEvents_OnCharEventHandler_2 IZoomViewerEvents_Event.OnChar
        {
            add { add_OnChar(value); }
            remove { remove_OnChar(value); }
        }

        /// <summary>
        /// The mouse-button events use IInputEvents_OnMouseButtonDownEventHandler_2 and its Up
        /// counterpart; a delegate of the first provider's DIZoomViewerEvents_ types does not fit
        /// here.
        /// </summary>
        event IInputEvents_OnMouseButtonDownEventHandler_2 IZoomViewerEvents_Event.OnMouseButtonDown
        {
            add { add_OnMouseButtonDown(value); }
            remove { remove_OnMouseButtonDown(value); }
        }

        event IInputEvents_OnMouseButtonUpEventHandler_2 IZoomViewerEvents_Event.OnMouseButtonUp
        {
            add { add_OnMouseButtonUp(value); }
            remove { remove_OnMouseButtonUp(value); }
        }

        event IInputEvents_OnMouseDoubleClickEventHandler_2 IZoomViewerEvents_Event.OnMouseDoubleClick
        {
            add { add_OnMouseDoubleClick(value); }
            remove { remove_OnMouseDoubleClick(value); }
        }

        event IInputEvents_OnMouseMoveEventHandler_2 IZoomViewerEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event IInputEvents_OnMouseWheelEventHandler_2 IZoomViewerEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        /// <summary>
        /// OnScroll is the last event typed with an IInputEvents_ handler.
        /// </summary>
        event IInputEvents_OnScrollEventHandler_2 IZoomViewerEvents_Event.OnScroll
        {
            add { add_OnScroll(value); }
            remove { remove_OnScroll(value); }
        }

        /// <summary>
        /// From OnScale on, the handler types carry the IZoomViewerEvents_ prefix instead of
        /// IInputEvents_.
        /// </summary>
        event IZoomViewerEvents_OnScaleEventHandler IZoomViewerEvents_Event.OnScale
        {
            add { add_OnScale(value); }
            remove { remove_OnScale(value); }
        }

        event IZoomViewerEvents_OnDrawEventHandler IZoomViewerEvents_Event.OnDraw
        {
            add { add_OnDraw(value); }
            remove { remove_OnDraw(value); }
        }

        event IZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler IZoomViewerEvents_Event.OnVisibleDocumentAreaChange
        {
            add { add_OnVisibleDocumentAreaChange(value); }
            remove { remove_OnVisibleDocumentAreaChange(value); }
        }

        event IZoomViewerEvents_OnRecognizePageEventHandler IZoomViewerEvents_Event.OnRecognizePage
        {
            add { add_OnRecognizePage(value); }
            remove { remove_OnRecognizePage(value); }
        }

        /// <summary>
        /// OnRecognizeBlocks forwards to add_/remove_OnRecognizeBlocks, not to the OnRecognizePage
        /// pair above it.
        /// </summary>
        event IZoomViewerEvents_OnRecognizeBlocksEventHandler IZoomViewerEvents_Event.OnRecognizeBlocks
        {
            add { add_OnRecognizeBlocks(value); }
            remove { remove_OnRecognizeBlocks(value); }
        }

        event IZoomViewerEvents_OnAnalyzePageEventHandler IZoomViewerEvents_Event.OnAnalyzePage
        {
            add { add_OnAnalyzePage(value); }
            remove { remove_OnAnalyzePage(value); }
        }

        event IZoomViewerEvents_OnAnalyzeRegionEventHandler IZoomViewerEvents_Event.OnAnalyzeRegion
        {
            add { add_OnAnalyzeRegion(value); }
            remove { remove_OnAnalyzeRegion(value); }
        }

        event IZoomViewerEvents_OnAnalyzeTableEventHandler IZoomViewerEvents_Event.OnAnalyzeTable
        {
            add { add_OnAnalyzeTable(value); }
            remove { remove_OnAnalyzeTable(value); }
        }

        event IZoomViewerEvents_OnBlockSelectionChangedEventHandler IZoomViewerEvents_Event.OnBlockSelectionChanged
        {
            add { add_OnBlockSelectionChanged(value); }
            remove { remove_OnBlockSelectionChanged(value); }
        }

        event IZoomViewerEvents_OnTableCellsSelectedEventHandler IZoomViewerEvents_Event.OnTableCellsSelected
        {
            add { add_OnTableCellsSelected(value); }
            remove { remove_OnTableCellsSelected(value); }
        }

        /// <summary>
        /// The tool events OnToolAddBlock, OnToolChangeBlockRegion, OnToolDeleteBlocks and
        /// OnToolChangeTable each have their own accessor pair.
        /// </summary>
        event IZoomViewerEvents_OnToolAddBlockEventHandler IZoomViewerEvents_Event.OnToolAddBlock
        {
            add { add_OnToolAddBlock(value); }
            remove { remove_OnToolAddBlock(value); }
        }

        event IZoomViewerEvents_OnToolChangeBlockRegionEventHandler IZoomViewerEvents_Event.OnToolChangeBlockRegion
        {
            add { add_OnToolChangeBlockRegion(value); }
            remove { remove_OnToolChangeBlockRegion(value); }
        }

        event IZoomViewerEvents_OnToolDeleteBlocksEventHandler IZoomViewerEvents_Event.OnToolDeleteBlocks
        {
            add { add_OnToolDeleteBlocks(value); }
            remove { remove_OnToolDeleteBlocks(value); }
        }

        event IZoomViewerEvents_OnToolChangeTableEventHandler IZoomViewerEvents_Event.OnToolChangeTable
        {
            add { add_OnToolChangeTable(value); }
            remove { remove_OnToolChangeTable(value); }
        }

        /// <summary>
        /// OnProgress follows the same pattern: nothing is stored in this accessor.
        /// </summary>
        event IZoomViewerEvents_OnProgressEventHandler IZoomViewerEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        event IZoomViewerEvents_OnAfterDblClickEventHandler IZoomViewerEvents_Event.OnAfterDblClick
        {
            add { add_OnAfterDblClick(value); }
            remove { remove_OnAfterDblClick(value); }
        }

        event IZoomViewerEvents_OnSelectToolEventHandler IZoomViewerEvents_Event.OnSelectTool
        {
            add { add_OnSelectTool(value); }
            remove { remove_OnSelectTool(value); }
        }

        event IZoomViewerEvents_OnActivePageChangedEventHandler IZoomViewerEvents_Event.OnActivePageChanged
        {
            add { add_OnActivePageChanged(value); }
            remove { remove_OnActivePageChanged(value); }
        }

        event IZoomViewerEvents_OnActivePageChangingEventHandler IZoomViewerEvents_Event.OnActivePageChanging
        {
            // OnActivePageChanging forwards to its own pair, which is separate from
            // OnActivePageChanged above.
            add { add_OnActivePageChanging(value); }
            remove { remove_OnActivePageChanging(value); }
        }

        /// <summary>
        /// OnLocked closes the event list, as in the first provider.
        /// </summary>
        event IZoomViewerEvents_OnLockedEventHandler IZoomViewerEvents_Event.OnLocked
        {
            add { add_OnLocked(value); }
            remove { remove_OnLocked(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~IZoomViewerEvents_EventProvider()
        {
            // This provider locks its own instance, a different object from the first provider's,
            // so the two teardowns never wait on each other's monitor.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    // The helpers are walked in list order, and the cookie each one holds is
                    // unadvised.
                    foreach (IZoomViewerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // A failure here leaves the rest of the sinks advised and the connection
                        // point held, just as in the first provider.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // The release comes only after every Unadvise has returned.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Once the field is null, a repeat call skips the whole block.
                    m_ConnectionPoint = null;
                    // The helper list is cleared together with the connection point, so both
                    // fields end up null after a successful pass.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
