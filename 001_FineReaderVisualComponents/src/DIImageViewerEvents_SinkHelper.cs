/*
 * Receives the image viewer's COM events and forwards each one to a .NET delegate held in a public
 * field of the same event name. Callers assign only the handlers they need; each interface method
 * checks its own field and, if a handler is set, calls it with the same arguments in the same
 * order, otherwise it does nothing. Events that end in a bool parameter let the handler send a
 * result back to the COM caller. Depending on the event, the handler gets that bool either as an
 * out parameter it must set or as a ref parameter it may leave alone. The constructor clears every
 * field, so a new sink forwards nothing until handlers are assigned.
 */
using System.Runtime.InteropServices;
namespace FineReaderVisualComponents
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
	/// object only through the interfaces it implements, here DIImageViewerEvents; FHidden hides
	/// the type from type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DIImageViewerEvents_SinkHelper : DIImageViewerEvents
	{
		/// <summary>
		/// Each delegate field pairs with exactly one interface method below. A null field turns
		/// that event into a no-op. A combined delegate runs each of its handlers in order.
		/// </summary>
		public DIImageViewerEvents_OnSplitImagesEventHandler m_OnSplitImagesDelegate;

		public DIImageViewerEvents_OnCorrectPerspectiveEventHandler m_OnCorrectPerspectiveDelegate;

		public DIImageViewerEvents_OnLockedEventHandler m_OnLockedDelegate;

		public DIImageViewerEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

		public DIImageViewerEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

		public DIImageViewerEvents_OnCharEventHandler m_OnCharDelegate;

		public DIImageViewerEvents_OnMouseButtonDownEventHandler m_OnMouseButtonDownDelegate;

		public DIImageViewerEvents_OnMouseButtonUpEventHandler m_OnMouseButtonUpDelegate;

		public DIImageViewerEvents_OnMouseDoubleClickEventHandler m_OnMouseDoubleClickDelegate;

		public DIImageViewerEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

		public DIImageViewerEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

		public DIImageViewerEvents_OnScrollEventHandler m_OnScrollDelegate;

		public DIImageViewerEvents_OnScaleEventHandler m_OnScaleDelegate;

		public DIImageViewerEvents_OnDrawEventHandler m_OnDrawDelegate;

		public DIImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler m_OnVisibleDocumentAreaChangeDelegate;

		public DIImageViewerEvents_OnRecognizePageEventHandler m_OnRecognizePageDelegate;

		public DIImageViewerEvents_OnRecognizeBlocksEventHandler m_OnRecognizeBlocksDelegate;

		public DIImageViewerEvents_OnAnalyzePageEventHandler m_OnAnalyzePageDelegate;

		public DIImageViewerEvents_OnAnalyzeRegionEventHandler m_OnAnalyzeRegionDelegate;

		public DIImageViewerEvents_OnAnalyzeTableEventHandler m_OnAnalyzeTableDelegate;

		public DIImageViewerEvents_OnBlockSelectionChangedEventHandler m_OnBlockSelectionChangedDelegate;

		public DIImageViewerEvents_OnTableCellsSelectedEventHandler m_OnTableCellsSelectedDelegate;

		public DIImageViewerEvents_OnToolAddBlockEventHandler m_OnToolAddBlockDelegate;

		public DIImageViewerEvents_OnToolChangeBlockRegionEventHandler m_OnToolChangeBlockRegionDelegate;

		public DIImageViewerEvents_OnToolDeleteBlocksEventHandler m_OnToolDeleteBlocksDelegate;

		public DIImageViewerEvents_OnToolChangeTableEventHandler m_OnToolChangeTableDelegate;

		public DIImageViewerEvents_OnToolEraseRectEventHandler m_OnToolEraseRectDelegate;

		public DIImageViewerEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;

		public DIImageViewerEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;

		public DIImageViewerEvents_OnProgressEventHandler m_OnProgressDelegate;

		public DIImageViewerEvents_OnAfterDblClickEventHandler m_OnAfterDblClickDelegate;

		public DIImageViewerEvents_OnSelectToolEventHandler m_OnSelectToolDelegate;

		public DIImageViewerEvents_OnEditImagesEventHandler m_OnEditImagesDelegate;

		public DIImageViewerEvents_OnCorrectResolutionEventHandler m_OnCorrectResolutionDelegate;

		public DIImageViewerEvents_OnCropImagesEventHandler m_OnCropImagesDelegate;

		/// <summary>
		/// Set to zero by the constructor. None of the forwarding methods read or change it, so its
		/// value does not affect how events reach the handlers.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The trailing bool is marshaled as a two-byte value in both directions. The handler takes
		/// it as out, so it must assign a value and cannot see what the COM caller passed in. With
		/// no handler, c goes back to the caller unchanged. With a combined delegate, the value set
		/// by the last handler is the one returned.
		/// </summary>
		public void OnSplitImages([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.Interface)] [In] FREngine.RegionsCollection b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c)
		{
			if (this.m_OnSplitImagesDelegate != null)
			{
				this.m_OnSplitImagesDelegate(a, b, out c);
				return;
			}
		}
		/// <summary>
		/// The int and the four Point structs are forwarded unchanged. f follows the same out rule
		/// as OnSplitImages: the handler must set it, and without a handler the caller's value is
		/// returned as is.
		/// </summary>
		public void OnCorrectPerspective([In] int a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point b, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point c, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point d, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.Point e, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool f)
		{
			if (this.m_OnCorrectPerspectiveDelegate != null)
			{
				this.m_OnCorrectPerspectiveDelegate(a, b, c, d, e, out f);
				return;
			}
		}
		/// <summary>
		/// Input only: the bool arrives as a two-byte value and nothing flows back to the COM
		/// caller.
		/// </summary>
		public void OnLocked([MarshalAs(UnmanagedType.U2)] [In] bool a)
		{
			if (this.m_OnLockedDelegate != null)
			{
				this.m_OnLockedDelegate(a);
				return;
			}
		}
		/// <summary>
		/// The three ints are passed through in their received order. d is out for the handler, as
		/// in OnSplitImages. OnKeyUp and OnChar below have the identical shape, so a change to one
		/// signature usually needs the same change in the other two.
		/// </summary>
		public void OnKeyDown([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool d)
		{
			if (this.m_OnKeyDownDelegate != null)
			{
				this.m_OnKeyDownDelegate(a, b, c, out d);
				return;
			}
		}
		public void OnKeyUp([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool d)
		{
			if (this.m_OnKeyUpDelegate != null)
			{
				this.m_OnKeyUpDelegate(a, b, c, out d);
				return;
			}
		}
		public void OnChar([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool d)
		{
			if (this.m_OnCharDelegate != null)
			{
				this.m_OnCharDelegate(a, b, c, out d);
				return;
			}
		}
		/// <summary>
		/// MouseButtonEnum crosses as a four-byte unsigned value and is read as the enum on the
		/// managed side. No result flows back, unlike the key events.
		/// </summary>
		public void OnMouseButtonDown([MarshalAs(UnmanagedType.U4)] [In] MouseButtonEnum a, [In] int b, [In] int c, [In] int d)
		{
			if (this.m_OnMouseButtonDownDelegate != null)
			{
				this.m_OnMouseButtonDownDelegate(a, b, c, d);
				return;
			}
		}
		public void OnMouseButtonUp([MarshalAs(UnmanagedType.U4)] [In] MouseButtonEnum a, [In] int b, [In] int c, [In] int d)
		{
			if (this.m_OnMouseButtonUpDelegate != null)
			{
				this.m_OnMouseButtonUpDelegate(a, b, c, d);
				return;
			}
		}
		/// <summary>
		/// Notification only: the three ints are forwarded and no value is returned to the viewer.
		/// </summary>
		public void OnMouseDoubleClick([In] int a, [In] int b, [In] int c)
		{
			if (this.m_OnMouseDoubleClickDelegate != null)
			{
				this.m_OnMouseDoubleClickDelegate(a, b, c);
				return;
			}
		}
		public void OnMouseMove([In] int a, [In] int b, [In] int c)
		{
			if (this.m_OnMouseMoveDelegate != null)
			{
				this.m_OnMouseMoveDelegate(a, b, c);
				return;
			}
		}
		public void OnMouseWheel([In] int a, [In] int b, [In] int c, [In] int d)
		{
			if (this.m_OnMouseWheelDelegate != null)
			{
				this.m_OnMouseWheelDelegate(a, b, c, d);
				return;
			}
		}
		/// <summary>
		/// Four ints in, and e is returned through the handler's out parameter, or left unchanged
		/// when no handler is set.
		/// </summary>
		public void OnScroll([In] int a, [In] int b, [In] int c, [In] int d, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool e)
		{
			if (this.m_OnScrollDelegate != null)
			{
				this.m_OnScrollDelegate(a, b, c, d, out e);
				return;
			}
		}
		/// <summary>
		/// a is forwarded as received. b follows the out rule: an attached handler decides the
		/// returned value.
		/// </summary>
		public void OnScale([In] int a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b)
		{
			if (this.m_OnScaleDelegate != null)
			{
				this.m_OnScaleDelegate(a, out b);
				return;
			}
		}
		/// <summary>
		/// A single int is forwarded, and nothing is returned to the viewer.
		/// </summary>
		public void OnDraw([In] int a)
		{
			if (this.m_OnDrawDelegate != null)
			{
				this.m_OnDrawDelegate(a);
				return;
			}
		}
		/// <summary>
		/// The rectangle arrives as an interface pointer here and in OnToolEraseRect.
		/// OnTableCellsSelected, OnToolAddBlock and OnCropImages marshal the same type as a struct,
		/// so each signature must keep the attribute that matches its interface declaration.
		/// </summary>
		public void OnVisibleDocumentAreaChange([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRRectangle a)
		{
			if (this.m_OnVisibleDocumentAreaChangeDelegate != null)
			{
				this.m_OnVisibleDocumentAreaChangeDelegate(a);
				return;
			}
		}
		/// <summary>
		/// Unlike the out-based events, the handler gets the flag by ref. It sees the incoming
		/// value and may leave it as is. With a combined delegate, each handler sees the value left
		/// by the previous one. OnRecognizeBlocks, OnAnalyzePage, OnAnalyzeRegion and
		/// OnAnalyzeTable pass their flag the same way.
		/// </summary>
		public void OnRecognizePage([MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool a)
		{
			if (this.m_OnRecognizePageDelegate != null)
			{
				this.m_OnRecognizePageDelegate(ref a);
				return;
			}
		}
		public void OnRecognizeBlocks([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b)
		{
			if (this.m_OnRecognizeBlocksDelegate != null)
			{
				this.m_OnRecognizeBlocksDelegate(a, ref b);
				return;
			}
		}
		public void OnAnalyzePage([MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool a)
		{
			if (this.m_OnAnalyzePageDelegate != null)
			{
				this.m_OnAnalyzePageDelegate(ref a);
				return;
			}
		}
		public void OnAnalyzeRegion([MarshalAs(UnmanagedType.Interface)] [In] FREngine.Region a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b)
		{
			if (this.m_OnAnalyzeRegionDelegate != null)
			{
				this.m_OnAnalyzeRegionDelegate(a, ref b);
				return;
			}
		}
		public void OnAnalyzeTable([In] int a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b)
		{
			if (this.m_OnAnalyzeTableDelegate != null)
			{
				this.m_OnAnalyzeTableDelegate(a, ref b);
				return;
			}
		}
		/// <summary>
		/// Both arguments are input only. The bool is marshaled as a two-byte value, and nothing is
		/// written back.
		/// </summary>
		public void OnBlockSelectionChanged([In] int a, [MarshalAs(UnmanagedType.U2)] [In] bool b)
		{
			if (this.m_OnBlockSelectionChangedDelegate != null)
			{
				this.m_OnBlockSelectionChangedDelegate(a, b);
				return;
			}
		}
		/// <summary>
		/// The rectangle is received as a struct, not an interface pointer, and is passed on
		/// together with the int.
		/// </summary>
		public void OnTableCellsSelected([In] int a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.FRRectangle b)
		{
			if (this.m_OnTableCellsSelectedDelegate != null)
			{
				this.m_OnTableCellsSelectedDelegate(a, b);
				return;
			}
		}
		/// <summary>
		/// BlockTypeEnum crosses as a four-byte unsigned value. c is out for the handler, so an
		/// attached handler always determines the returned flag.
		/// </summary>
		public void OnToolAddBlock([MarshalAs(UnmanagedType.U4)] [In] FREngine.BlockTypeEnum a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.FRRectangle b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c)
		{
			if (this.m_OnToolAddBlockDelegate != null)
			{
				this.m_OnToolAddBlockDelegate(a, b, out c);
				return;
			}
		}
		public void OnToolChangeBlockRegion([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.Interface)] [In] FREngine.Region b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c)
		{
			if (this.m_OnToolChangeBlockRegionDelegate != null)
			{
				this.m_OnToolChangeBlockRegionDelegate(a, b, out c);
				return;
			}
		}
		public void OnToolDeleteBlocks([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b)
		{
			if (this.m_OnToolDeleteBlocksDelegate != null)
			{
				this.m_OnToolDeleteBlocksDelegate(a, out b);
				return;
			}
		}
		/// <summary>
		/// c and d are input-only bools. Only e flows back, set by the handler's out parameter.
		/// </summary>
		public void OnToolChangeTable([In] int a, [In] int b, [MarshalAs(UnmanagedType.U2)] [In] bool c, [MarshalAs(UnmanagedType.U2)] [In] bool d, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool e)
		{
			if (this.m_OnToolChangeTableDelegate != null)
			{
				this.m_OnToolChangeTableDelegate(a, b, c, d, out e);
				return;
			}
		}
		public void OnToolEraseRect([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRRectangle a, [In] int b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c)
		{
			if (this.m_OnToolEraseRectDelegate != null)
			{
				this.m_OnToolEraseRectDelegate(a, b, out c);
				return;
			}
		}
		/// <summary>
		/// Notification after the change: only the page is passed, and no flag returns.
		/// OnActivePageChanging below is the variant that can send a result back.
		/// </summary>
		public void OnActivePageChanged([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRPage a)
		{
			if (this.m_OnActivePageChangedDelegate != null)
			{
				this.m_OnActivePageChangedDelegate(a);
				return;
			}
		}
		/// <summary>
		/// b is out for the handler, so an attached handler must set the value returned to the
		/// viewer before the page change.
		/// </summary>
		public void OnActivePageChanging([MarshalAs(UnmanagedType.Interface)] [In] FREngine.FRPage a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b)
		{
			if (this.m_OnActivePageChangingDelegate != null)
			{
				this.m_OnActivePageChangingDelegate(a, out b);
				return;
			}
		}
		/// <summary>
		/// a is forwarded unchanged. b is returned through the handler's out parameter, or left as
		/// received when no handler is attached.
		/// </summary>
		public void OnProgress([In] int a, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool b)
		{
			if (this.m_OnProgressDelegate != null)
			{
				this.m_OnProgressDelegate(a, out b);
				return;
			}
		}
		public void OnAfterDblClick([In] int a, [In] int b, [In] int c)
		{
			if (this.m_OnAfterDblClickDelegate != null)
			{
				this.m_OnAfterDblClickDelegate(a, b, c);
				return;
			}
		}
		/// <summary>
		/// BoxEditorToolEnum crosses as a four-byte unsigned value. This is a notification with no
		/// result.
		/// </summary>
		public void OnSelectTool([MarshalAs(UnmanagedType.U4)] [In] BoxEditorToolEnum a)
		{
			if (this.m_OnSelectToolDelegate != null)
			{
				this.m_OnSelectToolDelegate(a);
				return;
			}
		}
		/// <summary>
		/// MenuItemEnum is marshaled as a four-byte unsigned value alongside the collection. c is
		/// out for the handler.
		/// </summary>
		public void OnEditImages([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.U4)] [In] MenuItemEnum b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c)
		{
			if (this.m_OnEditImagesDelegate != null)
			{
				this.m_OnEditImagesDelegate(a, b, out c);
				return;
			}
		}
		/// <summary>
		/// The collection and int are forwarded as received. c follows the same out rule as the
		/// other tool and image events.
		/// </summary>
		public void OnCorrectResolution([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [In] int b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c)
		{
			if (this.m_OnCorrectResolutionDelegate != null)
			{
				this.m_OnCorrectResolutionDelegate(a, b, out c);
				return;
			}
		}
		public void OnCropImages([MarshalAs(UnmanagedType.Interface)] [In] FREngine.LongsCollection a, [MarshalAs(UnmanagedType.Struct)] [In] FREngine.FRRectangle b, [MarshalAs(UnmanagedType.U2)] [Out] [In] ref bool c)
		{
			if (this.m_OnCropImagesDelegate != null)
			{
				this.m_OnCropImagesDelegate(a, b, out c);
				return;
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly can create the sink. Every handler starts null
		/// and the cookie starts at zero, so all forty-odd events are no-ops until fields are
		/// assigned.
		/// </summary>
		internal DIImageViewerEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnSplitImagesDelegate = null;
			this.m_OnCorrectPerspectiveDelegate = null;
			this.m_OnLockedDelegate = null;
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
			this.m_OnToolEraseRectDelegate = null;
			this.m_OnActivePageChangedDelegate = null;
			this.m_OnActivePageChangingDelegate = null;
			this.m_OnProgressDelegate = null;
			this.m_OnAfterDblClickDelegate = null;
			this.m_OnSelectToolDelegate = null;
			this.m_OnEditImagesDelegate = null;
			this.m_OnCorrectResolutionDelegate = null;
			this.m_OnCropImagesDelegate = null;
		}
	}
}
