/*
 * Receives text-editor events through the DITextEditorEvents interface and hands each one to a
 * matching delegate held in a public field. Each sink method checks its own delegate and, when one
 * is set, calls it with the same arguments. When the delegate is null the event is dropped, and
 * any ref flag keeps the value the caller passed in. The internal constructor starts every
 * delegate empty and the cookie at 0, so code in this assembly must create the helper and assign
 * the handlers it wants before events arrive.
 */
namespace FineReaderVisualComponents
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through the interfaces it implements. FHidden marks the type as hidden in
    /// the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]

    public sealed class DITextEditorEvents_SinkHelper : DITextEditorEvents
    {
        #region delegates

        /// <summary>
        /// Each delegate field backs exactly one sink method below, and a null field means that
        /// event is ignored. These are plain fields rather than events, so assigning one with =
        /// replaces any handler stored earlier.
        /// </summary>
        public DITextEditorEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public DITextEditorEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public DITextEditorEvents_OnCharEventHandler m_OnCharDelegate;

        public DITextEditorEvents_OnMouseButtonDownEventHandler m_OnMouseButtonDownDelegate;

        public DITextEditorEvents_OnMouseButtonUpEventHandler m_OnMouseButtonUpDelegate;

        public DITextEditorEvents_OnMouseDoubleClickEventHandler m_OnMouseDoubleClickDelegate;

        public DITextEditorEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public DITextEditorEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public DITextEditorEvents_OnScrollEventHandler m_OnScrollDelegate;

        public DITextEditorEvents_OnScaleEventHandler m_OnScaleDelegate;

        public DITextEditorEvents_OnDrawEventHandler m_OnDrawDelegate;

        public DITextEditorEvents_OnEditorBlockChangedEventHandler m_OnEditorBlockChangedDelegate;

        public DITextEditorEvents_OnSymbolSelectedEventHandler m_OnSymbolSelectedDelegate;

        public DITextEditorEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;

        public DITextEditorEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;

        #endregion

        /// <summary>
        /// Only the constructor writes this field in this class, setting it to 0, and nothing here
        /// reads it afterwards. Its later value is whatever outside code stores in it.
        /// </summary>
        public int m_dwCookie;

        #region sink methods

        public void OnKeyDown(int a, int b, int c, ref bool d)
        {
            if (m_OnKeyDownDelegate != null)
            {
                // The ref flag is passed on as an out argument, so the delegate has to assign it,
                // and that assignment reaches the COM caller through the same ref. With no
                // delegate set, the flag returns unchanged.
                m_OnKeyDownDelegate(a, b, c, out d);
                return;
            }

        }

        public void OnKeyUp(int a, int b, int c, ref bool d)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(a, b, c, out d);
                return;
            }

        }

        public void OnChar(int a, int b, int c, ref bool d)
        {
            if (m_OnCharDelegate != null)
            {
                m_OnCharDelegate(a, b, c, out d);
                return;
            }

        }

        public void OnMouseButtonDown(FineReaderVisualComponents.MouseButtonEnum a, int b, int c, int d)
        {
            if (m_OnMouseButtonDownDelegate != null)
            {
                // The button enum and the three integers are forwarded unchanged, in the same
                // order they arrived.
                m_OnMouseButtonDownDelegate(a, b, c, d);
                return;
            }

        }

        public void OnMouseButtonUp(FineReaderVisualComponents.MouseButtonEnum a, int b, int c, int d)
        {
            if (m_OnMouseButtonUpDelegate != null)
            {
                m_OnMouseButtonUpDelegate(a, b, c, d);
                return;
            }

        }

        public void OnMouseDoubleClick(int a, int b, int c)
        {
            if (m_OnMouseDoubleClickDelegate != null)
            {
                // Double-click, move and wheel events carry no flag, so the call returns nothing
                // to the caller.
                m_OnMouseDoubleClickDelegate(a, b, c);
                return;
            }

        }

        public void OnMouseMove(int a, int b, int c)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(a, b, c);
                return;
            }

        }

        public void OnMouseWheel(int a, int b, int c, int d)
        {
            if (m_OnMouseWheelDelegate != null)
            {
                m_OnMouseWheelDelegate(a, b, c, d);
                return;
            }

        }

        public void OnScroll(int a, int b, int c, int d, ref bool e)
        {
            if (m_OnScrollDelegate != null)
            {
                // This uses the same ref-to-out handoff as OnKeyDown, so the delegate's value
                // replaces the caller's flag.
                m_OnScrollDelegate(a, b, c, d, out e);
                return;
            }

        }

        public void OnScale(int a, ref bool b)
        {
            if (m_OnScaleDelegate != null)
            {
                // The single flag works the same way here. A handler that sets it hands that value
                // back, and with no handler the caller's value stands.
                m_OnScaleDelegate(a, out b);
                return;
            }

        }

        public void OnDraw(int a)
        {
            if (m_OnDrawDelegate != null)
            {
                // The draw notification passes its one integer through and expects no result back.
                m_OnDrawDelegate(a);
                return;
            }

        }

        public void OnEditorBlockChanged(int a, int b)
        {
            if (m_OnEditorBlockChangedDelegate != null)
            {
                m_OnEditorBlockChangedDelegate(a, b);
                return;
            }

        }

        public void OnSymbolSelected(FREngine.FRRectangle a)
        {
            if (m_OnSymbolSelectedDelegate != null)
            {
                // The engine rectangle object is handed to the delegate exactly as it was
                // received.
                m_OnSymbolSelectedDelegate(a);
                return;
            }

        }

        public void OnActivePageChanged(FREngine.FRPage a)
        {
            if (m_OnActivePageChangedDelegate != null)
            {
                m_OnActivePageChangedDelegate(a);
                return;
            }

        }

        public void OnActivePageChanging(FREngine.FRPage a, ref bool b)
        {
            if (m_OnActivePageChangingDelegate != null)
            {
                // The page goes to the handler together with the flag. Whatever the handler writes
                // into the flag is what the caller sees once this method returns.
                m_OnActivePageChangingDelegate(a, out b);
                return;
            }

        }
        #endregion

        #region methods
        // -------------------------- INTERNAL METHODS -----------------------------

        internal DITextEditorEvents_SinkHelper()
        {
            // After these assignments a new helper forwards nothing until code assigns at least
            // one delegate field.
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
            m_OnEditorBlockChangedDelegate = null;
            m_OnSymbolSelectedDelegate = null;
            m_OnActivePageChangedDelegate = null;
            m_OnActivePageChangingDelegate = null;

        }

        #endregion
    }

}
