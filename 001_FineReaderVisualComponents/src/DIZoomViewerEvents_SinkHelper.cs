/*
 * Routes each call of the DIZoomViewerEvents interface to a matching public delegate field. Every
 * interface method checks its own delegate and, when one is set, invokes it with the same
 * arguments; otherwise it returns without doing anything. Code attaches handlers by assigning
 * these fields. The constructor sets all of them to null, so each event does nothing until a
 * handler is assigned. Boolean results flow back to the caller through ref parameters, and the int
 * m_dwCookie is kept alongside the delegates without being read here.
 */
using System.Runtime.InteropServices;
using FREngine;
namespace FineReaderVisualComponents
{
	/// <summary>
	/// ClassInterface None stops COM interop from generating a class interface, so COM sees the
	/// object only through the interfaces it implements, here DIZoomViewerEvents. The FHidden flag
	/// marks the type as hidden in type-library browsers.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class DIZoomViewerEvents_SinkHelper : DIZoomViewerEvents
	{
		
		/// <summary>
		/// There is one public delegate per event, and a null field means that event is ignored.
		/// These are plain fields rather than events, so assigning one replaces any existing
		/// handler. Using += combines delegates, and every combined handler runs on each call.
		/// </summary>
		public DIZoomViewerEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		
		public DIZoomViewerEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		
		public DIZoomViewerEvents_OnCharEventHandler m_OnCharDelegate;
		
		public DIZoomViewerEvents_OnMouseButtonDownEventHandler m_OnMouseButtonDownDelegate;
		
		public DIZoomViewerEvents_OnMouseButtonUpEventHandler m_OnMouseButtonUpDelegate;
		
		public DIZoomViewerEvents_OnMouseDoubleClickEventHandler m_OnMouseDoubleClickDelegate;
		
		public DIZoomViewerEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		
		public DIZoomViewerEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
		
		public DIZoomViewerEvents_OnScrollEventHandler m_OnScrollDelegate;
		
		public DIZoomViewerEvents_OnScaleEventHandler m_OnScaleDelegate;
		
		public DIZoomViewerEvents_OnDrawEventHandler m_OnDrawDelegate;
		
		public DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler m_OnVisibleDocumentAreaChangeDelegate;
		
		public DIZoomViewerEvents_OnRecognizePageEventHandler m_OnRecognizePageDelegate;
		
		public DIZoomViewerEvents_OnRecognizeBlocksEventHandler m_OnRecognizeBlocksDelegate;
		
		public DIZoomViewerEvents_OnAnalyzePageEventHandler m_OnAnalyzePageDelegate;
		
		public DIZoomViewerEvents_OnAnalyzeRegionEventHandler m_OnAnalyzeRegionDelegate;
		
		public DIZoomViewerEvents_OnAnalyzeTableEventHandler m_OnAnalyzeTableDelegate;
		
		public DIZoomViewerEvents_OnBlockSelectionChangedEventHandler m_OnBlockSelectionChangedDelegate;
		
		public DIZoomViewerEvents_OnTableCellsSelectedEventHandler m_OnTableCellsSelectedDelegate;
		
		public DIZoomViewerEvents_OnToolAddBlockEventHandler m_OnToolAddBlockDelegate;
		
		public DIZoomViewerEvents_OnToolChangeBlockRegionEventHandler m_OnToolChangeBlockRegionDelegate;
		
		public DIZoomViewerEvents_OnToolDeleteBlocksEventHandler m_OnToolDeleteBlocksDelegate;
		
		public DIZoomViewerEvents_OnToolChangeTableEventHandler m_OnToolChangeTableDelegate;
		
		public DIZoomViewerEvents_OnProgressEventHandler m_OnProgressDelegate;
		
		public DIZoomViewerEvents_OnAfterDblClickEventHandler m_OnAfterDblClickDelegate;
		
		public DIZoomViewerEvents_OnSelectToolEventHandler m_OnSelectToolDelegate;
		
		public DIZoomViewerEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;
		
		public DIZoomViewerEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;
		
		public DIZoomViewerEvents_OnLockedEventHandler m_OnLockedDelegate;
		
		/// <summary>
		/// The constructor sets this to 0, and no method in this class reads or changes it.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// The ref flag d is passed on as out, so the handler cannot read the caller's value and
		/// must assign it. If several handlers are combined, the caller receives the value written
		/// by the last one. With no handler, d keeps the value the caller passed.
		/// </summary>
		public void OnKeyDown(int a, int b, int c, ref bool d)
		{
			if (m_OnKeyDownDelegate != null)
			{
				m_OnKeyDownDelegate.Invoke(a, b, c, out d);
				return;
			}
		}
		
		public void OnKeyUp(int a, int b, int c, ref bool d)
		{
			if (m_OnKeyUpDelegate != null)
			{
				m_OnKeyUpDelegate.Invoke(a, b, c, out d);
				return;
			}
		}
		
		public void OnChar(int a, int b, int c, ref bool d)
		{
			if (m_OnCharDelegate != null)
			{
				m_OnCharDelegate.Invoke(a, b, c, out d);
				return;
			}
		}
		
		/// <summary>
		/// Passes the MouseButtonEnum value and the three ints straight through, and nothing flows
		/// back to the caller.
		/// </summary>
		public void OnMouseButtonDown(MouseButtonEnum a, int b, int c, int d)
		{
			if (m_OnMouseButtonDownDelegate != null)
			{
				m_OnMouseButtonDownDelegate.Invoke(a, b, c, d);
				return;
			}
		}
		
		public void OnMouseButtonUp(MouseButtonEnum a, int b, int c, int d)
		{
			if (m_OnMouseButtonUpDelegate != null)
			{
				m_OnMouseButtonUpDelegate.Invoke(a, b, c, d);
				return;
			}
		}
		
		public void OnMouseDoubleClick(int a, int b, int c)
		{
			if (m_OnMouseDoubleClickDelegate != null)
			{
				m_OnMouseDoubleClickDelegate.Invoke(a, b, c);
				return;
			}
		}
		
		public void OnMouseMove(int a, int b, int c)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate.Invoke(a, b, c);
				return;
			}
		}
		
		public void OnMouseWheel(int a, int b, int c, int d)
		{
			if (m_OnMouseWheelDelegate != null)
			{
				m_OnMouseWheelDelegate.Invoke(a, b, c, d);
				return;
			}
		}
		
		/// <summary>
		/// Uses the same out forwarding as the key events. The handler's assignment to e replaces
		/// the caller's value, and with no handler e comes back as passed.
		/// </summary>
		public void OnScroll(int a, int b, int c, int d, ref bool e)
		{
			if (m_OnScrollDelegate != null)
			{
				m_OnScrollDelegate.Invoke(a, b, c, d, out e);
				return;
			}
		}
		
		public void OnScale(int a, ref bool b)
		{
			if (m_OnScaleDelegate != null)
			{
				m_OnScaleDelegate.Invoke(a, out b);
				return;
			}
		}
		
		public void OnDraw(int a)
		{
			if (m_OnDrawDelegate != null)
			{
				m_OnDrawDelegate.Invoke(a);
				return;
			}
		}
		
		public void OnVisibleDocumentAreaChange(FRRectangle a)
		{
			if (m_OnVisibleDocumentAreaChangeDelegate != null)
			{
				m_OnVisibleDocumentAreaChangeDelegate.Invoke(a);
				return;
			}
		}
		
		/// <summary>
		/// Unlike the out-forwarding methods, this one passes the flag by ref. The handler
		/// therefore sees the caller's value and may leave it unchanged. Combined handlers see
		/// earlier changes in order: if the caller passes true and the first handler sets false,
		/// the second handler reads false.
		/// </summary>
		public void OnRecognizePage(ref bool a)
		{
			if (m_OnRecognizePageDelegate != null)
			{
				m_OnRecognizePageDelegate.Invoke(ref a);
				return;
			}
		}
		
		/// <summary>
		/// Forwards the flag by ref, as OnRecognizePage does, so the handler can read b before
		/// deciding. The collection a is passed through untouched.
		/// </summary>
		public void OnRecognizeBlocks(LongsCollection a, ref bool b)
		{
			if (m_OnRecognizeBlocksDelegate != null)
			{
				m_OnRecognizeBlocksDelegate.Invoke(a, ref b);
				return;
			}
		}
		
		public void OnAnalyzePage(ref bool a)
		{
			if (m_OnAnalyzePageDelegate != null)
			{
				m_OnAnalyzePageDelegate.Invoke(ref a);
				return;
			}
		}
		
		public void OnAnalyzeRegion(Region a, ref bool b)
		{
			if (m_OnAnalyzeRegionDelegate != null)
			{
				m_OnAnalyzeRegionDelegate.Invoke(a, ref b);
				return;
			}
		}
		
		public void OnAnalyzeTable(int a, ref bool b)
		{
			if (m_OnAnalyzeTableDelegate != null)
			{
				m_OnAnalyzeTableDelegate.Invoke(a, ref b);
				return;
			}
		}
		
		public void OnBlockSelectionChanged(int a, bool b)
		{
			if (m_OnBlockSelectionChangedDelegate != null)
			{
				m_OnBlockSelectionChangedDelegate.Invoke(a, b);
				return;
			}
		}
		
		public void OnTableCellsSelected(int a, FRRectangle b)
		{
			if (m_OnTableCellsSelectedDelegate != null)
			{
				m_OnTableCellsSelectedDelegate.Invoke(a, b);
				return;
			}
		}
		
		/// <summary>
		/// The flag c goes out to the handler, so the handler's value always replaces the caller's
		/// whenever a handler is attached.
		/// </summary>
		public void OnToolAddBlock(BlockTypeEnum a, FRRectangle b, ref bool c)
		{
			if (m_OnToolAddBlockDelegate != null)
			{
				m_OnToolAddBlockDelegate.Invoke(a, b, out c);
				return;
			}
		}
		
		public void OnToolChangeBlockRegion(LongsCollection a, Region b, ref bool c)
		{
			if (m_OnToolChangeBlockRegionDelegate != null)
			{
				m_OnToolChangeBlockRegionDelegate.Invoke(a, b, out c);
				return;
			}
		}
		
		public void OnToolDeleteBlocks(LongsCollection a, ref bool b)
		{
			if (m_OnToolDeleteBlocksDelegate != null)
			{
				m_OnToolDeleteBlocksDelegate.Invoke(a, out b);
				return;
			}
		}
		
		public void OnToolChangeTable(int a, int b, bool c, bool d, ref bool e)
		{
			if (m_OnToolChangeTableDelegate != null)
			{
				m_OnToolChangeTableDelegate.Invoke(a, b, c, d, out e);
				return;
			}
		}
		
		public void OnProgress(int a, ref bool b)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate.Invoke(a, out b);
				return;
			}
		}
		
		public void OnAfterDblClick(int a, int b, int c)
		{
			if (m_OnAfterDblClickDelegate != null)
			{
				m_OnAfterDblClickDelegate.Invoke(a, b, c);
				return;
			}
		}
		
		public void OnSelectTool(BoxEditorToolEnum a)
		{
			if (m_OnSelectToolDelegate != null)
			{
				m_OnSelectToolDelegate.Invoke(a);
				return;
			}
		}
		
		public void OnActivePageChanged(FRPage a)
		{
			if (m_OnActivePageChangedDelegate != null)
			{
				m_OnActivePageChangedDelegate.Invoke(a);
				return;
			}
		}
		
		/// <summary>
		/// The page a is passed through unchanged and b is forwarded as out. An attached handler's
		/// result therefore overwrites whatever the caller set, while with no handler b returns as
		/// passed.
		/// </summary>
		public void OnActivePageChanging(FRPage a, ref bool b)
		{
			if (m_OnActivePageChangingDelegate != null)
			{
				m_OnActivePageChangingDelegate.Invoke(a, out b);
				return;
			}
		}
		
		/// <summary>
		/// This is a notification only: there is no flag to return, and nothing happens unless a
		/// handler is set.
		/// </summary>
		public void OnLocked(bool a)
		{
			if (m_OnLockedDelegate != null)
			{
				m_OnLockedDelegate.Invoke(a);
				return;
			}
		}
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create instances. Setting
		/// the cookie to 0 and every delegate to null matches the runtime defaults, so every event
		/// starts as a no-op.
		/// </summary>
		internal DIZoomViewerEvents_SinkHelper()
		{
			m_dwCookie = 0;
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
			m_OnProgressDelegate = null;
			m_OnAfterDblClickDelegate = null;
			m_OnSelectToolDelegate = null;
			m_OnActivePageChangedDelegate = null;
			m_OnActivePageChangingDelegate = null;
			m_OnLockedDelegate = null;
		}
	}
}
