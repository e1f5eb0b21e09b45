// Event provider for DITextEditorEvents, after the pattern of its sibling
// ITextEditorEvents_EventProvider: one sink helper advised on the component's connection point
// for each handler added.
namespace FineReaderVisualComponents
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects managed handlers for all fifteen text editor events to one connection point. Every
    /// event shares the same sink list, the same Advise and Unadvise helpers, and the same lock on
    /// this.
    /// </summary>
    internal sealed class DITextEditorEvents_EventProvider : DITextEditorEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's whole life. Each reconnect after the last handler is removed
        /// asks this container for the point again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added. It is null
        /// whenever no connection point is held.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and null again after the last remove or after finalization.
        /// Advise tests it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // No file gives the IID of this interface, so the provider asks for the one its type
            // carries (one the runtime makes up; Guid.Empty on Mono).
            Guid eventsGuid = typeof(DITextEditorEvents).GUID;
            // The point is looked up on every Init, so a reconnect uses whatever the container
            // returns at that time.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        // Advises a new sink for one handler; the first one connects.
        private DITextEditorEvents_SinkHelper Advise()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            // A new sink is created for every handler, even when the same delegate is added twice,
            // so each add gets its own cookie.
            DITextEditorEvents_SinkHelper sinkHelper = new DITextEditorEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // The caller stores the handler on the returned sink only after it is advised, while
            // the caller's lock is still held.
            m_aEventSinkHelpers.Add(sinkHelper);
            return sinkHelper;
        }

        // Unadvises the first sink whose handler equals value; the last one releases the
        // connection point, so the next add connects again.
        private void Unadvise(Delegate value, Func<DITextEditorEvents_SinkHelper, Delegate> handlerOf)
        {
            // Removing a handler when none was ever added, or after the last one was removed, does
            // nothing.
            if (m_aEventSinkHelpers == null)
            {
                return;
            }

            // count is read before RemoveAt, and the loop breaks right after the removal, so the
            // stale bound never indexes past the list. With three sinks, a removal leaves two
            // advised and keeps the point. Only a removal from a list of one releases it.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                DITextEditorEvents_SinkHelper sinkHelper = (DITextEditorEvents_SinkHelper)m_aEventSinkHelpers[index];
                // handlerOf reads the delegate field of the event being removed. A sink added for
                // a different event therefore yields null or a delegate of another type, and never
                // matches.
                Delegate handler = handlerOf(sinkHelper);
                if (handler != null && handler.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        public event DITextEditorEvents_OnKeyDownEventHandler OnKeyDown
        {
            // All fifteen events follow this shape. add advises a fresh sink and stores value in
            // that event's field. remove passes a selector for the same field, so Unadvise
            // compares against the right field.
            add { lock (this) { Advise().m_OnKeyDownDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnKeyDownDelegate); } }
        }

        public event DITextEditorEvents_OnKeyUpEventHandler OnKeyUp
        {
            add { lock (this) { Advise().m_OnKeyUpDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnKeyUpDelegate); } }
        }

        public event DITextEditorEvents_OnCharEventHandler OnChar
        {
            add { lock (this) { Advise().m_OnCharDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnCharDelegate); } }
        }

        public event DITextEditorEvents_OnMouseButtonDownEventHandler OnMouseButtonDown
        {
            add { lock (this) { Advise().m_OnMouseButtonDownDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseButtonDownDelegate); } }
        }

        public event DITextEditorEvents_OnMouseButtonUpEventHandler OnMouseButtonUp
        {
            add { lock (this) { Advise().m_OnMouseButtonUpDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseButtonUpDelegate); } }
        }

        public event DITextEditorEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick
        {
            add { lock (this) { Advise().m_OnMouseDoubleClickDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseDoubleClickDelegate); } }
        }

        public event DITextEditorEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add { lock (this) { Advise().m_OnMouseMoveDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseMoveDelegate); } }
        }

        public event DITextEditorEvents_OnMouseWheelEventHandler OnMouseWheel
        {
            add { lock (this) { Advise().m_OnMouseWheelDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseWheelDelegate); } }
        }

        public event DITextEditorEvents_OnScrollEventHandler OnScroll
        {
            add { lock (this) { Advise().m_OnScrollDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnScrollDelegate); } }
        }

        public event DITextEditorEvents_OnScaleEventHandler OnScale
        {
            add { lock (this) { Advise().m_OnScaleDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnScaleDelegate); } }
        }

        public event DITextEditorEvents_OnDrawEventHandler OnDraw
        {
            add { lock (this) { Advise().m_OnDrawDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnDrawDelegate); } }
        }

        public event DITextEditorEvents_OnEditorBlockChangedEventHandler OnEditorBlockChanged
        {
            add { lock (this) { Advise().m_OnEditorBlockChangedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnEditorBlockChangedDelegate); } }
        }

        public event DITextEditorEvents_OnSymbolSelectedEventHandler OnSymbolSelected
        {
            add { lock (this) { Advise().m_OnSymbolSelectedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnSymbolSelectedDelegate); } }
        }

        public event DITextEditorEvents_OnActivePageChangedEventHandler OnActivePageChanged
        {
            add { lock (this) { Advise().m_OnActivePageChangedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnActivePageChangedDelegate); } }
        }

        public event DITextEditorEvents_OnActivePageChangingEventHandler OnActivePageChanging
        {
            add { lock (this) { Advise().m_OnActivePageChangingDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnActivePageChangingDelegate); } }
        }

        /// <summary>
        /// Only stores the container. Nothing connects until the first handler is added.
        /// </summary>
        public DITextEditorEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Invoking object.Finalize through reflection dispatches virtually to the finalizer
            // below, so its teardown runs now. SuppressFinalize then stops the GC from running it
            // a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~DITextEditorEvents_EventProvider()
        {
            // Locks the same object as add and remove, so teardown cannot interleave with a
            // subscription change.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (DITextEditorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // Once these fields are null, a later add runs Init and reconnects through the
                    // stored container.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
