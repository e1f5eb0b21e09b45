// Declarations of the ImageViewer component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// Dispatch form of the viewer's source interface: with InterfaceIsIDispatch, calls arrive
    /// through IDispatch rather than through vtable slots. Each of its 35 methods has the same
    /// parameter types, in the same order, as its namesake in IImageViewerEvents below, but with
    /// positional names and explicit marshaling attributes.
    /// </summary>
    [ComImport]
    [Guid("7AA78015-1248-47BB-BE82-B874B7CCC3AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIImageViewerEvents
    {
        /// <summary>
        /// InternalCall with the Runtime code type marks the method as having no managed body; the
        /// interop layer makes the call. The [Out][In] ref bool flows both ways: the sink sees the
        /// value the component passed and the component reads back whatever the sink leaves in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSplitImages([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.Interface)] [In] FREngine.RegionsCollection b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c);

        /// <summary>
        /// Only f is marked [Out]; the int and the four points are input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCorrectPerspective([In] int a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point b, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point c, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point d, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point e, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool f);

        /// <summary>
        /// Input only: with no ref parameter, the sink cannot answer this notification.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLocked([MarshalAs(UnmanagedType.U2)] [In] bool a);

        /// <summary>
        /// d is the only parameter the sink can change; OnKeyUp and OnChar below have exactly the
        /// same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool d);

        /// <summary>
        /// a is marshaled as a four-byte unsigned value and typed MouseButtonEnum, which declares
        /// no members, so only its numeric value is carried.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown([MarshalAs(UnmanagedType.U4)] [In] MouseButtonEnum a, [In] int b, [In] int c, [In] int d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp([MarshalAs(UnmanagedType.U4)] [In] MouseButtonEnum a, [In] int b, [In] int c, [In] int d);

        /// <summary>
        /// Unlike the button events, this one carries no MouseButtonEnum value, only three ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick([In] int a, [In] int b, [In] int c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove([In] int a, [In] int b, [In] int c);

        /// <summary>
        /// Four ints in and nothing back, so unlike OnScroll the sink has no value to return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel([In] int a, [In] int b, [In] int c, [In] int d);

        /// <summary>
        /// Four ints in; e is the one value the sink can hand back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll([In] int a, [In] int b, [In] int c, [In] int d, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool e);

        /// <summary>
        /// One int in and one bool read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScale([In] int a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b);

        /// <summary>
        /// A single int and no reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDraw([In] int a);

        /// <summary>
        /// The rectangle crosses as a COM interface reference because of UnmanagedType.Interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnVisibleDocumentAreaChange([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRRectangle a);

        /// <summary>
        /// The only parameter is the bool the component reads back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRecognizePage([MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool a);

        /// <summary>
        /// The collection is passed as an interface, so the sink reads its items through COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRecognizeBlocks([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzePage([MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool a);

        /// <summary>
        /// The region is passed as an interface, and b is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzeRegion([MarshalAs(UnmanagedType.Interface)] [In] FREngine.Region a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzeTable([In] int a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b);

        /// <summary>
        /// Pure notification: an int and a bool come in and nothing goes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnBlockSelectionChanged([In] int a, [MarshalAs(UnmanagedType.U2)] [In] bool b);

        /// <summary>
        /// Also a pure notification; here the rectangle is marshaled with UnmanagedType.Struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTableCellsSelected([In] int a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.FRRectangle b);

        /// <summary>
        /// a is marshaled as a four-byte unsigned value and typed FREngine.BlockTypeEnum; c is the
        /// reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolAddBlock([MarshalAs(UnmanagedType.U4)] [In] FREngine.BlockTypeEnum a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.FRRectangle b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolChangeBlockRegion([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.Interface)] [In] FREngine.Region b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolDeleteBlocks([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b);

        /// <summary>
        /// Two ints and two bools come in; only e is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolChangeTable([In] int a, [In] int b, [MarshalAs(UnmanagedType.U2)] [In] bool c, [MarshalAs(UnmanagedType.U2)] [In] bool d, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool e);

        /// <summary>
        /// A rectangle interface and an int come in; c is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolEraseRect([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRRectangle a, [In] int b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c);

        /// <summary>
        /// Notification only; OnActivePageChanging below carries the bool that this one lacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRPage a);

        /// <summary>
        /// Same page argument as OnActivePageChanged, plus b, which the component reads back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanging([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRPage a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b);

        /// <summary>
        /// An int comes in and b is the sink's reply, read after return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnProgress([In] int a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAfterDblClick([In] int a, [In] int b, [In] int c);

        /// <summary>
        /// BoxEditorToolEnum declares no members, so the tool travels only as its four-byte numeric
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSelectTool([MarshalAs(UnmanagedType.U4)] [In] BoxEditorToolEnum a);

        /// <summary>
        /// b is marshaled as U4 and typed MenuItemEnum, which also declares no members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEditImages([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.U4)] [In] MenuItemEnum b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c);

        /// <summary>
        /// An ID collection and an int come in; c is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCorrectResolution([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [In] int b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c);

        /// <summary>
        /// Same shape as OnToolAddBlock except that the first parameter is an ID collection rather
        /// than a block type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCropImages([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.FRRectangle b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c);
    }

    /// <summary>
    /// Vtable form of the same events: InterfaceIsIUnknown makes each method a slot in declaration
    /// order, so order and signatures must match the native interface with this GUID, or a call
    /// lands on the wrong method. No parameter has a MarshalAs attribute, so default interop
    /// marshaling applies throughout.
    /// </summary>
    [ComImport]
    [Guid("6578091A-1CBB-4FCA-BBBF-AB4B676AE66E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImageViewerEvents
    {
        /// <summary>
        /// A ref parameter without [In] or [Out] is marshaled both ways by default, so the
        /// component sees the sink's Result after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSplitImages(FREngine.LongsCollection IDs, FREngine.RegionsCollection Regions, ref bool Result);

        /// <summary>
        /// Point1 to Point4 use default marshaling here, while the dispatch version forces
        /// UnmanagedType.Struct on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCorrectPerspective(int ImageID, FREngine.Point Point1, FREngine.Point Point2, FREngine.Point Point3, FREngine.Point Point4, ref bool Result);

        /// <summary>
        /// Pure notification: only isLocked comes in and nothing goes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLocked(bool isLocked);

        /// <summary>
        /// Shift and Repeat are plain ints; DefaultProcessing is the only value the sink can hand
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyDown(int KeyCode, int Shift, int Repeat, ref bool DefaultProcessing);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnKeyUp(int KeyCode, int Shift, int Repeat, ref bool DefaultProcessing);

        /// <summary>
        /// KeyASCII arrives as an int, not a char, so any conversion is up to the sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChar(int KeyASCII, int Shift, int Repeat, ref bool DefaultProcessing);

        /// <summary>
        /// Button uses default enum marshaling, while the dispatch version forces UnmanagedType.U4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonDown(MouseButtonEnum Button, int Shift, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseButtonUp(MouseButtonEnum Button, int Shift, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseDoubleClick(int Shift, int X, int Y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseMove(int Shift, int X, int Y);

        /// <summary>
        /// YLines sits second, before X and Y, while in the other mouse events Shift is followed
        /// directly by the coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMouseWheel(int Shift, int YLines, int X, int Y);

        /// <summary>
        /// Step comes last among the ints, after X and Y, and Result is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScroll(int Direction, int X, int Y, int Step, ref bool Result);

        /// <summary>
        /// Direction is a plain int; Result is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnScale(int Direction, ref bool Result);

        /// <summary>
        /// Context is a plain int and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDraw(int Context);

        /// <summary>
        /// The rectangle uses default marshaling, without the explicit interface attribute of the
        /// dispatch version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnVisibleDocumentAreaChange(FREngine.FRRectangle VisibleDocumentArea);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRecognizePage(ref bool Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRecognizeBlocks(FREngine.LongsCollection IDs, ref bool Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzePage(ref bool Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzeRegion(FREngine.Region Region, ref bool Result);

        /// <summary>
        /// TableID is a plain int; Result is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAnalyzeTable(int TableID, ref bool Result);

        /// <summary>
        /// Pure notification of one block's new selection state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnBlockSelectionChanged(int BlockID, bool IsSelected);

        /// <summary>
        /// CellArea is paired with an int block ID; nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTableCellsSelected(int TableBlockID, FREngine.FRRectangle CellArea);

        /// <summary>
        /// NewBlockType uses default enum marshaling, and Result is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolAddBlock(FREngine.BlockTypeEnum NewBlockType, FREngine.FRRectangle Rect, ref bool Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolChangeBlockRegion(FREngine.LongsCollection BlockIDs, FREngine.Region NewRegion, ref bool Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolDeleteBlocks(FREngine.LongsCollection BlockIDs, ref bool Result);

        /// <summary>
        /// The two bools TryStreamTable and Step are inputs; only Result goes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolChangeTable(int TableBlockID, int CornerIndex, bool TryStreamTable, bool Step, ref bool Result);

        /// <summary>
        /// eraseTypeFlags is a plain int whose bits are not declared in this project.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnToolEraseRect(FREngine.FRRectangle Rect, int eraseTypeFlags, ref bool Result);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanged(FREngine.FRPage Page);

        /// <summary>
        /// Cancel, not Result, is the value read back after the sink returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivePageChanging(FREngine.FRPage Page, ref bool Cancel);

        /// <summary>
        /// Progress is an int; Cancel is read back, as in OnActivePageChanging.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnProgress(int Progress, ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAfterDblClick(int Shift, int X, int Y);

        /// <summary>
        /// Tool uses BoxEditorToolEnum, which declares no members in this project.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSelectTool(BoxEditorToolEnum Tool);

        /// <summary>
        /// Operation uses the memberless MenuItemEnum; Result is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEditImages(FREngine.LongsCollection IDs, MenuItemEnum Operation, ref bool Result);

        /// <summary>
        /// dpi is a plain int passed with the ID collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCorrectResolution(FREngine.LongsCollection IDs, int dpi, ref bool Result);

        /// <summary>
        /// Last vtable slot, so moving any method above it would shift its slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCropImages(FREngine.LongsCollection IDs, FREngine.FRRectangle Rect, ref bool Result);
    }

    /// <summary>
    /// Handler type for DIImageViewerEvents.OnSplitImages: the interface's ref bool becomes out, so
    /// a handler must assign c before it returns and cannot read the value the component passed in.
    /// ComVisible(false), set on every delegate in this file, hides the type from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnSplitImagesEventHandler(FREngine.LongsCollection a, FREngine.RegionsCollection b, out bool c);

    /// <summary>
    /// Same out rule for f; the four points keep their interface order.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnCorrectPerspectiveEventHandler(int a, FREngine.Point b, FREngine.Point c, FREngine.Point d, FREngine.Point e, out bool f);

    /// <summary>
    /// No result: a handler only observes a.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnLockedEventHandler(bool a);

    /// <summary>
    /// The KeyDown, KeyUp and Char handlers share this signature, each with out d.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnKeyDownEventHandler(int a, int b, int c, out bool d);

    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnKeyUpEventHandler(int a, int b, int c, out bool d);

    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnCharEventHandler(int a, int b, int c, out bool d);

    /// <summary>
    /// The button handlers return nothing and take the memberless MouseButtonEnum as a.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnMouseButtonDownEventHandler(MouseButtonEnum a, int b, int c, int d);

    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnMouseButtonUpEventHandler(MouseButtonEnum a, int b, int c, int d);

    /// <summary>
    /// The double-click, move and wheel handlers take only ints and return nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnMouseDoubleClickEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnMouseMoveEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnMouseWheelEventHandler(int a, int b, int c, int d);

    /// <summary>
    /// e is out, so every scroll handler has to supply a value.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnScrollEventHandler(int a, int b, int c, int d, out bool e);

    /// <summary>
    /// b is out; a is the only input.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnScaleEventHandler(int a, out bool b);

    /// <summary>
    /// Notification only, with one int.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnDrawEventHandler(int a);

    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler(FREngine.FRRectangle a);

    /// <summary>
    /// Unlike most handlers here, a is ref: the handler can read the incoming value, and leaving it
    /// untouched hands back that same value.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnRecognizePageEventHandler(ref bool a);

    /// <summary>
    /// b is ref too, as in all five recognize and analyze handlers in this group.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnRecognizeBlocksEventHandler(FREngine.LongsCollection a, ref bool b);

    /// <summary>
    /// Same ref rule as the recognize-page handler, with no other parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnAnalyzePageEventHandler(ref bool a);

    /// <summary>
    /// The region comes in and b is ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnAnalyzeRegionEventHandler(FREngine.Region a, ref bool b);

    /// <summary>
    /// An int comes in and b is ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnAnalyzeTableEventHandler(int a, ref bool b);

    /// <summary>
    /// Two inputs and no result.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnBlockSelectionChangedEventHandler(int a, bool b);

    /// <summary>
    /// An int and a rectangle, nothing back.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnTableCellsSelectedEventHandler(int a, FREngine.FRRectangle b);

    /// <summary>
    /// c is out, so the handler must set it on every call.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnToolAddBlockEventHandler(FREngine.BlockTypeEnum a, FREngine.FRRectangle b, out bool c);

    /// <summary>
    /// c is out after the ID collection and the region.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnToolChangeBlockRegionEventHandler(FREngine.LongsCollection a, FREngine.Region b, out bool c);

    /// <summary>
    /// b is out after the ID collection.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnToolDeleteBlocksEventHandler(FREngine.LongsCollection a, out bool b);

    /// <summary>
    /// Five parameters; only e is out.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnToolChangeTableEventHandler(int a, int b, bool c, bool d, out bool e);

    /// <summary>
    /// c is out after the rectangle and the int.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnToolEraseRectEventHandler(FREngine.FRRectangle a, int b, out bool c);

    /// <summary>
    /// Notification only.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnActivePageChangedEventHandler(FREngine.FRPage a);

    /// <summary>
    /// b is out, so the handler decides it without seeing the incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnActivePageChangingEventHandler(FREngine.FRPage a, out bool b);

    /// <summary>
    /// b is out after the int.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnProgressEventHandler(int a, out bool b);

    /// <summary>
    /// Three ints, nothing back.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnAfterDblClickEventHandler(int a, int b, int c);

    /// <summary>
    /// The tool arrives as the memberless BoxEditorToolEnum.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnSelectToolEventHandler(BoxEditorToolEnum a);

    /// <summary>
    /// b is the memberless MenuItemEnum; c is out.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnEditImagesEventHandler(FREngine.LongsCollection a, MenuItemEnum b, out bool c);

    /// <summary>
    /// c is out after the collection and the int.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnCorrectResolutionEventHandler(FREngine.LongsCollection a, int b, out bool c);

    /// <summary>
    /// c is out after the collection and the rectangle.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIImageViewerEvents_OnCropImagesEventHandler(FREngine.LongsCollection a, FREngine.FRRectangle b, out bool c);

    /// <summary>
    /// Named-parameter handler for IImageViewerEvents.OnCorrectPerspective; Result is out, as f is
    /// in the dispatch handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnCorrectPerspectiveEventHandler(int ImageID, FREngine.Point Point1, FREngine.Point Point2, FREngine.Point Point3, FREngine.Point Point4, out bool Result);

    /// <summary>
    /// Result is out here, while DIImageViewerEvents_OnAnalyzePageEventHandler takes ref bool a, so
    /// a handler of this type cannot see the incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnAnalyzePageEventHandler(out bool Result);

    /// <summary>
    /// Result is out, unlike the ref b of the dispatch analyze-region handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnAnalyzeRegionEventHandler(FREngine.Region Region, out bool Result);

    /// <summary>
    /// Result is out, unlike the ref b of the dispatch analyze-table handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnAnalyzeTableEventHandler(int TableID, out bool Result);

    /// <summary>
    /// Pure notification with the block ID and its selection flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnBlockSelectionChangedEventHandler(int BlockID, bool IsSelected);

    /// <summary>
    /// Pure notification with the new page.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnActivePageChangedEventHandler(FREngine.FRPage Page);

    /// <summary>
    /// Cancel is out, so a handler must set it on every call.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnActivePageChangingEventHandler(FREngine.FRPage Page, out bool Cancel);

    /// <summary>
    /// Three ints, nothing back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnAfterDblClickEventHandler(int Shift, int X, int Y);

    /// <summary>
    /// Result is out after the collection and dpi.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnCorrectResolutionEventHandler(FREngine.LongsCollection IDs, int dpi, out bool Result);

    /// <summary>
    /// Event contract for the dispatch sink: the attribute names DIImageViewerEvents as the source
    /// interface and DIImageViewerEvents_EventProvider as the class that carries out each add and
    /// remove.
    /// </summary>
    [ComEventInterface(typeof(DIImageViewerEvents), typeof(DIImageViewerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DIImageViewerEvents_Event
    {
        /// <summary>
        /// Each event uses the DIImageViewerEvents_ delegate of the same name declared above, so
        /// the out and ref rules of those delegates bind subscribers.
        /// </summary>
        event DIImageViewerEvents_OnSplitImagesEventHandler OnSplitImages;
        event DIImageViewerEvents_OnCorrectPerspectiveEventHandler OnCorrectPerspective;
        event DIImageViewerEvents_OnLockedEventHandler OnLocked;
        event DIImageViewerEvents_OnKeyDownEventHandler OnKeyDown;
        event DIImageViewerEvents_OnKeyUpEventHandler OnKeyUp;
        event DIImageViewerEvents_OnCharEventHandler OnChar;
        event DIImageViewerEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        event DIImageViewerEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        event DIImageViewerEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        event DIImageViewerEvents_OnMouseMoveEventHandler OnMouseMove;
        event DIImageViewerEvents_OnMouseWheelEventHandler OnMouseWheel;
        event DIImageViewerEvents_OnScrollEventHandler OnScroll;
        event DIImageViewerEvents_OnScaleEventHandler OnScale;
        event DIImageViewerEvents_OnDrawEventHandler OnDraw;
        event DIImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler OnVisibleDocumentAreaChange;
        /// <summary>
        /// OnRecognizePage opens the run of five events whose handlers take ref rather than out.
        /// </summary>
        event DIImageViewerEvents_OnRecognizePageEventHandler OnRecognizePage;
        event DIImageViewerEvents_OnRecognizeBlocksEventHandler OnRecognizeBlocks;
        event DIImageViewerEvents_OnAnalyzePageEventHandler OnAnalyzePage;
        event DIImageViewerEvents_OnAnalyzeRegionEventHandler OnAnalyzeRegion;
        event DIImageViewerEvents_OnAnalyzeTableEventHandler OnAnalyzeTable;
        event DIImageViewerEvents_OnBlockSelectionChangedEventHandler OnBlockSelectionChanged;
        event DIImageViewerEvents_OnTableCellsSelectedEventHandler OnTableCellsSelected;
        event DIImageViewerEvents_OnToolAddBlockEventHandler OnToolAddBlock;
        event DIImageViewerEvents_OnToolChangeBlockRegionEventHandler OnToolChangeBlockRegion;
        event DIImageViewerEvents_OnToolDeleteBlocksEventHandler OnToolDeleteBlocks;
        event DIImageViewerEvents_OnToolChangeTableEventHandler OnToolChangeTable;
        event DIImageViewerEvents_OnToolEraseRectEventHandler OnToolEraseRect;
        event DIImageViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        event DIImageViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging;
        event DIImageViewerEvents_OnProgressEventHandler OnProgress;
        event DIImageViewerEvents_OnAfterDblClickEventHandler OnAfterDblClick;
        event DIImageViewerEvents_OnSelectToolEventHandler OnSelectTool;
        event DIImageViewerEvents_OnEditImagesEventHandler OnEditImages;
        event DIImageViewerEvents_OnCorrectResolutionEventHandler OnCorrectResolution;
        event DIImageViewerEvents_OnCropImagesEventHandler OnCropImages;
    }

    /// <summary>
    /// Event contract for the vtable sink: the attribute names IImageViewerEvents as the source
    /// interface and IImageViewerEvents_EventProvider as the class that carries out each add and
    /// remove.
    /// </summary>
    [ComEventInterface(typeof(IImageViewerEvents), typeof(IImageViewerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IImageViewerEvents_Event
    {
        event IImageViewerEvents_OnSplitImagesEventHandler OnSplitImages;
        event IImageViewerEvents_OnCorrectPerspectiveEventHandler OnCorrectPerspective;
        event IImageViewerEvents_OnLockedEventHandler OnLocked;
        /// <summary>
        /// The nine keyboard, mouse and scroll events use IInputEvents_ handler types rather than
        /// IImageViewerEvents_ ones, so subscribers must match those delegates.
        /// </summary>
        event IInputEvents_OnKeyDownEventHandler OnKeyDown;
        event IInputEvents_OnKeyUpEventHandler OnKeyUp;
        event IInputEvents_OnCharEventHandler OnChar;
        event IInputEvents_OnMouseButtonDownEventHandler OnMouseButtonDown;
        event IInputEvents_OnMouseButtonUpEventHandler OnMouseButtonUp;
        event IInputEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick;
        event IInputEvents_OnMouseMoveEventHandler OnMouseMove;
        event IInputEvents_OnMouseWheelEventHandler OnMouseWheel;
        event IInputEvents_OnScrollEventHandler OnScroll;
        /// <summary>
        /// From OnScale onward, every handler type is an IImageViewerEvents_ delegate again.
        /// </summary>
        event IImageViewerEvents_OnScaleEventHandler OnScale;
        event IImageViewerEvents_OnDrawEventHandler OnDraw;
        event IImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler OnVisibleDocumentAreaChange;
        event IImageViewerEvents_OnRecognizePageEventHandler OnRecognizePage;
        event IImageViewerEvents_OnRecognizeBlocksEventHandler OnRecognizeBlocks;
        /// <summary>
        /// This handler type's Result is out, while the OnAnalyzePage event of
        /// DIImageViewerEvents_Event uses a ref handler.
        /// </summary>
        event IImageViewerEvents_OnAnalyzePageEventHandler OnAnalyzePage;
        event IImageViewerEvents_OnAnalyzeRegionEventHandler OnAnalyzeRegion;
        event IImageViewerEvents_OnAnalyzeTableEventHandler OnAnalyzeTable;
        event IImageViewerEvents_OnBlockSelectionChangedEventHandler OnBlockSelectionChanged;
        event IImageViewerEvents_OnTableCellsSelectedEventHandler OnTableCellsSelected;
        event IImageViewerEvents_OnToolAddBlockEventHandler OnToolAddBlock;
        event IImageViewerEvents_OnToolChangeBlockRegionEventHandler OnToolChangeBlockRegion;
        event IImageViewerEvents_OnToolDeleteBlocksEventHandler OnToolDeleteBlocks;
        event IImageViewerEvents_OnToolChangeTableEventHandler OnToolChangeTable;
        event IImageViewerEvents_OnToolEraseRectEventHandler OnToolEraseRect;
        event IImageViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged;
        /// <summary>
        /// Its handler's Cancel is out, so every subscriber must set it.
        /// </summary>
        event IImageViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging;
        event IImageViewerEvents_OnProgressEventHandler OnProgress;
        event IImageViewerEvents_OnAfterDblClickEventHandler OnAfterDblClick;
        event IImageViewerEvents_OnSelectToolEventHandler OnSelectTool;
        event IImageViewerEvents_OnEditImagesEventHandler OnEditImages;
        event IImageViewerEvents_OnCorrectResolutionEventHandler OnCorrectResolution;
        event IImageViewerEvents_OnCropImagesEventHandler OnCropImages;
    }
}
