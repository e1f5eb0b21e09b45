/*
 * Receives image viewer and input notifications through the IImageViewerEvents interface and
 * forwards each one to a public delegate field of matching name, one field per notification.
 * Outside code fills in only the fields it cares about; each interface method checks its field
 * and, when it is null, returns without doing anything. Methods with a ref flag pass it to the
 * handler as an out argument, so an assigned handler decides the flag's value while an absent
 * handler leaves the caller's value as it came in. The constructor is internal, so instances come
 * only from code inside this assembly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace FineReaderVisualComponents
{
    /// <summary>
    /// FHidden marks the type as hidden in the exported type library, and ClassInterfaceType.None
    /// stops a class interface from being generated, so COM callers reach this object only through
    /// the interfaces it implements, here IImageViewerEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IImageViewerEvents_SinkHelper : IImageViewerEvents
    {
        /// <summary>
        /// Each public delegate field below is the target for the interface method of the same
        /// event name; a null field means that event is ignored. Outside code can replace or clear
        /// these fields, and the next call reads whatever is stored then.
        /// </summary>
        public IImageViewerEvents_OnSplitImagesEventHandler m_OnSplitImagesDelegate;
        public IImageViewerEvents_OnCorrectPerspectiveEventHandler m_OnCorrectPerspectiveDelegate;
        public IImageViewerEvents_OnLockedEventHandler m_OnLockedDelegate;
        public IInputEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IInputEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IInputEvents_OnCharEventHandler m_OnCharDelegate;
        public IInputEvents_OnMouseButtonDownEventHandler m_OnMouseButtonDownDelegate;
        public IInputEvents_OnMouseButtonUpEventHandler m_OnMouseButtonUpDelegate;
        public IInputEvents_OnMouseDoubleClickEventHandler m_OnMouseDoubleClickDelegate;
        public IInputEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IInputEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        public IInputEvents_OnScrollEventHandler m_OnScrollDelegate;
        public IImageViewerEvents_OnScaleEventHandler m_OnScaleDelegate;
        public IImageViewerEvents_OnDrawEventHandler m_OnDrawDelegate;
        public IImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler m_OnVisibleDocumentAreaChangeDelegate;
        public IImageViewerEvents_OnRecognizePageEventHandler m_OnRecognizePageDelegate;
        public IImageViewerEvents_OnRecognizeBlocksEventHandler m_OnRecognizeBlocksDelegate;
        public IImageViewerEvents_OnAnalyzePageEventHandler m_OnAnalyzePageDelegate;
        public IImageViewerEvents_OnAnalyzeRegionEventHandler m_OnAnalyzeRegionDelegate;
        public IImageViewerEvents_OnAnalyzeTableEventHandler m_OnAnalyzeTableDelegate;
        public IImageViewerEvents_OnBlockSelectionChangedEventHandler m_OnBlockSelectionChangedDelegate;
        public IImageViewerEvents_OnTableCellsSelectedEventHandler m_OnTableCellsSelectedDelegate;
        public IImageViewerEvents_OnToolAddBlockEventHandler m_OnToolAddBlockDelegate;
        public IImageViewerEvents_OnToolChangeBlockRegionEventHandler m_OnToolChangeBlockRegionDelegate;
        public IImageViewerEvents_OnToolDeleteBlocksEventHandler m_OnToolDeleteBlocksDelegate;
        public IImageViewerEvents_OnToolChangeTableEventHandler m_OnToolChangeTableDelegate;
        public IImageViewerEvents_OnToolEraseRectEventHandler m_OnToolEraseRectDelegate;
        public IImageViewerEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;
        public IImageViewerEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;
        public IImageViewerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IImageViewerEvents_OnAfterDblClickEventHandler m_OnAfterDblClickDelegate;
        public IImageViewerEvents_OnSelectToolEventHandler m_OnSelectToolDelegate;
        public IImageViewerEvents_OnEditImagesEventHandler m_OnEditImagesDelegate;
        public IImageViewerEvents_OnCorrectResolutionEventHandler m_OnCorrectResolutionDelegate;
        public IImageViewerEvents_OnCropImagesEventHandler m_OnCropImagesDelegate;
        /// <summary>
        /// Integer slot kept alongside the delegates; the constructor sets it to 0 and no method in
        /// this class reads or changes it afterward, so its meaning is set by whatever code assigns
        /// it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Result is handed to the handler as out, so the handler must assign it; if the delegate
        /// holds several handlers, each runs in turn and the value written last is what the caller
        /// sees.
        /// </summary>
        public void OnSplitImages(FREngine.LongsCollection IDs, FREngine.RegionsCollection Regions, ref bool Result)
        {
            if (m_OnSplitImagesDelegate != null)
            {
                // Because Result is passed as out, the handler cannot read the value the caller
                // supplied; it only writes the reply.
                m_OnSplitImagesDelegate(IDs, Regions, out Result);

                return;
            }
        }

        /// <summary>
        /// Forwards the image ID and four points unchanged in the order given; the handler's Result
        /// write replaces whatever the caller put in, while with no handler that value stays as it
        /// was.
        /// </summary>
        public void OnCorrectPerspective(int ImageID, FREngine.Point Point1, FREngine.Point Point2, FREngine.Point Point3, FREngine.Point Point4, ref bool Result)
        {
            if (m_OnCorrectPerspectiveDelegate != null)
            {
                m_OnCorrectPerspectiveDelegate(ImageID, Point1, Point2, Point3, Point4, out Result);

                return;
            }
        }

        /// <summary>
        /// Notification only: there is no reply flag, so nothing the handler does is reported back
        /// through this call.
        /// </summary>
        public void OnLocked(bool isLocked)
        {
            if (m_OnLockedDelegate != null)
            {
                m_OnLockedDelegate(isLocked);

                return;
            }
        }

        /// <summary>
        /// DefaultProcessing follows the same out rule as Result: a key handler sets it, and with
        /// no handler the caller keeps its own value, for example true stays true.
        /// </summary>
        public void OnKeyDown(int KeyCode, int Shift, int Repeat, ref bool DefaultProcessing)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(KeyCode, Shift, Repeat, out DefaultProcessing);

                return;
            }
        }

        public void OnKeyUp(int KeyCode, int Shift, int Repeat, ref bool DefaultProcessing)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(KeyCode, Shift, Repeat, out DefaultProcessing);

                return;
            }
        }

        /// <summary>
        /// KeyASCII, Shift and Repeat reach the handler as plain ints without any translation or
        /// range check in this method.
        /// </summary>
        public void OnChar(int KeyASCII, int Shift, int Repeat, ref bool DefaultProcessing)
        {
            if (m_OnCharDelegate != null)
            {
                m_OnCharDelegate(KeyASCII, Shift, Repeat, out DefaultProcessing);

                return;
            }
        }

        /// <summary>
        /// Mouse coordinates and the Shift value are passed through exactly as received; this
        /// method does no conversion between coordinate systems.
        /// </summary>
        public void OnMouseButtonDown(MouseButtonEnum Button, int Shift, int X, int Y)
        {
            if (m_OnMouseButtonDownDelegate != null)
            {
                m_OnMouseButtonDownDelegate(Button, Shift, X, Y);

                return;
            }
        }

        public void OnMouseButtonUp(MouseButtonEnum Button, int Shift, int X, int Y)
        {
            if (m_OnMouseButtonUpDelegate != null)
            {
                m_OnMouseButtonUpDelegate(Button, Shift, X, Y);

                return;
            }
        }

        public void OnMouseDoubleClick(int Shift, int X, int Y)
        {
            if (m_OnMouseDoubleClickDelegate != null)
            {
                m_OnMouseDoubleClickDelegate(Shift, X, Y);

                return;
            }
        }

        public void OnMouseMove(int Shift, int X, int Y)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(Shift, X, Y);

                return;
            }
        }

        /// <summary>
        /// YLines is forwarded before X and Y, matching the delegate's parameter order; since all
        /// four are int, swapping them would still compile and silently misroute the values.
        /// </summary>
        public void OnMouseWheel(int Shift, int YLines, int X, int Y)
        {
            if (m_OnMouseWheelDelegate != null)
            {
                m_OnMouseWheelDelegate(Shift, YLines, X, Y);

                return;
            }
        }

        /// <summary>
        /// Direction, X, Y and Step are all int, so the argument order in the call below is the
        /// only thing keeping each value in its intended parameter.
        /// </summary>
        public void OnScroll(int Direction, int X, int Y, int Step, ref bool Result)
        {
            if (m_OnScrollDelegate != null)
            {
                m_OnScrollDelegate(Direction, X, Y, Step, out Result);

                return;
            }
        }

        public void OnScale(int Direction, ref bool Result)
        {
            if (m_OnScaleDelegate != null)
            {
                m_OnScaleDelegate(Direction, out Result);

                return;
            }
        }

        /// <summary>
        /// Context arrives as an int and is handed on untouched; this class does not store it.
        /// </summary>
        public void OnDraw(int Context)
        {
            if (m_OnDrawDelegate != null)
            {
                m_OnDrawDelegate(Context);

                return;
            }
        }

        public void OnVisibleDocumentAreaChange(FREngine.FRRectangle VisibleDocumentArea)
        {
            if (m_OnVisibleDocumentAreaChangeDelegate != null)
            {
                m_OnVisibleDocumentAreaChangeDelegate(VisibleDocumentArea);

                return;
            }
        }

        /// <summary>
        /// Takes no input beyond the reply flag, so the handler decides Result from its own state.
        /// </summary>
        public void OnRecognizePage(ref bool Result)
        {
            if (m_OnRecognizePageDelegate != null)
            {
                m_OnRecognizePageDelegate(out Result);

                return;
            }
        }

        public void OnRecognizeBlocks(FREngine.LongsCollection IDs, ref bool Result)
        {
            if (m_OnRecognizeBlocksDelegate != null)
            {
                m_OnRecognizeBlocksDelegate(IDs, out Result);

                return;
            }
        }

        public void OnAnalyzePage(ref bool Result)
        {
            if (m_OnAnalyzePageDelegate != null)
            {
                m_OnAnalyzePageDelegate(out Result);

                return;
            }
        }

        public void OnAnalyzeRegion(FREngine.Region Region, ref bool Result)
        {
            if (m_OnAnalyzeRegionDelegate != null)
            {
                m_OnAnalyzeRegionDelegate(Region, out Result);

                return;
            }
        }

        public void OnAnalyzeTable(int TableID, ref bool Result)
        {
            if (m_OnAnalyzeTableDelegate != null)
            {
                m_OnAnalyzeTableDelegate(TableID, out Result);

                return;
            }
        }

        public void OnBlockSelectionChanged(int BlockID, bool IsSelected)
        {
            if (m_OnBlockSelectionChangedDelegate != null)
            {
                m_OnBlockSelectionChangedDelegate(BlockID, IsSelected);

                return;
            }
        }

        public void OnTableCellsSelected(int TableBlockID, FREngine.FRRectangle CellArea)
        {
            if (m_OnTableCellsSelectedDelegate != null)
            {
                m_OnTableCellsSelectedDelegate(TableBlockID, CellArea);

                return;
            }
        }

        /// <summary>
        /// NewBlockType and Rect go to the handler in the order received; when no handler is set
        /// the call returns with Result as the caller set it.
        /// </summary>
        public void OnToolAddBlock(FREngine.BlockTypeEnum NewBlockType, FREngine.FRRectangle Rect, ref bool Result)
        {
            if (m_OnToolAddBlockDelegate != null)
            {
                m_OnToolAddBlockDelegate(NewBlockType, Rect, out Result);

                return;
            }
        }

        public void OnToolChangeBlockRegion(FREngine.LongsCollection BlockIDs, FREngine.Region NewRegion, ref bool Result)
        {
            if (m_OnToolChangeBlockRegionDelegate != null)
            {
                m_OnToolChangeBlockRegionDelegate(BlockIDs, NewRegion, out Result);

                return;
            }
        }

        public void OnToolDeleteBlocks(FREngine.LongsCollection BlockIDs, ref bool Result)
        {
            if (m_OnToolDeleteBlocksDelegate != null)
            {
                m_OnToolDeleteBlocksDelegate(BlockIDs, out Result);

                return;
            }
        }

        /// <summary>
        /// TryStreamTable and Step are two bool arguments in a row; keeping their order identical
        /// to the delegate's signature matters because exchanging them would still compile.
        /// </summary>
        public void OnToolChangeTable(int TableBlockID, int CornerIndex, bool TryStreamTable, bool Step, ref bool Result)
        {
            if (m_OnToolChangeTableDelegate != null)
            {
                m_OnToolChangeTableDelegate(TableBlockID, CornerIndex, TryStreamTable, Step, out Result);

                return;
            }
        }

        public void OnToolEraseRect(FREngine.FRRectangle Rect, int eraseTypeFlags, ref bool Result)
        {
            if (m_OnToolEraseRectDelegate != null)
            {
                m_OnToolEraseRectDelegate(Rect, eraseTypeFlags, out Result);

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

        /// <summary>
        /// Cancel is written by the handler as an out argument; when no handler is set, the
        /// caller's Cancel value passes back unchanged, so the caller's starting value is the
        /// default outcome.
        /// </summary>
        public void OnActivePageChanging(FREngine.FRPage Page, ref bool Cancel)
        {
            if (m_OnActivePageChangingDelegate != null)
            {
                m_OnActivePageChangingDelegate(Page, out Cancel);

                return;
            }
        }

        /// <summary>
        /// Same Cancel rule as OnActivePageChanging: Progress goes to the handler as received and
        /// only the handler can change Cancel.
        /// </summary>
        public void OnProgress(int Progress, ref bool Cancel)
        {
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(Progress, out Cancel);

                return;
            }
        }

        public void OnAfterDblClick(int Shift, int X, int Y)
        {
            if (m_OnAfterDblClickDelegate != null)
            {
                m_OnAfterDblClickDelegate(Shift, X, Y);

                return;
            }
        }

        public void OnSelectTool(BoxEditorToolEnum Tool)
        {
            if (m_OnSelectToolDelegate != null)
            {
                m_OnSelectToolDelegate(Tool);

                return;
            }
        }

        /// <summary>
        /// Operation is the MenuItemEnum value from the caller, passed on without a range check;
        /// Result follows the out rule used throughout.
        /// </summary>
        public void OnEditImages(FREngine.LongsCollection IDs, MenuItemEnum Operation, ref bool Result)
        {
            if (m_OnEditImagesDelegate != null)
            {
                m_OnEditImagesDelegate(IDs, Operation, out Result);

                return;
            }
        }

        /// <summary>
        /// dpi is forwarded as given, including zero or negative values, since nothing here
        /// validates it.
        /// </summary>
        public void OnCorrectResolution(FREngine.LongsCollection IDs, int dpi, ref bool Result)
        {
            if (m_OnCorrectResolutionDelegate != null)
            {
                m_OnCorrectResolutionDelegate(IDs, dpi, out Result);

                return;
            }
        }

        public void OnCropImages(FREngine.LongsCollection IDs, FREngine.FRRectangle Rect, ref bool Result)
        {
            if (m_OnCropImagesDelegate != null)
            {
                m_OnCropImagesDelegate(IDs, Rect, out Result);

                return;
            }
        }

        /// <summary>
        /// Internal constructor: code outside this assembly cannot create a sink, only receive one
        /// built here.
        /// </summary>
        internal IImageViewerEvents_SinkHelper()
        {
            // Every assignment in this body repeats the value the runtime already gives fields,
            // zero for the int and null for each delegate, so a new sink forwards nothing until
            // outside code assigns a handler.
            m_dwCookie = 0;
            m_OnSplitImagesDelegate = null;
            m_OnCorrectPerspectiveDelegate = null;
            m_OnLockedDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnCharDelegate = null;
            m_OnMouseButtonDownDelegate = null;
            m_OnMouseButtonUpDelegate = null;
            m_OnMouseDoubleClickDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseWheelDelegate = null;
            m_OnScrollDelegate = null;
            m_OnScaleDelegate = null;
            m_OnDrawDelegate = null;
            m_OnVisibleDocumentAreaChangeDelegate = null;
            m_OnRecognizePageDelegate = null;
            m_OnRecognizeBlocksDelegate = null;
            m_OnAnalyzePageDelegate = null;
            m_OnAnalyzeRegionDelegate = null;
            m_OnAnalyzeTableDelegate = null;
            m_OnBlockSelectionChangedDelegate = null;
            m_OnTableCellsSelectedDelegate = null;
            m_OnToolAddBlockDelegate = null;
            m_OnToolChangeBlockRegionDelegate = null;
            m_OnToolDeleteBlocksDelegate = null;
            m_OnToolChangeTableDelegate = null;
            m_OnToolEraseRectDelegate = null;
            m_OnActivePageChangedDelegate = null;
            m_OnActivePageChangingDelegate = null;
            m_OnProgressDelegate = null;
            m_OnAfterDblClickDelegate = null;
            m_OnSelectToolDelegate = null;
            m_OnEditImagesDelegate = null;
            m_OnCorrectResolutionDelegate = null;
            m_OnCropImagesDelegate = null;
        }
    }
}
