// Declarations of the ZoomViewer component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// IUnknown-based event source of the zoom viewer, called through its vtable, so the order of
    /// these 29 members fixes their slots and must not change. Many callbacks end in ref bool
    /// processed or ref bool cancel. The handler writes that flag, and the value travels back to
    /// the component once the call returns.
    /// </summary>
    [ComImport]
    [Guid("99E6EFBF-DA3E-4D2A-84D1-8ED0F207D3B2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IZoomViewerEvents
    {
        /// <summary>
        /// The key callbacks take key, scanCode and state before the flag. This differs from the
        /// text validator's key layouts, so shared handler code must not assume one order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int key, int scanCode, int state, ref bool processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int key, int scanCode, int state, ref bool processed);

        /// <summary>
        /// OnChar passes the character code c with the scan code and state, and its processed flag
        /// works as it does for the key callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int c, int scanCode, int state, ref bool processed);

        /// <summary>
        /// The mouse callbacks carry buttonState beside the button and position, and none of them
        /// has a processed flag, so a handler cannot report back on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum button, int buttonState, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum button, int buttonState, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int buttonState, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int buttonState, int x, int y);

        /// <summary>
        /// wheelDelta is the second argument here, after buttonState, unlike in both text validator
        /// event interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int buttonState, int wheelDelta, int x, int y);

        /// <summary>
        /// OnScroll passes horizontal and vertical positions plus the visible horizontal range, and
        /// it accepts a processed flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll(int horzPosition, int vertPosition, int visibleHorzMin, int visibleHorzMax, ref bool processed);

        /// <summary>
        /// OnScale carries a scale value and a processed flag that the handler can set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScale(int scale, ref bool processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDraw(int context);

        /// <summary>
        /// OnVisibleDocumentAreaChange delivers an FRRectangle and takes nothing back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnVisibleDocumentAreaChange(FREngine.FRRectangle newRect);

        /// <summary>
        /// The recognition and analysis callbacks, OnRecognizePage through OnAnalyzeTable, each end
        /// in a ref processed flag that the handler can set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRecognizePage(ref bool processed);

        /// <summary>
        /// Blocks are named by index through an FREngine.LongsCollection, here and in the block
        /// tool callbacks below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRecognizeBlocks(FREngine.LongsCollection blockIndices, ref bool processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzePage(ref bool processed);

        /// <summary>
        /// OnAnalyzeRegion passes an FREngine.Region rather than block indices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzeRegion(FREngine.Region regionToAnalyze, ref bool processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzeTable(int blockIndex, ref bool processed);

        /// <summary>
        /// The selection notifications return nothing. OnBlockSelectionChanged gives one block
        /// index and its isSelected state, and OnTableCellsSelected gives a block index and an
        /// FRRectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnBlockSelectionChanged(int blockIndex, bool isSelected);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTableCellsSelected(int blockIndex, FREngine.FRRectangle selectionRectangle);

        /// <summary>
        /// The four OnTool callbacks carry the block type, indices, region or table arguments of a
        /// tool action, each with a processed flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolAddBlock(FREngine.BlockTypeEnum blockType, FREngine.FRRectangle newBlockRect, ref bool processed);

        /// <summary>
        /// OnToolChangeBlockRegion pairs the affected block indices with a single new Region.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolChangeBlockRegion(FREngine.LongsCollection blockIndices, FREngine.Region newRegion, ref bool processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolDeleteBlocks(FREngine.LongsCollection blockIndices, ref bool processed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolChangeTable(int blockIndex, int whatToDo, bool checkTables, bool allowSelection, ref bool processed);

        /// <summary>
        /// OnProgress reports a percent and returns a cancel flag by ref rather than a processed
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnProgress(int percent, ref bool cancel);

        /// <summary>
        /// OnAfterDblClick takes the same arguments as OnMouseDoubleClick, buttonState, x and y,
        /// but sits in its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAfterDblClick(int buttonState, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSelectTool(BoxEditorToolEnum selectedTool);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FREngine.FRPage newActivePage);

        /// <summary>
        /// OnActivePageChanging comes with a cancel flag, unlike OnActivePageChanged, which only
        /// reports the page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanging(FREngine.FRPage newActivePage, ref bool cancel);

        /// <summary>
        /// OnLocked passes a single bool and is the last vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLocked(bool locked);
    }

    /// <summary>
    /// Delegates exist here only for the callbacks after OnScroll; the nine input events use the
    /// IInputEvents_*_2 handler types named in IZoomViewerEvents_Event. Each ref flag on the
    /// interface becomes an out parameter, so every handler must assign it before returning.
    /// ComVisible(false) hides these managed-only types from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnScaleEventHandler(int scale, out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnDrawEventHandler(int context);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler(FREngine.FRRectangle newRect);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnRecognizePageEventHandler(out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnRecognizeBlocksEventHandler(FREngine.LongsCollection blockIndices, out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnAnalyzePageEventHandler(out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnAnalyzeRegionEventHandler(FREngine.Region regionToAnalyze, out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnAnalyzeTableEventHandler(int blockIndex, out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnBlockSelectionChangedEventHandler(int blockIndex, bool isSelected);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnTableCellsSelectedEventHandler(int blockIndex, FREngine.FRRectangle selectionRectangle);

    /// <summary>
    /// The OnToolAddBlock handler gets the block type and rectangle and must set processed before
    /// it returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnToolAddBlockEventHandler(FREngine.BlockTypeEnum blockType, FREngine.FRRectangle newBlockRect, out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnToolChangeBlockRegionEventHandler(FREngine.LongsCollection blockIndices, FREngine.Region newRegion, out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnToolDeleteBlocksEventHandler(FREngine.LongsCollection blockIndices, out bool processed);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnToolChangeTableEventHandler(int blockIndex, int whatToDo, bool checkTables, bool allowSelection, out bool processed);

    /// <summary>
    /// cancel is out as well, so a handler must assign it on every progress call, and it cannot
    /// read whatever value the component passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnProgressEventHandler(int percent, out bool cancel);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnAfterDblClickEventHandler(int buttonState, int x, int y);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnSelectToolEventHandler(BoxEditorToolEnum selectedTool);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnActivePageChangedEventHandler(FREngine.FRPage newActivePage);

    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnActivePageChangingEventHandler(FREngine.FRPage newActivePage, out bool cancel);

    /// <summary>
    /// The OnLocked delegate takes its flag by value, so nothing is returned to the component.
    /// </summary>
    [ComVisible(false)]
    public delegate void IZoomViewerEvents_OnLockedEventHandler(bool locked);

    /// <summary>
    /// Events interface for the dispatch source DIZoomViewerEvents. The runtime implements it
    /// through DIZoomViewerEvents_EventProvider when code subscribes on the COM object. Its 29
    /// events match IZoomViewerEvents_Event by name, but every handler type is a
    /// DIZoomViewerEvents_ variant, so a delegate instance created for one interface's event cannot
    /// be passed to the other's.
    /// </summary>
    [ComEventInterface(typeof(DIZoomViewerEvents), typeof(DIZoomViewerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DIZoomViewerEvents_Event
    {
        event DIZoomViewerEvents_OnKeyDownEventHandler OnKeyDown;
        event DIZoomViewerEvents_OnKeyUpEventHandler OnKeyUp;
        event DIZoomViewerEvents_OnCharEventHandler OnChar;
        event DIZoomViewerEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        event DIZoomViewerEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        event DIZoomViewerEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        event DIZoomViewerEvents_OnMouseMoveEventHandler OnMouseMove;
        event DIZoomViewerEvents_OnMouseWheelEventHandler OnMouseWheel;
        event DIZoomViewerEvents_OnScrollEventHandler OnScroll;
        event DIZoomViewerEvents_OnScaleEventHandler OnScale;
        event DIZoomViewerEvents_OnDrawEventHandler OnDraw;
        event DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler OnVisibleDocumentAreaChange;
        event DIZoomViewerEvents_OnRecognizePageEventHandler OnRecognizePage;
        event DIZoomViewerEvents_OnRecognizeBlocksEventHandler OnRecognizeBlocks;
        event DIZoomViewerEvents_OnAnalyzePageEventHandler OnAnalyzePage;
        event DIZoomViewerEvents_OnAnalyzeRegionEventHandler OnAnalyzeRegion;
        event DIZoomViewerEvents_OnAnalyzeTableEventHandler OnAnalyzeTable;
        event DIZoomViewerEvents_OnBlockSelectionChangedEventHandler OnBlockSelectionChanged;
        event DIZoomViewerEvents_OnTableCellsSelectedEventHandler OnTableCellsSelected;
        event DIZoomViewerEvents_OnToolAddBlockEventHandler OnToolAddBlock;
        event DIZoomViewerEvents_OnToolChangeBlockRegionEventHandler OnToolChangeBlockRegion;
        event DIZoomViewerEvents_OnToolDeleteBlocksEventHandler OnToolDeleteBlocks;
        event DIZoomViewerEvents_OnToolChangeTableEventHandler OnToolChangeTable;
        event DIZoomViewerEvents_OnProgressEventHandler OnProgress;
        event DIZoomViewerEvents_OnAfterDblClickEventHandler OnAfterDblClick;
        event DIZoomViewerEvents_OnSelectToolEventHandler OnSelectTool;
        event DIZoomViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event DIZoomViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging;
        event DIZoomViewerEvents_OnLockedEventHandler OnLocked;
    }

    /// <summary>
    /// The IUnknown source follows the same pattern, served by IZoomViewerEvents_EventProvider. The
    /// first nine events take IInputEvents_*_2 handler types, and the remaining twenty take the
    /// IZoomViewerEvents_ delegates declared above.
    /// </summary>
    [ComEventInterface(typeof(IZoomViewerEvents), typeof(IZoomViewerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IZoomViewerEvents_Event
    {
        event IInputEvents_OnKeyDownEventHandler_2 OnKeyDown;
        event IInputEvents_OnKeyUpEventHandler_2 OnKeyUp;
        event IInputEvents_OnCharEventHandler_2 OnChar;
        event IInputEvents_OnMouseButtonDownEventHandler_2 OnMouseButtonDown;
        event IInputEvents_OnMouseButtonUpEventHandler_2 OnMouseButtonUp;
        event IInputEvents_OnMouseDoubleClickEventHandler_2 OnMouseDoubleClick;
        event IInputEvents_OnMouseMoveEventHandler_2 OnMouseMove;
        event IInputEvents_OnMouseWheelEventHandler_2 OnMouseWheel;
        event IInputEvents_OnScrollEventHandler_2 OnScroll;
        event IZoomViewerEvents_OnScaleEventHandler OnScale;
        event IZoomViewerEvents_OnDrawEventHandler OnDraw;
        event IZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler OnVisibleDocumentAreaChange;
        event IZoomViewerEvents_OnRecognizePageEventHandler OnRecognizePage;
        event IZoomViewerEvents_OnRecognizeBlocksEventHandler OnRecognizeBlocks;
        event IZoomViewerEvents_OnAnalyzePageEventHandler OnAnalyzePage;
        event IZoomViewerEvents_OnAnalyzeRegionEventHandler OnAnalyzeRegion;
        event IZoomViewerEvents_OnAnalyzeTableEventHandler OnAnalyzeTable;
        event IZoomViewerEvents_OnBlockSelectionChangedEventHandler OnBlockSelectionChanged;
        event IZoomViewerEvents_OnTableCellsSelectedEventHandler OnTableCellsSelected;
        event IZoomViewerEvents_OnToolAddBlockEventHandler OnToolAddBlock;
        event IZoomViewerEvents_OnToolChangeBlockRegionEventHandler OnToolChangeBlockRegion;
        event IZoomViewerEvents_OnToolDeleteBlocksEventHandler OnToolDeleteBlocks;
        event IZoomViewerEvents_OnToolChangeTableEventHandler OnToolChangeTable;
        event IZoomViewerEvents_OnProgressEventHandler OnProgress;
        event IZoomViewerEvents_OnAfterDblClickEventHandler OnAfterDblClick;
        event IZoomViewerEvents_OnSelectToolEventHandler OnSelectTool;
        event IZoomViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event IZoomViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging;
        event IZoomViewerEvents_OnLockedEventHandler OnLocked;
    }

    /// <summary>
    /// CoClass lets new ZoomViewer() create a ZoomViewerClass. The interface joins the IZoomViewer
    /// methods with the dispatch events, so subscriptions made through it go to
    /// DIZoomViewerEvents_Event.
    /// </summary>
    [CoClass(typeof(ZoomViewerClass))]
    public interface ZoomViewer : IZoomViewer, DIZoomViewerEvents_Event
    {
    }

    /// <summary>
    /// Method surface of the viewer. DispIds 15 to 22 identify each member for late-bound calls and
    /// must agree with the component's type library.
    /// </summary>
    public interface IZoomViewer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void ShowDocumentArea([In] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void CenterOnDocumentPoint([In] int X, [In] int Y);
        /// <summary>
        /// ScreenToDocument and DocumentToScreen convert a point in opposite directions and return
        /// both coordinates through out parameters rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void ScreenToDocument([In] int ScreenX, [In] int ScreenY, [Out] out int DocumentX, [Out] out int DocumentY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void DocumentToScreen([In] int DocumentX, [In] int DocumentY, [Out] out int ScreenX, [Out] out int ScreenY);
        /// <summary>
        /// The block selection is read and written as an FREngine.LongsCollection of block indices,
        /// and the getter's result is marshalled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FREngine.LongsCollection GetSelectedBlocksIndices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void SetSelectedBlocksIndices([In] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection indices);
        /// <summary>
        /// Cell selection is kept per table block: GetSelectedCells and SetSelectedCells take the
        /// block index and exchange the selected cells as an FRRectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FREngine.FRRectangle GetSelectedCells([In] int blockIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void SetSelectedCells([In] int blockIndex, [In] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle selectedCells);
    }

    public partial class ZoomViewerClass
    {
        /// <summary>
        /// The class implements the twenty-nine DIZoomViewerEvents_Event events as extern members,
        /// so the runtime supplies their add and remove through the ComEventInterface on that
        /// interface. None of the IZoomViewerEvents_Event handler types appear here.
        /// </summary>
        public virtual extern event DIZoomViewerEvents_OnKeyDownEventHandler OnKeyDown;
        public virtual extern event DIZoomViewerEvents_OnKeyUpEventHandler OnKeyUp;
        public virtual extern event DIZoomViewerEvents_OnCharEventHandler OnChar;
        public virtual extern event DIZoomViewerEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        public virtual extern event DIZoomViewerEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        public virtual extern event DIZoomViewerEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        public virtual extern event DIZoomViewerEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event DIZoomViewerEvents_OnMouseWheelEventHandler OnMouseWheel;
        public virtual extern event DIZoomViewerEvents_OnScrollEventHandler OnScroll;
        public virtual extern event DIZoomViewerEvents_OnScaleEventHandler OnScale;
        public virtual extern event DIZoomViewerEvents_OnDrawEventHandler OnDraw;
        public virtual extern event DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler OnVisibleDocumentAreaChange;
        public virtual extern event DIZoomViewerEvents_OnRecognizePageEventHandler OnRecognizePage;
        public virtual extern event DIZoomViewerEvents_OnRecognizeBlocksEventHandler OnRecognizeBlocks;
        public virtual extern event DIZoomViewerEvents_OnAnalyzePageEventHandler OnAnalyzePage;
        public virtual extern event DIZoomViewerEvents_OnAnalyzeRegionEventHandler OnAnalyzeRegion;
        public virtual extern event DIZoomViewerEvents_OnAnalyzeTableEventHandler OnAnalyzeTable;
        public virtual extern event DIZoomViewerEvents_OnBlockSelectionChangedEventHandler OnBlockSelectionChanged;
        public virtual extern event DIZoomViewerEvents_OnTableCellsSelectedEventHandler OnTableCellsSelected;
        public virtual extern event DIZoomViewerEvents_OnToolAddBlockEventHandler OnToolAddBlock;
        public virtual extern event DIZoomViewerEvents_OnToolChangeBlockRegionEventHandler OnToolChangeBlockRegion;
        public virtual extern event DIZoomViewerEvents_OnToolDeleteBlocksEventHandler OnToolDeleteBlocks;
        public virtual extern event DIZoomViewerEvents_OnToolChangeTableEventHandler OnToolChangeTable;
        public virtual extern event DIZoomViewerEvents_OnProgressEventHandler OnProgress;
        public virtual extern event DIZoomViewerEvents_OnAfterDblClickEventHandler OnAfterDblClick;
        public virtual extern event DIZoomViewerEvents_OnSelectToolEventHandler OnSelectTool;
        public virtual extern event DIZoomViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        public virtual extern event DIZoomViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging;
        public virtual extern event DIZoomViewerEvents_OnLockedEventHandler OnLocked;
    }
}
