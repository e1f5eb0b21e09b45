#pragma warning disable 1591

namespace FineReaderVisualComponents
{
    
    internal sealed partial class DIComponentSynchronizerEvents_EventProvider : DIComponentSynchronizerEvents_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// This runs under the caller's lock and replaces the helper list with a new empty one. It
        /// must run only while no helpers are held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The byte array gives the IID of the event interface whose connection point is
            // requested from the container. The array order follows the Guid(byte[]) constructor
            // layout.
            System.Guid tmpIID = new System.Guid(new byte[16] {101, 52, 106, 161, 187, 180, 241, 78, 138, 120, 118, 91, 154, 108, 82, 120});
            // The returned connection point is stored without a null check, so a container that
            // lacks this interface shows up as a failure at Advise.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnSynchronizationOver(DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler handler)
        {
            // Add and remove both lock this instance, so Init, the list and the connection point
            // change together. Outside code that locks the same provider shares that lock.
            lock(this)
            {
                // The connection point is looked up lazily on the first add and again after the
                // last remove has released it.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DIComponentSynchronizerEvents_SinkHelper tmpSinkHelper = new DIComponentSynchronizerEvents_SinkHelper();
                int tmpCookie = 0;
                // Each add makes its own sink and its own connection, so one handler per add gets
                // its own callback from the source. The cookie is the only key Unadvise accepts,
                // so it must be stored on the helper that owns it.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSynchronizationOverDelegate = handler;
                // The helper is added to the list only after Advise succeeds. If Advise throws,
                // nothing is stored, but Init's work stays in place.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        public void remove_OnSynchronizationOver(DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler handler)
        {
            lock(this)
            {
                // The list is null before the first add and after the last remove, so a remove in
                // either state does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    // Only the first helper whose delegate equals the handler is removed. A
                    // handler added twice needs two removes, and a handler never added leaves
                    // everything as it was.
                    for (
                    ; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)
                    )
                    {
                        DIComponentSynchronizerEvents_SinkHelper tmpSink = ((DIComponentSynchronizerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Delegate equality compares the target and method, so an equal delegate
                        // built elsewhere also matches. A null handler matches nothing, because
                        // Equals(null) is false for a non-null delegate.
                        if (((tmpSink.m_OnSynchronizationOverDelegate != null) 
                                    && tmpSink.m_OnSynchronizationOverDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise, so if Unadvise throws,
                            // the sink is no longer tracked and its cookie cannot be revoked by a
                            // later call.
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // tmpCount was read before RemoveAt, so 1 means the last helper has
                            // just gone. The connection point is then released and both fields
                            // nulled, and the next add calls Init again.
                            if ((tmpCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The container is cast at construction, so an object that is not an
        /// IConnectionPointContainer fails here rather than at the first subscription.
        /// </summary>
        public DIComponentSynchronizerEvents_EventProvider(object container) : 
                base()
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// GC.SuppressFinalize comes after the Finalize call so the runtime does not run the same
        /// cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IDocumentIndexerEvents_SinkHelper : IDocumentIndexerEvents
    {
        
        /// <summary>
        /// A helper from the provider holds exactly one delegate. The provider finds the helper by
        /// comparing this field.
        /// </summary>
        public IDocumentIndexerEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Holds the Advise cookie that remove hands to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The call from the source is dropped silently when no delegate is set, so a helper whose
        /// delegate was cleared still answers without error.
        /// </summary>
        public void OnClick(string fileName)
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate(fileName);
            }
        }
        
        internal IDocumentIndexerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClickDelegate = null;
        }
    }
    
    internal sealed partial class IDocumentIndexerEvents_EventProvider : IDocumentIndexerEvents_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // This IID selects the document indexer's event interface from the container's
            // connection points.
            System.Guid tmpIID = new System.Guid(new byte[16] {180, 251, 27, 54, 82, 236, 94, 65, 148, 147, 15, 186, 40, 215, 31, 129});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnClick(IDocumentIndexerEvents_OnClickEventHandler handler)
        {
            lock(this)
            {
                // The lookup happens on the first add after construction or after the last remove.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IDocumentIndexerEvents_SinkHelper tmpSinkHelper = new IDocumentIndexerEvents_SinkHelper();
                int tmpCookie = 0;
                // Each handler gets its own sink object and cookie, and the cookie is required to
                // end that connection on remove.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        public void remove_OnClick(IDocumentIndexerEvents_OnClickEventHandler handler)
        {
            lock(this)
            {
                // A remove with no active subscriptions is a no-op, not an error.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)
                    )
                    {
                        IDocumentIndexerEvents_SinkHelper tmpSink = ((IDocumentIndexerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Only the first equal delegate is removed on each call, which matches the
                        // one-helper-per-add rule in add_OnClick.
                        if (((tmpSink.m_OnClickDelegate != null) 
                                    && tmpSink.m_OnClickDelegate.Equals(handler)))
                        {
                            // The helper is removed from the list before Unadvise. An exception
                            // from Unadvise leaves the cookie without an owner in this provider.
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // The connection point is released and both fields reset only when the
                            // last helper goes, which returns the provider to its starting state.
                            // Adding again redoes the lookup.
                            if ((tmpCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public IDocumentIndexerEvents_EventProvider(object container) : 
                base()
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The helper is hidden in the type library and has no class interface, so COM reaches it only
    /// through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZoomViewerEvents_SinkHelper : IZoomViewerEvents
    {
        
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
        /// The provider types shown here do not use this helper, so it is advised and this cookie
        /// is set by code elsewhere.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The COM ref flag is passed as out, so a handler must assign it. The value the source
        /// sent in is never visible to the handler.
        /// </summary>
        public void OnKeyDown(int key, int scanCode, int state, ref bool processed)
        {
            if ((this.m_OnKeyDownDelegate != null))
            {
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
        
        public void OnMouseWheel(int buttonState, int wheelDelta, int x, int y)
        {
            if ((this.m_OnMouseWheelDelegate != null))
            {
                this.m_OnMouseWheelDelegate(buttonState, wheelDelta, x, y);
            }
        }
        
        /// <summary>
        /// Only the horizontal visible range is passed on with the two positions. The handler gets
        /// exactly what the interface supplies.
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
        /// Setting processed hands the scale change back to the source as already handled. The
        /// wrapper passes the value through without looking at it.
        /// </summary>
        public void OnScale(int scale, ref bool processed)
        {
            if ((this.m_OnScaleDelegate != null))
            {
                this.m_OnScaleDelegate(scale, out processed);
            }
        }
        
        /// <summary>
        /// The context is forwarded as a bare int, and the wrapper does not interpret it.
        /// </summary>
        public void OnDraw(int context)
        {
            if ((this.m_OnDrawDelegate != null))
            {
                this.m_OnDrawDelegate(context);
            }
        }
        
        public void OnVisibleDocumentAreaChange(FREngine.FRRectangle newRect)
        {
            if ((this.m_OnVisibleDocumentAreaChangeDelegate != null))
            {
                this.m_OnVisibleDocumentAreaChangeDelegate(newRect);
            }
        }
        
        /// <summary>
        /// Recognize, analyze and tool events all carry processed as an out flag. The wrapper
        /// forwards it unchanged, and what true means is up to the source.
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
        
        public void OnToolChangeTable(int blockIndex, int whatToDo, bool checkTables, bool allowSelection, 
                ref bool processed)
        {
            if ((this.m_OnToolChangeTableDelegate != null))
            {
                this.m_OnToolChangeTableDelegate(blockIndex, whatToDo, checkTables, allowSelection, out processed);
            }
        }
        
        /// <summary>
        /// A handler that sets cancel returns that flag to the source. Without a delegate, cancel
        /// keeps the value the source passed in.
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
        /// This fires before the page switch, and setting cancel is how a handler can veto it.
        /// OnActivePageChanged reports the result afterwards.
        /// </summary>
        public void OnActivePageChanging(FREngine.FRPage newActivePage, ref bool cancel)
        {
            if ((this.m_OnActivePageChangingDelegate != null))
            {
                this.m_OnActivePageChangingDelegate(newActivePage, out cancel);
            }
        }
        
        public void OnLocked(bool locked)
        {
            if ((this.m_OnLockedDelegate != null))
            {
                this.m_OnLockedDelegate(locked);
            }
        }
        
        /// <summary>
        /// All delegates start null, so every event is ignored until the one matching field is
        /// assigned.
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
