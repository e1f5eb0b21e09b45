/*
 * Receives the document viewer's COM event calls and forwards each one to a matching delegate
 * field. Every interface method checks its own field and does nothing while that field is null, so
 * a consumer subscribes by assigning delegates. For methods that carry a Cancel flag, the
 * delegate's answer is written back to the caller's variable.
 */
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{
	/// <summary>
	/// With ClassInterfaceType.None, COM callers see only the implemented event interface and no
	/// generated class interface; FHidden marks the type as hidden in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IDocumentViewerEvents_SinkHelper : IDocumentViewerEvents
	{
		/// <summary>
		/// Starts at 0 and is never read in this class; it is kept next to the delegates for
		/// whatever code manages the connection.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The input handlers cover keyboard, mouse and scroll events; each is public and may be
		/// replaced at any time.
		/// </summary>
		public IInputEvents_OnKeyDownEventHandler_5 m_OnKeyDownDelegate;

		public IInputEvents_OnKeyUpEventHandler_5 m_OnKeyUpDelegate;

		public IInputEvents_OnCharEventHandler_5 m_OnCharDelegate;

		public IInputEvents_OnMouseButtonDownEventHandler_5 m_OnMouseButtonDownDelegate;

		public IInputEvents_OnMouseButtonUpEventHandler_5 m_OnMouseButtonUpDelegate;

		public IInputEvents_OnMouseDoubleClickEventHandler_5 m_OnMouseDoubleClickDelegate;

		public IInputEvents_OnMouseMoveEventHandler_5 m_OnMouseMoveDelegate;

		public IInputEvents_OnMouseWheelEventHandler_5 m_OnMouseWheelDelegate;

		public IInputEvents_OnScrollEventHandler_5 m_OnScrollDelegate;

		/// <summary>
		/// The viewer-specific handlers cover drawing, page selection, page operations, progress,
		/// editor mode, document replacement and locking.
		/// </summary>
		public IDocumentViewerEvents_OnDrawEventHandler m_OnDrawDelegate;

		public IDocumentViewerEvents_OnPagesSelectionChangedEventHandler m_OnPagesSelectionChangedDelegate;

		public IDocumentViewerEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;

		public IDocumentViewerEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;

		public IDocumentViewerEvents_OnAnalyzePagesEventHandler m_OnAnalyzePagesDelegate;

		public IDocumentViewerEvents_OnReadPagesEventHandler m_OnReadPagesDelegate;

		public IDocumentViewerEvents_OnDeletePagesEventHandler m_OnDeletePagesDelegate;

		public IDocumentViewerEvents_OnEditImagesEventHandler m_OnEditImagesDelegate;

		public IDocumentViewerEvents_OnExportPagesEventHandler m_OnExportPagesDelegate;

		public IDocumentViewerEvents_OnRenumberPagesEventHandler m_OnRenumberPagesDelegate;

		public IDocumentViewerEvents_OnSendToPagesEventHandler m_OnSendToPagesDelegate;

		public IDocumentViewerEvents_OnProgressEventHandler m_OnProgressDelegate;

		public IDocumentViewerEvents_OnTextEditorModeChangeEventHandler m_OnTextEditorModeChangeDelegate;

		public IDocumentViewerEvents_OnDocumentChangedEventHandler m_OnDocumentChangedDelegate;

		public IDocumentViewerEvents_OnLockedEventHandler m_OnLockedDelegate;

		/// <summary>
		/// Only code in the same assembly can create a sink, and it starts with a zero cookie and
		/// no handlers, so every event is ignored until a delegate is assigned.
		/// </summary>
		internal IDocumentViewerEvents_SinkHelper()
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
			m_OnDrawDelegate = null;
			m_OnPagesSelectionChangedDelegate = null;
			m_OnActivePageChangedDelegate = null;
			m_OnActivePageChangingDelegate = null;
			m_OnAnalyzePagesDelegate = null;
			m_OnReadPagesDelegate = null;
			m_OnDeletePagesDelegate = null;
			m_OnEditImagesDelegate = null;
			m_OnExportPagesDelegate = null;
			m_OnRenumberPagesDelegate = null;
			m_OnSendToPagesDelegate = null;
			m_OnProgressDelegate = null;
			m_OnTextEditorModeChangeDelegate = null;
			m_OnDocumentChangedDelegate = null;
			m_OnLockedDelegate = null;
		}

		/// <summary>
		/// The caller's ref Cancel is passed to the delegate as out, so the handler must assign it
		/// and its value replaces whatever the caller sent. For example, a caller sending true gets
		/// false back if the handler sets false. With no handler, Cancel keeps the caller's value.
		/// </summary>
		public void OnKeyDown(int KeyCode, int Shift, int NCharsRepeated, ref bool Cancel)
		{
			if (m_OnKeyDownDelegate != null)
			{
				m_OnKeyDownDelegate(KeyCode, Shift, NCharsRepeated, out Cancel);
			}
		}

		public void OnKeyUp(int KeyCode, int Shift, int NCharsRepeated, ref bool Cancel)
		{
			if (m_OnKeyUpDelegate != null)
			{
				m_OnKeyUpDelegate(KeyCode, Shift, NCharsRepeated, out Cancel);
			}
		}

		public void OnChar(int KeyCode, int Shift, int NCharsRepeated, ref bool Cancel)
		{
			if (m_OnCharDelegate != null)
			{
				m_OnCharDelegate(KeyCode, Shift, NCharsRepeated, out Cancel);
			}
		}

		/// <summary>
		/// Mouse events have no Cancel flag, so the handler can only observe the button, the Shift
		/// value and the coordinates.
		/// </summary>
		public void OnMouseButtonDown(MouseButtonEnum Button, int Shift, int xPos, int yPos)
		{
			if (m_OnMouseButtonDownDelegate != null)
			{
				m_OnMouseButtonDownDelegate(Button, Shift, xPos, yPos);
			}
		}

		public void OnMouseButtonUp(MouseButtonEnum Button, int Shift, int xPos, int yPos)
		{
			if (m_OnMouseButtonUpDelegate != null)
			{
				m_OnMouseButtonUpDelegate(Button, Shift, xPos, yPos);
			}
		}

		public void OnMouseDoubleClick(int Shift, int xPos, int yPos)
		{
			if (m_OnMouseDoubleClickDelegate != null)
			{
				m_OnMouseDoubleClickDelegate(Shift, xPos, yPos);
			}
		}

		public void OnMouseMove(int Shift, int x, int y)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate(Shift, x, y);
			}
		}

		public void OnMouseWheel(int Shift, int Delta, int x, int y)
		{
			if (m_OnMouseWheelDelegate != null)
			{
				m_OnMouseWheelDelegate(Shift, Delta, x, y);
			}
		}

		/// <summary>
		/// Bar, Code and both thumb positions are forwarded unchanged. Cancel follows the same out
		/// rule as the key events.
		/// </summary>
		public void OnScroll(int Bar, int Code, int ThumbPos, int PrevThumbPos, ref bool Cancel)
		{
			if (m_OnScrollDelegate != null)
			{
				m_OnScrollDelegate(Bar, Code, ThumbPos, PrevThumbPos, out Cancel);
			}
		}

		public void OnDraw(int Region)
		{
			if (m_OnDrawDelegate != null)
			{
				m_OnDrawDelegate(Region);
			}
		}

		public void OnPagesSelectionChanged()
		{
			if (m_OnPagesSelectionChangedDelegate != null)
			{
				m_OnPagesSelectionChangedDelegate();
			}
		}

		public void OnActivePageChanged(FREngine.FRPage Page)
		{
			if (m_OnActivePageChangedDelegate != null)
			{
				m_OnActivePageChangedDelegate(Page);
			}
		}

		/// <summary>
		/// The handler gets the page that is about to become active and decides Cancel, unlike
		/// OnActivePageChanged, which only reports the change.
		/// </summary>
		public void OnActivePageChanging(FREngine.FRPage Page, ref bool Cancel)
		{
			if (m_OnActivePageChangingDelegate != null)
			{
				m_OnActivePageChangingDelegate(Page, out Cancel);
			}
		}

		/// <summary>
		/// The page commands with only a Cancel flag (analyze, read, delete, renumber) pass nothing
		/// but that flag to their handlers.
		/// </summary>
		public void OnAnalyzePages(ref bool Cancel)
		{
			if (m_OnAnalyzePagesDelegate != null)
			{
				m_OnAnalyzePagesDelegate(out Cancel);
			}
		}

		public void OnReadPages(ref bool Cancel)
		{
			if (m_OnReadPagesDelegate != null)
			{
				m_OnReadPagesDelegate(out Cancel);
			}
		}

		public void OnDeletePages(ref bool Cancel)
		{
			if (m_OnDeletePagesDelegate != null)
			{
				m_OnDeletePagesDelegate(out Cancel);
			}
		}

		public void OnEditImages(MenuItemEnum ActionGroup, ref bool Cancel)
		{
			if (m_OnEditImagesDelegate != null)
			{
				m_OnEditImagesDelegate(ActionGroup, out Cancel);
			}
		}

		/// <summary>
		/// All export details, including the untyped Parameters object, reach the handler
		/// unchanged, and the handler's Cancel value is returned to the viewer.
		/// </summary>
		public void OnExportPages(string FileName, FREngine.FileExportFormatEnum ExportFormat, FREngine.LongsCollection PagesCollection, object Parameters, ref bool Cancel)
		{
			if (m_OnExportPagesDelegate != null)
			{
				m_OnExportPagesDelegate(FileName, ExportFormat, PagesCollection, Parameters, out Cancel);
			}
		}

		public void OnRenumberPages(ref bool Cancel)
		{
			if (m_OnRenumberPagesDelegate != null)
			{
				m_OnRenumberPagesDelegate(out Cancel);
			}
		}

		public void OnSendToPages(SendToDestinationEnum Destination, object Parameters, ref bool Cancel)
		{
			if (m_OnSendToPagesDelegate != null)
			{
				m_OnSendToPagesDelegate(Destination, Parameters, out Cancel);
			}
		}

		/// <summary>
		/// Percent is forwarded as received, with no range check, and the handler can stop the
		/// operation through Cancel.
		/// </summary>
		public void OnProgress(int Percent, ref bool Cancel)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(Percent, out Cancel);
			}
		}

		public void OnTextEditorModeChange(TextEditorModeEnum Mode, int Status, ref bool Cancel)
		{
			if (m_OnTextEditorModeChangeDelegate != null)
			{
				m_OnTextEditorModeChangeDelegate(Mode, Status, out Cancel);
			}
		}

		/// <summary>
		/// The new document is passed straight through, and the handler has no way to refuse it.
		/// </summary>
		public void OnDocumentChanged(FREngine.FRDocument Document)
		{
			if (m_OnDocumentChangedDelegate != null)
			{
				m_OnDocumentChangedDelegate(Document);
			}
		}

		/// <summary>
		/// Lock is forwarded as received, and the handler only observes it.
		/// </summary>
		public void OnLocked(bool Lock)
		{
			if (m_OnLockedDelegate != null)
			{
				m_OnLockedDelegate(Lock);
			}
		}
	}
}
