/*
 * Receives callbacks from the text validator through the ITextValidatorEvents interface and
 * forwards each one to a matching public delegate field. Any callback whose field is null does
 * nothing. Keyboard, mouse and scroll input, symbol and selection changes, spelling completion,
 * validation requests and page or document changes each have their own field. Code in this
 * assembly creates the helper, assigns the delegates it wants, and keeps the integer cookie
 * alongside them.
 */
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents {
	/// <summary>
	/// No class interface is generated, so COM clients reach this object only through the event
	/// interface it implements; FHidden keeps the type out of type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ITextValidatorEvents_SinkHelper : ITextValidatorEvents {
		public IInputEvents_OnKeyDownEventHandler_4 m_OnKeyDownDelegate;
		public IInputEvents_OnKeyUpEventHandler_4 m_OnKeyUpDelegate;
		public IInputEvents_OnCharEventHandler_4 m_OnCharDelegate;
		public IInputEvents_OnMouseButtonDownEventHandler_4 m_OnMouseButtonDownDelegate;
		public IInputEvents_OnMouseButtonUpEventHandler_4 m_OnMouseButtonUpDelegate;
		public IInputEvents_OnMouseDoubleClickEventHandler_4 m_OnMouseDoubleClickDelegate;
		public IInputEvents_OnMouseMoveEventHandler_4 m_OnMouseMoveDelegate;
		public IInputEvents_OnMouseWheelEventHandler_4 m_OnMouseWheelDelegate;
		public IInputEvents_OnScrollEventHandler_4 m_OnScrollDelegate;
		public ITextValidatorEvents_OnSymbolSelectedEventHandler m_OnSymbolSelectedDelegate;
		public ITextValidatorEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
		public ITextValidatorEvents_OnSpellingCompletedEventHandler m_OnSpellingCompletedDelegate;
		public ITextValidatorEvents_OnValidationEventEventHandler m_OnValidationEventDelegate;
		public ITextValidatorEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;
		public ITextValidatorEvents_OnDocumentChangedEventHandler m_OnDocumentChangedDelegate;
		/// <summary>
		/// Holds an integer cookie for the sink; it starts at zero, and nothing in this class reads
		/// or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Internal, so only this assembly can create sinks; every delegate starts unset, so
		/// callbacks are ignored until a field is assigned.
		/// </summary>
		internal ITextValidatorEvents_SinkHelper() {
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
			m_OnSymbolSelectedDelegate = null;
			m_OnSelectionChangedDelegate = null;
			m_OnSpellingCompletedDelegate = null;
			m_OnValidationEventDelegate = null;
			m_OnActivePageChangedDelegate = null;
			m_OnDocumentChangedDelegate = null;
		}

		/// <summary>
		/// The ref handled flag is passed to the delegate as out, so a handler must assign it and
		/// its value replaces the caller's; with no handler the caller's value stays as it was.
		/// OnKeyUp, OnChar and OnScroll follow the same rule.
		/// </summary>
		public void OnKeyDown(int keyCode, int keyData, int modifiers, ref bool handled) {
			if (m_OnKeyDownDelegate != null)
				m_OnKeyDownDelegate(keyCode, keyData, modifiers, out handled);
		}

		public void OnKeyUp(int keyCode, int keyData, int modifiers, ref bool handled) {
			if (m_OnKeyUpDelegate != null)
				m_OnKeyUpDelegate(keyCode, keyData, modifiers, out handled);
		}

		public void OnChar(int charCode, int keyData, int modifiers, ref bool handled) {
			if (m_OnCharDelegate != null)
				m_OnCharDelegate(charCode, keyData, modifiers, out handled);
		}

		/// <summary>
		/// Mouse callbacks return nothing to the validator, so handlers can only observe the
		/// button, flags and coordinates.
		/// </summary>
		public void OnMouseButtonDown(MouseButtonEnum button, int flags, int x, int y) {
			if (m_OnMouseButtonDownDelegate != null)
				m_OnMouseButtonDownDelegate(button, flags, x, y);
		}

		public void OnMouseButtonUp(MouseButtonEnum button, int flags, int x, int y) {
			if (m_OnMouseButtonUpDelegate != null)
				m_OnMouseButtonUpDelegate(button, flags, x, y);
		}

		public void OnMouseDoubleClick(int flags, int x, int y) {
			if (m_OnMouseDoubleClickDelegate != null)
				m_OnMouseDoubleClickDelegate(flags, x, y);
		}

		public void OnMouseMove(int flags, int x, int y) {
			if (m_OnMouseMoveDelegate != null)
				m_OnMouseMoveDelegate(flags, x, y);
		}

		public void OnMouseWheel(int delta, int flags, int x, int y) {
			if (m_OnMouseWheelDelegate != null)
				m_OnMouseWheelDelegate(delta, flags, x, y);
		}

		public void OnScroll(int scrollBar, int scrollCode, int position, int value, ref bool handled) {
			if (m_OnScrollDelegate != null)
				m_OnScrollDelegate(scrollBar, scrollCode, position, value, out handled);
		}

		public void OnSymbolSelected(FREngine.FRRectangle symbolRectangle) {
			if (m_OnSymbolSelectedDelegate != null)
				m_OnSymbolSelectedDelegate(symbolRectangle);
		}

		public void OnSelectionChanged(EditorPosition position, int length) {
			if (m_OnSelectionChangedDelegate != null)
				m_OnSelectionChangedDelegate(position, length);
		}

		public void OnSpellingCompleted() {
			if (m_OnSpellingCompletedDelegate != null)
				m_OnSpellingCompletedDelegate();
		}

		/// <summary>
		/// Both ref arguments go to the handler as out, so the handler cannot read the incoming
		/// command or word and must supply both; without a handler they are left untouched.
		/// </summary>
		public void OnValidationEvent(ref TextValidatorCommandEnum command, ref SpellWord word) {
			if (m_OnValidationEventDelegate != null)
				m_OnValidationEventDelegate(out command, out word);
		}

		public void OnActivePageChanged(FREngine.FRPage page) {
			if (m_OnActivePageChangedDelegate != null)
				m_OnActivePageChangedDelegate(page);
		}

		public void OnDocumentChanged(FREngine.FRDocument document) {
			if (m_OnDocumentChangedDelegate != null)
				m_OnDocumentChangedDelegate(document);
		}
	}
}
