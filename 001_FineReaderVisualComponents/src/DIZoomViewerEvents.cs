/*
 * Declares the dispatch-only callback contract that a zoom viewer COM object uses to report
 * keyboard, mouse, scroll, scale, drawing, recognition, analysis, block-editing, progress, page
 * and lock events, plus one managed delegate type per callback. Each callback has a fixed DispId
 * from 1 to 29. Calls arrive through IDispatch::Invoke, so the DispId, not the method's position
 * or name, selects which method runs. Sixteen callbacks take a Cancel flag that is marshaled in
 * and out, so whatever the handler leaves in it is copied back to the caller after the handler
 * returns. The delegates copy the parameter lists, but eleven declare Cancel as out and five keep
 * it as ref.
 */
namespace FineReaderVisualComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine = global::FREngine;

    /// <summary>
    ///Interface DIZoomViewerEvents </summary>
    [ComImport()]
    [Guid("E32D61E2-BAF5-4E55-BD0B-C40843750517")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIZoomViewerEvents {
        /// <summary>
        /// DispId 1. Cancel is [In, Out] ref, so the handler sees the value the source passed and
        /// can overwrite it. KeyCode, Count and Flags are plain 32-bit ints that this layer does
        /// not interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnKeyDown(
            [In()] int KeyCode, 
            [In()] int Count, 
            [In()] int Flags, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// Has the same parameter shape as OnKeyDown under DispId 2, so one managed method can be
        /// bound to both delegate types.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnKeyUp(
            [In()] int KeyCode, 
            [In()] int Count, 
            [In()] int Flags, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// The first argument is named Character but is still a 32-bit int, so any conversion to a
        /// char is left to the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void OnChar(
            [In()] int Character, 
            [In()] int Count, 
            [In()] int Flags, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// The button arrives as a MouseButtonEnum and the position as int X and Y. There is no
        /// Cancel flag, so nothing the handler does is returned to the caller through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnMouseButtonDown(
            [In()] MouseButtonEnum MouseButton, 
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnMouseButtonUp(
            [In()] MouseButtonEnum MouseButton, 
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);
        
        /// <summary>
        /// A double click passes no button argument, only Flags and the X and Y position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnMouseDoubleClick(
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);
        
        /// <summary>
        /// OnMouseMove has the same Flags, X, Y signature as OnMouseDoubleClick, while OnMouseWheel
        /// below inserts ZDelta as its second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnMouseMove(
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnMouseWheel(
            [In()] int Flags, 
            [In()] int ZDelta, 
            [In()] int X, 
            [In()] int Y);
        
        /// <summary>
        /// Horizontal and vertical scroll codes arrive together in one call, followed by Position
        /// and Count, with Cancel last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void OnScroll(
            [In()] int HorzScrollBarCode, 
            [In()] int VertScrollBarCode, 
            [In()] int Position, 
            [In()] int Count, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// ScaleValue arrives as an int, alongside a Cancel flag that is copied back once the
        /// handler returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void OnScale(
            [In()] int ScaleValue, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// DCHandle is declared as a 32-bit int rather than IntPtr, and DispId 11 carries no Cancel
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void OnDraw([In()] int DCHandle);
        
        /// <summary>
        /// The rectangle is marshaled as a COM interface pointer to an FREngine object. Even
        /// without an [In] attribute, a by-value parameter marshals inward by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void OnVisibleDocumentAreaChange(
            [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Value);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void OnRecognizePage([In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// BlocksIndices is an FREngine LongsCollection interface, not a managed array, so reading
        /// its contents means further COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        void OnRecognizeBlocks(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection BlocksIndices, 
            [In(), Out()] ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        void OnAnalyzePage([In(), Out()] ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        void OnAnalyzeRegion(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.Region Region, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// OnAnalyzeRegion passes a Region interface, while OnAnalyzeTable identifies its target
        /// only by the int blockIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        void OnAnalyzeTable(
            [In()] int blockIndex, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// From DispId 18 onward the methods carry only InternalCall, without PreserveSig. Here
        /// blockIndex and Selected are passed by value, with no Cancel flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        void OnBlockSelectionChanged(
            [In()] int blockIndex, 
            [In()] bool Selected);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        void OnTableCellsSelected(
            [In()] int blockIndex, 
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Rectangle);
        
        /// <summary>
        /// Takes a BlockTypeEnum from FREngine and an FRRectangle interface before the Cancel flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void OnToolAddBlock(
            [In()] FREngine.BlockTypeEnum type, 
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Rectangle, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// Both the block index collection and the new region are COM interfaces, and Cancel is the
        /// third argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        void OnToolChangeBlockRegion(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection BlocksToChange, 
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.Region NewRegion, 
            [In(), Out()] ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        void OnToolDeleteBlocks(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection BlocksToDelete, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// Two bools describe the separator edit. Position is a plain int whose units this
        /// declaration does not fix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        void OnToolChangeTable(
            [In()] int blockIndex, 
            [In()] int Position, 
            [In()] bool IsVerticalSeparator, 
            [In()] bool DeleteSeparator, 
            [In(), Out()] ref bool Cancel);
        
        /// <summary>
        /// Percentage is passed as an int, and no range is enforced at this layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        void OnProgress(
            [In()] int Percentage, 
            [In(), Out()] ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        void OnAfterDblClick(
            [In()] int blockIndex, 
            [In()] int X, 
            [In()] int Y);
        
        /// <summary>
        /// SelectedTool is typed as BoxEditorToolEnum from this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        void OnSelectTool(
            [In()] BoxEditorToolEnum SelectedTool);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        void OnActivePageChanged(
            [In(), MarshalAs(UnmanagedType.Interface)] FREngine.FRPage Page);
        
        /// <summary>
        /// OnActivePageChanging carries a Cancel flag, while OnActivePageChanged at DispId 27 does
        /// not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        void OnActivePageChanging(
            [In(), MarshalAs(UnmanagedType.Interface)] FREngine.FRPage Page, 
            [In(), Out()] ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        void OnLocked([In()] bool Value);
    }

    /// <summary>
    /// Each delegate below mirrors one interface callback and is listed alphabetically rather than
    /// by DispId. ComVisible(false) leaves these delegates out of COM type library export, so they
    /// serve only managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnActivePageChangedEventHandler(
            [In(), MarshalAs(UnmanagedType.Interface)] FREngine.FRPage Page);

    /// <summary>
    /// Cancel is out here, so a handler must assign it on every path and cannot read the value the
    /// event source passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnActivePageChangingEventHandler(
            [In(), MarshalAs(UnmanagedType.Interface)] FREngine.FRPage Page, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnAfterDblClickEventHandler(
            [In()] int blockIndex, 
            [In()] int X, 
            [In()] int Y);

    /// <summary>
    /// Cancel stays ref here, matching the interface, so the handler can read the incoming value
    /// and may leave it unchanged. The same holds for the other analyze and recognize delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnAnalyzePageEventHandler(
            [In(), Out()] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnAnalyzeRegionEventHandler(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.Region Region, 
            [In(), Out()] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnAnalyzeTableEventHandler(
            [In()] int blockIndex, 
            [In(), Out()] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnBlockSelectionChangedEventHandler(
            [In()] int blockIndex, 
            [In()] bool Selected);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnCharEventHandler(
            [In()] int Character, 
            [In()] int Count, 
            [In()] int Flags, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnDrawEventHandler(
            [In()] int DCHandle);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnKeyDownEventHandler(
            [In()] int KeyCode, 
            [In()] int Count, 
            [In()] int Flags, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnKeyUpEventHandler(
            [In()] int KeyCode, 
            [In()] int Count, 
            [In()] int Flags, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnLockedEventHandler(
            [In()] bool Value);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnMouseButtonDownEventHandler(
            [In()] MouseButtonEnum MouseButton, 
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnMouseButtonUpEventHandler(
            [In()] MouseButtonEnum MouseButton, 
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnMouseDoubleClickEventHandler(
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnMouseMoveEventHandler(
            [In()] int Flags, 
            [In()] int X, 
            [In()] int Y);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnMouseWheelEventHandler(
            [In()] int Flags, 
            [In()] int ZDelta, 
            [In()] int X, 
            [In()] int Y);

    /// <summary>
    /// Because Cancel is out, a progress handler has to assign it on every call, even when it only
    /// reads Percentage.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnProgressEventHandler(
            [In()] int Percentage, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnRecognizeBlocksEventHandler(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection BlocksIndices, 
            [In(), Out()] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnRecognizePageEventHandler(
            [In(), Out()] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnScaleEventHandler(
            [In()] int ScaleValue, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnScrollEventHandler(
            [In()] int HorzScrollBarCode, 
            [In()] int VertScrollBarCode, 
            [In()] int Position, 
            [In()] int Count, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnSelectToolEventHandler(
            [In()] BoxEditorToolEnum SelectedTool);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnTableCellsSelectedEventHandler(
            [In()] int blockIndex, 
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Rectangle);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnToolAddBlockEventHandler(
            [In()] FREngine.BlockTypeEnum type, 
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Rectangle, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnToolChangeBlockRegionEventHandler(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection BlocksToChange, 
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.Region NewRegion, 
            out bool Cancel);

    /// <summary>
    /// The argument order must match OnToolChangeTable exactly, with the out Cancel flag last.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnToolChangeTableEventHandler(
            [In()] int blockIndex, 
            [In()] int Position, 
            [In()] bool IsVerticalSeparator, 
            [In()] bool DeleteSeparator, 
            out bool Cancel);

    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnToolDeleteBlocksEventHandler(
            [In()] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection BlocksToDelete, 
            out bool Cancel);

    /// <summary>
    /// Keeps the interface marshaling of the rectangle parameter from OnVisibleDocumentAreaChange.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler(
            [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Value);
}
