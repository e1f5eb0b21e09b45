/*
 * Receives text editor event callbacks through the ITextEditorEvents interface and forwards each
 * one to a matching public delegate field. Callers assign delegates only to the fields they need,
 * and any field left null turns that event into a no-op. The keyboard, scroll, scale and
 * page-changing callbacks carry a ref bool that the delegate receives as an out parameter, so a
 * handler's value flows back to whoever raised the event. The m_dwCookie field is set to zero here
 * and is otherwise left to outside code.
 */
using System.Runtime.InteropServices;
using FineReaderVisualComponents;
using FREngine;

namespace FineReaderVisualComponents
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees
    /// only ITextEditorEvents, and FHidden marks the type as hidden in type library browsers.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class ITextEditorEvents_SinkHelper : ITextEditorEvents
    {
        /// <summary>
        /// Each delegate field backs one interface method, and null means no subscriber. The fields
        /// are public, so outside code can replace or clear a handler at any time.
        /// </summary>
        public IInputEvents_OnKeyDownEventHandler_3 m_OnKeyDownDelegate;
        public IInputEvents_OnKeyUpEventHandler_3 m_OnKeyUpDelegate;
        public IInputEvents_OnCharEventHandler_3 m_OnCharDelegate;
        public IInputEvents_OnMouseButtonDownEventHandler_3 m_OnMouseButtonDownDelegate;
        public IInputEvents_OnMouseButtonUpEventHandler_3 m_OnMouseButtonUpDelegate;
        public IInputEvents_OnMouseDoubleClickEventHandler_3 m_OnMouseDoubleClickDelegate;
        public IInputEvents_OnMouseMoveEventHandler_3 m_OnMouseMoveDelegate;
        public IInputEvents_OnMouseWheelEventHandler_3 m_OnMouseWheelDelegate;
        public IInputEvents_OnScrollEventHandler_3 m_OnScrollDelegate;
        public ITextEditorEvents_OnScaleEventHandler m_OnScaleDelegate;
        public ITextEditorEvents_OnDrawEventHandler m_OnDrawDelegate;
        public ITextEditorEvents_OnEditorBlockChangedEventHandler m_OnEditorBlockChangedDelegate;
        public ITextEditorEvents_OnSymbolSelectedEventHandler m_OnSymbolSelectedDelegate;
        public ITextEditorEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;
        public ITextEditorEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;
        /// <summary>
        /// Starts at zero in the constructor, and nothing in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Because the delegate takes d as out, a handler must assign it, and that value replaces
        /// what the caller passed in. With no handler, d keeps the caller's original value.
        /// </summary>
        public void OnKeyDown(int a, int b, int c, ref bool d)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(a, b, c, out d);
            }
        }

        public void OnKeyUp(int a, int b, int c, ref bool d)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(a, b, c, out d);
            }
        }

        public void OnChar(int a, int b, int c, ref bool d)
        {
            if (m_OnCharDelegate != null)
            {
                m_OnCharDelegate(a, b, c, out d);
            }
        }

        /// <summary>
        /// Mouse callbacks return nothing to the caller, so they are plain pass-throughs with no
        /// result to propagate.
        /// </summary>
        public void OnMouseButtonDown(MouseButtonEnum a, int b, int c, int d)
        {
            if (m_OnMouseButtonDownDelegate != null)
            {
                m_OnMouseButtonDownDelegate(a, b, c, d);
            }
        }

        public void OnMouseButtonUp(MouseButtonEnum a, int b, int c, int d)
        {
            if (m_OnMouseButtonUpDelegate != null)
            {
                m_OnMouseButtonUpDelegate(a, b, c, d);
            }
        }

        public void OnMouseDoubleClick(int a, int b, int c)
        {
            if (m_OnMouseDoubleClickDelegate != null)
            {
                m_OnMouseDoubleClickDelegate(a, b, c);
            }
        }

        public void OnMouseMove(int a, int b, int c)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(a, b, c);
            }
        }

        public void OnMouseWheel(int a, int b, int c, int d)
        {
            if (m_OnMouseWheelDelegate != null)
            {
                m_OnMouseWheelDelegate(a, b, c, d);
            }
        }

        /// <summary>
        /// Uses the same ref-to-out forwarding as OnKeyDown, so e is overwritten only when a scroll
        /// handler is attached.
        /// </summary>
        public void OnScroll(int a, int b, int c, int d, ref bool e)
        {
            if (m_OnScrollDelegate != null)
            {
                m_OnScrollDelegate(a, b, c, d, out e);
            }
        }

        /// <summary>
        /// b is left untouched when no scale handler is set.
        /// </summary>
        public void OnScale(int a, ref bool b)
        {
            if (m_OnScaleDelegate != null)
            {
                m_OnScaleDelegate(a, out b);
            }
        }

        public void OnDraw(int a)
        {
            if (m_OnDrawDelegate != null)
            {
                m_OnDrawDelegate(a);
            }
        }

        public void OnEditorBlockChanged(int a, int b)
        {
            if (m_OnEditorBlockChangedDelegate != null)
            {
                m_OnEditorBlockChangedDelegate(a, b);
            }
        }

        public void OnSymbolSelected(FRRectangle a)
        {
            if (m_OnSymbolSelectedDelegate != null)
            {
                m_OnSymbolSelectedDelegate(a);
            }
        }

        public void OnActivePageChanged(FRPage a)
        {
            if (m_OnActivePageChangedDelegate != null)
            {
                m_OnActivePageChangedDelegate(a);
            }
        }

        /// <summary>
        /// As with the other ref bool events, b returns whatever the handler assigns. With no
        /// handler, the caller's value passes back unchanged.
        /// </summary>
        public void OnActivePageChanging(FRPage a, ref bool b)
        {
            if (m_OnActivePageChangingDelegate != null)
            {
                m_OnActivePageChangingDelegate(a, out b);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sinks. Every
        /// delegate starts null and the cookie starts at zero, so each event stays a no-op until
        /// its field is assigned.
        /// </summary>
        internal ITextEditorEvents_SinkHelper()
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
            m_OnEditorBlockChangedDelegate = null;
            m_OnSymbolSelectedDelegate = null;
            m_OnActivePageChangedDelegate = null;
            m_OnActivePageChangingDelegate = null;
        }
    }
}
