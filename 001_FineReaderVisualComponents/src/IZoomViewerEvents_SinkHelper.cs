#pragma warning disable 1591

namespace FineReaderVisualComponents
{
    /// <summary>
    /// FHidden hides this type when a type library is exported, and ClassInterfaceType.None stops a
    /// class interface from being generated, so COM reaches the object only through the
    /// IZoomViewerEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZoomViewerEvents_SinkHelper : IZoomViewerEvents
    {
        
        /// <summary>
        /// Each m_On...Delegate field holds the handler for exactly one callback, and null means no
        /// subscriber. The fields are public, so whoever owns the helper assigns them directly
        /// rather than through C# events.
        /// </summary>
        public IInputEvents_OnKeyDownEventHandler_2 m_OnKeyDownDelegate;
        
        public IInputEvents_OnKeyUpEventHandler_2 m_OnKeyUpDelegate;
        
        public IInputEvents_OnCharEventHandler_2 m_OnCharDelegate;
        
        public IInputEvents_OnMouseButtonDownEventHandler_2 m_OnMouseButtonDownDelegate;
        
        public IInputEvents_OnMouseButtonUpEventHandler_2 m_OnMouseButtonUpDelegate;
        
        public IInputEvents_OnMouseDoubleClickEventHandler_2 m_OnMouseDoubleClickDelegate;
        
        public IInputEvents_OnMouseMoveEventHandler_2 m_OnMouseMoveDelegate;
        
        public IInputEvents_OnMouseWheelEventHandler_2 m_OnMouseWheelDelegate;
        
        public IInputEvents_OnScrollEventHandler_2 m_OnScrollDelegate;
        
        public IZoomViewerEvents_OnScaleEventHandler m_OnScaleDelegate;
        
        public IZoomViewerEvents_OnDrawEventHandler m_OnDrawDelegate;
        
        public IZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler m_OnVisibleDocumentAreaChangeDelegate;
        
        public IZoomViewerEvents_OnRecognizePageEventHandler m_OnRecognizePageDelegate;
        
        public IZoomViewerEvents_OnRecognizeBlocksEventHandler m_OnRecognizeBlocksDelegate;
        
        public IZoomViewerEvents_OnAnalyzePageEventHandler m_OnAnalyzePageDelegate;
        
        public IZoomViewerEvents_OnAnalyzeRegionEventHandler m_OnAnalyzeRegionDelegate;
        
        public IZoomViewerEvents_OnAnalyzeTableEventHandler m_OnAnalyzeTableDelegate;
        
        public IZoomViewerEvents_OnBlockSelectionChangedEventHandler m_OnBlockSelectionChangedDelegate;
        
        public IZoomViewerEvents_OnTableCellsSelectedEventHandler m_OnTableCellsSelectedDelegate;
        
        public IZoomViewerEvents_OnToolAddBlockEventHandler m_OnToolAddBlockDelegate;
        
        public IZoomViewerEvents_OnToolChangeBlockRegionEventHandler m_OnToolChangeBlockRegionDelegate;
        
        public IZoomViewerEvents_OnToolDeleteBlocksEventHandler m_OnToolDeleteBlocksDelegate;
        
        public IZoomViewerEvents_OnToolChangeTableEventHandler m_OnToolChangeTableDelegate;
        
        public IZoomViewerEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public IZoomViewerEvents_OnAfterDblClickEventHandler m_OnAfterDblClickDelegate;
        
        public IZoomViewerEvents_OnSelectToolEventHandler m_OnSelectToolDelegate;
        
        public IZoomViewerEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;
        
        public IZoomViewerEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;
        
        public IZoomViewerEvents_OnLockedEventHandler m_OnLockedDelegate;

        /// <summary>
        /// IZoomViewerEvents_EventProvider advises this helper and keeps the cookie Advise returns
        /// here, for its remove to hand to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref flag is passed to the delegate as out. The handler therefore must assign it, and
        /// its value, not the one the viewer passed in, goes back. With no handler the flag keeps
        /// the caller's value unchanged.
        /// </summary>
        public void OnKeyDown(int key, int scanCode, int state, ref bool processed)
        {
            if ((this.m_OnKeyDownDelegate != null))
            {
                // If a combined delegate is stored here, every handler runs in order and writes
                // the same variable, so only the last handler's processed value reaches the
                // viewer.
                this.m_OnKeyDownDelegate(key, scanCode, state, out processed);
            }
        }
        
        public void OnKeyUp(int key, int scanCode, int state, ref bool processed)
        {
            if ((this.m_OnKeyUpDelegate != null))
            {
                this.m_OnKeyUpDelegate(key, scanCode, state, out processed);
            }
        }
        
        public void OnChar(int c, int scanCode, int state, ref bool processed)
        {
            if ((this.m_OnCharDelegate != null))
            {
                this.m_OnCharDelegate(c, scanCode, state, out processed);
            }
        }
        
        /// <summary>
        /// Mouse callbacks return nothing to the viewer. The button, its state and the x and y
        /// coordinates are forwarded untouched, with no conversion of coordinates.
        /// </summary>
        public void OnMouseButtonDown(MouseButtonEnum button, int buttonState, int x, int y)
        {
            if ((this.m_OnMouseButtonDownDelegate != null))
            {
                this.m_OnMouseButtonDownDelegate(button, buttonState, x, y);
            }
        }
        
        public void OnMouseButtonUp(MouseButtonEnum button, int buttonState, int x, int y)
        {
            if ((this.m_OnMouseButtonUpDelegate != null))
            {
                this.m_OnMouseButtonUpDelegate(button, buttonState, x, y);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as OnAfterDblClick further down. The two are separate callbacks
        /// with separate delegate fields, so a handler set on one does not receive the other.
        /// </summary>
        public void OnMouseDoubleClick(int buttonState, int x, int y)
        {
            if ((this.m_OnMouseDoubleClickDelegate != null))
            {
                this.m_OnMouseDoubleClickDelegate(buttonState, x, y);
            }
        }
        
        public void OnMouseMove(int buttonState, int x, int y)
        {
            if ((this.m_OnMouseMoveDelegate != null))
            {
                this.m_OnMouseMoveDelegate(buttonState, x, y);
            }
        }
        
        /// <summary>
        /// wheelDelta is forwarded as given, with no scaling or sign change.
        /// </summary>
        public void OnMouseWheel(int buttonState, int wheelDelta, int x, int y)
        {
            if ((this.m_OnMouseWheelDelegate != null))
            {
                this.m_OnMouseWheelDelegate(buttonState, wheelDelta, x, y);
            }
        }
        
        /// <summary>
        /// Both positions are forwarded beside only a horizontal visible range, as the interface
        /// signature defines. processed follows the same ref-to-out handoff as the key callbacks.
        /// </summary>
        public void OnScroll(int horzPosition, int vertPosition, int visibleHorzMin, int visibleHorzMax, 
                ref bool processed)
        {
            if ((this.m_OnScrollDelegate != null))
            {
                this.m_OnScrollDelegate(horzPosition, vertPosition, visibleHorzMin, visibleHorzMax, out processed);
            }
        }
        
        /// <summary>
        /// scale is passed through without checking its range. processed uses the ref-to-out
        /// handoff, so a handler must set it before returning.
        /// </summary>
        public void OnScale(int scale, ref bool processed)
        {
            if ((this.m_OnScaleDelegate != null))
            {
                this.m_OnScaleDelegate(scale, out processed);
            }
        }
        
        /// <summary>
        /// context is a plain int passed straight through. The helper draws nothing itself.
        /// </summary>
        public void OnDraw(int context)
        {
            if ((this.m_OnDrawDelegate != null))
            {
                this.m_OnDrawDelegate(context);
            }
        }
        
        /// <summary>
        /// The engine rectangle is passed on as the same reference the viewer supplied.
        /// </summary>
        public void OnVisibleDocumentAreaChange(FREngine.FRRectangle newRect)
        {
            if ((this.m_OnVisibleDocumentAreaChangeDelegate != null))
            {
                this.m_OnVisibleDocumentAreaChangeDelegate(newRect);
            }
        }
        
        /// <summary>
        /// The recognize and analyze callbacks carry an out flag and, where present, the engine
        /// objects that name the target: block indices, a region, or a table's block index. Those
        /// objects go to the handler as the same references.
        /// </summary>
        public void OnRecognizePage(ref bool processed)
        {
            if ((this.m_OnRecognizePageDelegate != null))
            {
                this.m_OnRecognizePageDelegate(out processed);
            }
        }
        
        public void OnRecognizeBlocks(FREngine.LongsCollection blockIndices, ref bool processed)
        {
            if ((this.m_OnRecognizeBlocksDelegate != null))
            {
                this.m_OnRecognizeBlocksDelegate(blockIndices, out processed);
            }
        }
        
        public void OnAnalyzePage(ref bool processed)
        {
            if ((this.m_OnAnalyzePageDelegate != null))
            {
                this.m_OnAnalyzePageDelegate(out processed);
            }
        }
        
        public void OnAnalyzeRegion(FREngine.Region regionToAnalyze, ref bool processed)
        {
            if ((this.m_OnAnalyzeRegionDelegate != null))
            {
                this.m_OnAnalyzeRegionDelegate(regionToAnalyze, out processed);
            }
        }
        
        public void OnAnalyzeTable(int blockIndex, ref bool processed)
        {
            if ((this.m_OnAnalyzeTableDelegate != null))
            {
                this.m_OnAnalyzeTableDelegate(blockIndex, out processed);
            }
        }
        
        /// <summary>
        /// Selection callbacks only report state. They have no ref flag, so a handler cannot send
        /// an answer back.
        /// </summary>
        public void OnBlockSelectionChanged(int blockIndex, bool isSelected)
        {
            if ((this.m_OnBlockSelectionChangedDelegate != null))
            {
                this.m_OnBlockSelectionChangedDelegate(blockIndex, isSelected);
            }
        }
        
        public void OnTableCellsSelected(int blockIndex, FREngine.FRRectangle selectionRectangle)
        {
            if ((this.m_OnTableCellsSelectedDelegate != null))
            {
                this.m_OnTableCellsSelectedDelegate(blockIndex, selectionRectangle);
            }
        }
        
        /// <summary>
        /// Tool callbacks carry the parameters of a block or table edit: a block type and
        /// rectangle, a new region for listed blocks, blocks to delete, or a table change. Each
        /// lets the handler reply through processed.
        /// </summary>
        public void OnToolAddBlock(FREngine.BlockTypeEnum blockType, FREngine.FRRectangle newBlockRect, 
                ref bool processed)
        {
            if ((this.m_OnToolAddBlockDelegate != null))
            {
                this.m_OnToolAddBlockDelegate(blockType, newBlockRect, out processed);
            }
        }
        
        public void OnToolChangeBlockRegion(FREngine.LongsCollection blockIndices, FREngine.Region newRegion, 
                ref bool processed)
        {
            if ((this.m_OnToolChangeBlockRegionDelegate != null))
            {
                this.m_OnToolChangeBlockRegionDelegate(blockIndices, newRegion, out processed);
            }
        }
        
        public void OnToolDeleteBlocks(FREngine.LongsCollection blockIndices, ref bool processed)
        {
            if ((this.m_OnToolDeleteBlocksDelegate != null))
            {
                this.m_OnToolDeleteBlocksDelegate(blockIndices, out processed);
            }
        }
        
        /// <summary>
        /// whatToDo, checkTables and allowSelection are forwarded unchanged, and this helper gives
        /// whatToDo no meaning of its own.
        /// </summary>
        public void OnToolChangeTable(int blockIndex, int whatToDo, bool checkTables, bool allowSelection, 
                ref bool processed)
        {
            if ((this.m_OnToolChangeTableDelegate != null))
            {
                this.m_OnToolChangeTableDelegate(blockIndex, whatToDo, checkTables, allowSelection, out processed);
            }
        }
        
        /// <summary>
        /// Here the ref flag is named cancel rather than processed, but the handoff is the same.
        /// The handler must assign it, and with no handler the viewer's own value stays.
        /// </summary>
        public void OnProgress(int percent, ref bool cancel)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                this.m_OnProgressDelegate(percent, out cancel);
            }
        }
        
        public void OnAfterDblClick(int buttonState, int x, int y)
        {
            if ((this.m_OnAfterDblClickDelegate != null))
            {
                this.m_OnAfterDblClickDelegate(buttonState, x, y);
            }
        }
        
        public void OnSelectTool(BoxEditorToolEnum selectedTool)
        {
            if ((this.m_OnSelectToolDelegate != null))
            {
                this.m_OnSelectToolDelegate(selectedTool);
            }
        }
        
        public void OnActivePageChanged(FREngine.FRPage newActivePage)
        {
            if ((this.m_OnActivePageChangedDelegate != null))
            {
                this.m_OnActivePageChangedDelegate(newActivePage);
            }
        }
        
        /// <summary>
        /// Unlike OnActivePageChanged, this callback hands the handler a cancel flag to assign
        /// along with the incoming page.
        /// </summary>
        public void OnActivePageChanging(FREngine.FRPage newActivePage, ref bool cancel)
        {
            if ((this.m_OnActivePageChangingDelegate != null))
            {
                this.m_OnActivePageChangingDelegate(newActivePage, out cancel);
            }
        }
        
        /// <summary>
        /// locked is forwarded as a plain bool with no answer returned.
        /// </summary>
        public void OnLocked(bool locked)
        {
            if ((this.m_OnLockedDelegate != null))
            {
                this.m_OnLockedDelegate(locked);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. Each assignment restates
        /// the default the runtime already gives fields, so the cookie starts at 0 and every
        /// handler starts as null until the owner sets it.
        /// </summary>
        internal IZoomViewerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnCharDelegate = null;
            this.m_OnMouseButtonDownDelegate = null;
            this.m_OnMouseButtonUpDelegate = null;
            this.m_OnMouseDoubleClickDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseWheelDelegate = null;
            this.m_OnScrollDelegate = null;
            this.m_OnScaleDelegate = null;
            this.m_OnDrawDelegate = null;
            this.m_OnVisibleDocumentAreaChangeDelegate = null;
            this.m_OnRecognizePageDelegate = null;
            this.m_OnRecognizeBlocksDelegate = null;
            this.m_OnAnalyzePageDelegate = null;
            this.m_OnAnalyzeRegionDelegate = null;
            this.m_OnAnalyzeTableDelegate = null;
            this.m_OnBlockSelectionChangedDelegate = null;
            this.m_OnTableCellsSelectedDelegate = null;
            this.m_OnToolAddBlockDelegate = null;
            this.m_OnToolChangeBlockRegionDelegate = null;
            this.m_OnToolDeleteBlocksDelegate = null;
            this.m_OnToolChangeTableDelegate = null;
            this.m_OnProgressDelegate = null;
            this.m_OnAfterDblClickDelegate = null;
            this.m_OnSelectToolDelegate = null;
            this.m_OnActivePageChangedDelegate = null;
            this.m_OnActivePageChangingDelegate = null;
            this.m_OnLockedDelegate = null;
        }
    }
}

#pragma warning restore 1591
