// The halves of the ImageViewer event providers that their own files don't hold: the events of
// their *_Event interfaces joined to their add_/remove_ methods, and the finalizing code Dispose runs.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class DIImageViewerEvents_EventProvider
    {
        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~DIImageViewerEvents_EventProvider()
        {
            // Locking the provider instance keeps this teardown from interleaving with any other
            // code that locks the same object, so the connection point and the helper list are not
            // read while such code is changing them.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    // Helpers are visited in list order; an empty list skips straight to the
                    // release, so a provider with no handlers attached still gives up its
                    // connection point.
                    foreach (DIImageViewerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // The cookie stored on each helper is what identifies that helper's
                        // connection to Unadvise; the helper object itself is not passed.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // Release comes after the loop because every Unadvise call goes through this
                    // same wrapper; ReleaseComObject decrements the runtime callable wrapper's
                    // reference count, and once that reaches zero the wrapper can no longer be
                    // used to call the object.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Clearing the field makes the null check above fail on any later run, so the
                    // teardown happens at most once per instance and never touches the released
                    // wrapper again.
                    m_ConnectionPoint = null;
                    // Dropping the list drops the references it held to the helpers, so they can
                    // be collected; it is cleared together with the connection point so both
                    // fields end up empty at the same moment.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class IImageViewerEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: OnSplitImages is reachable only through an
        /// IImageViewerEvents_Event reference, and subscribing or unsubscribing hands the same
        /// delegate straight to add_OnSplitImages or remove_OnSplitImages, which do the actual
        /// work.
        /// </summary>
        event IImageViewerEvents_OnSplitImagesEventHandler IImageViewerEvents_Event.OnSplitImages
        {
            add { add_OnSplitImages(value); }
            remove { remove_OnSplitImages(value); }
        }

        event IImageViewerEvents_OnCorrectPerspectiveEventHandler IImageViewerEvents_Event.OnCorrectPerspective
        {
            add { add_OnCorrectPerspective(value); }
            remove { remove_OnCorrectPerspective(value); }
        }

        event IImageViewerEvents_OnLockedEventHandler IImageViewerEvents_Event.OnLocked
        {
            add { add_OnLocked(value); }
            remove { remove_OnLocked(value); }
        }

        /// <summary>
        /// From here through OnScroll the handler types are IInputEvents_* delegates rather than
        /// IImageViewerEvents_* ones; each must be exactly the type IImageViewerEvents_Event
        /// declares for that event, or the explicit implementation will not compile.
        /// </summary>
        event IInputEvents_OnKeyDownEventHandler IImageViewerEvents_Event.OnKeyDown
        {
            add { add_OnKeyDown(value); }
            // Removing a handler that was never added is passed to remove_OnKeyDown just the same;
            // this accessor does no filtering of its own.
            remove { remove_OnKeyDown(value); }
        }

        event IInputEvents_OnKeyUpEventHandler IImageViewerEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event IInputEvents_OnCharEventHandler IImageViewerEvents_Event.OnChar
        {
            add { add_OnChar(value); }
            remove { remove_OnChar(value); }
        }

        event IInputEvents_OnMouseButtonDownEventHandler IImageViewerEvents_Event.OnMouseButtonDown
        {
            add { add_OnMouseButtonDown(value); }
            remove { remove_OnMouseButtonDown(value); }
        }

        event IInputEvents_OnMouseButtonUpEventHandler IImageViewerEvents_Event.OnMouseButtonUp
        {
            add { add_OnMouseButtonUp(value); }
            remove { remove_OnMouseButtonUp(value); }
        }

        event IInputEvents_OnMouseDoubleClickEventHandler IImageViewerEvents_Event.OnMouseDoubleClick
        {
            add { add_OnMouseDoubleClick(value); }
            remove { remove_OnMouseDoubleClick(value); }
        }

        event IInputEvents_OnMouseMoveEventHandler IImageViewerEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event IInputEvents_OnMouseWheelEventHandler IImageViewerEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        /// <summary>
        /// OnScroll is the last of the IInputEvents_* group; from OnScale on, the handler types
        /// return to the IImageViewerEvents_* family.
        /// </summary>
        event IInputEvents_OnScrollEventHandler IImageViewerEvents_Event.OnScroll
        {
            add { add_OnScroll(value); }
            remove { remove_OnScroll(value); }
        }

        event IImageViewerEvents_OnScaleEventHandler IImageViewerEvents_Event.OnScale
        {
            add { add_OnScale(value); }
            remove { remove_OnScale(value); }
        }

        event IImageViewerEvents_OnDrawEventHandler IImageViewerEvents_Event.OnDraw
        {
            add { add_OnDraw(value); }
            remove { remove_OnDraw(value); }
        }

        event IImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler IImageViewerEvents_Event.OnVisibleDocumentAreaChange
        {
            add { add_OnVisibleDocumentAreaChange(value); }
            remove { remove_OnVisibleDocumentAreaChange(value); }
        }

        event IImageViewerEvents_OnRecognizePageEventHandler IImageViewerEvents_Event.OnRecognizePage
        {
            add { add_OnRecognizePage(value); }
            remove { remove_OnRecognizePage(value); }
        }

        event IImageViewerEvents_OnRecognizeBlocksEventHandler IImageViewerEvents_Event.OnRecognizeBlocks
        {
            add { add_OnRecognizeBlocks(value); }
            remove { remove_OnRecognizeBlocks(value); }
        }

        event IImageViewerEvents_OnAnalyzePageEventHandler IImageViewerEvents_Event.OnAnalyzePage
        {
            add { add_OnAnalyzePage(value); }
            remove { remove_OnAnalyzePage(value); }
        }

        event IImageViewerEvents_OnAnalyzeRegionEventHandler IImageViewerEvents_Event.OnAnalyzeRegion
        {
            add { add_OnAnalyzeRegion(value); }
            remove { remove_OnAnalyzeRegion(value); }
        }

        event IImageViewerEvents_OnAnalyzeTableEventHandler IImageViewerEvents_Event.OnAnalyzeTable
        {
            add { add_OnAnalyzeTable(value); }
            remove { remove_OnAnalyzeTable(value); }
        }

        event IImageViewerEvents_OnBlockSelectionChangedEventHandler IImageViewerEvents_Event.OnBlockSelectionChanged
        {
            add { add_OnBlockSelectionChanged(value); }
            remove { remove_OnBlockSelectionChanged(value); }
        }

        event IImageViewerEvents_OnTableCellsSelectedEventHandler IImageViewerEvents_Event.OnTableCellsSelected
        {
            add { add_OnTableCellsSelected(value); }
            remove { remove_OnTableCellsSelected(value); }
        }

        event IImageViewerEvents_OnToolAddBlockEventHandler IImageViewerEvents_Event.OnToolAddBlock
        {
            add { add_OnToolAddBlock(value); }
            remove { remove_OnToolAddBlock(value); }
        }

        event IImageViewerEvents_OnToolChangeBlockRegionEventHandler IImageViewerEvents_Event.OnToolChangeBlockRegion
        {
            add { add_OnToolChangeBlockRegion(value); }
            remove { remove_OnToolChangeBlockRegion(value); }
        }

        event IImageViewerEvents_OnToolDeleteBlocksEventHandler IImageViewerEvents_Event.OnToolDeleteBlocks
        {
            add { add_OnToolDeleteBlocks(value); }
            remove { remove_OnToolDeleteBlocks(value); }
        }

        event IImageViewerEvents_OnToolChangeTableEventHandler IImageViewerEvents_Event.OnToolChangeTable
        {
            add { add_OnToolChangeTable(value); }
            remove { remove_OnToolChangeTable(value); }
        }

        event IImageViewerEvents_OnToolEraseRectEventHandler IImageViewerEvents_Event.OnToolEraseRect
        {
            add { add_OnToolEraseRect(value); }
            remove { remove_OnToolEraseRect(value); }
        }

        /// <summary>
        /// OnActivePageChanged and OnActivePageChanging have separate handler types and separate
        /// add_/remove_ pairs, so subscribing to one does not subscribe to the other.
        /// </summary>
        event IImageViewerEvents_OnActivePageChangedEventHandler IImageViewerEvents_Event.OnActivePageChanged
        {
            add { add_OnActivePageChanged(value); }
            remove { remove_OnActivePageChanged(value); }
        }

        event IImageViewerEvents_OnActivePageChangingEventHandler IImageViewerEvents_Event.OnActivePageChanging
        {
            add { add_OnActivePageChanging(value); }
            remove { remove_OnActivePageChanging(value); }
        }

        event IImageViewerEvents_OnProgressEventHandler IImageViewerEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        event IImageViewerEvents_OnAfterDblClickEventHandler IImageViewerEvents_Event.OnAfterDblClick
        {
            add { add_OnAfterDblClick(value); }
            remove { remove_OnAfterDblClick(value); }
        }

        event IImageViewerEvents_OnSelectToolEventHandler IImageViewerEvents_Event.OnSelectTool
        {
            add { add_OnSelectTool(value); }
            remove { remove_OnSelectTool(value); }
        }

        event IImageViewerEvents_OnEditImagesEventHandler IImageViewerEvents_Event.OnEditImages
        {
            add { add_OnEditImages(value); }
            remove { remove_OnEditImages(value); }
        }

        event IImageViewerEvents_OnCorrectResolutionEventHandler IImageViewerEvents_Event.OnCorrectResolution
        {
            add { add_OnCorrectResolution(value); }
            remove { remove_OnCorrectResolution(value); }
        }

        /// <summary>
        /// OnCropImages is the last event forwarded here; any event added to
        /// IImageViewerEvents_Event needs a matching explicit accessor pair here and add_/remove_
        /// methods of the same name.
        /// </summary>
        event IImageViewerEvents_OnCropImagesEventHandler IImageViewerEvents_Event.OnCropImages
        {
            add { add_OnCropImages(value); }
            remove { remove_OnCropImages(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~IImageViewerEvents_EventProvider()
        {
            // Same teardown as the DIImageViewerEvents_EventProvider finalizer, guarded by this
            // provider's own instance lock.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    // Only IImageViewerEvents_SinkHelper entries are walked here; an empty list
                    // goes straight to releasing the connection point.
                    foreach (IImageViewerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each helper's cookie is handed back so its connection is detached before
                        // the wrapper it goes through is released below.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // Released after the loop, since the Unadvise calls above still need the
                    // wrapper alive.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Nulled so any later run of this finalizer skips the whole block.
                    m_ConnectionPoint = null;
                    // Cleared along with the connection point so the helpers can be collected and
                    // both fields stay empty together.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
