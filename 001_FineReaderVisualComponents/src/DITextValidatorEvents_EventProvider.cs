// Event provider for DITextValidatorEvents, after the pattern of its sibling
// ITextValidatorEvents_EventProvider: one sink helper advised on the component's connection point
// for each handler added.
namespace FineReaderVisualComponents
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects managed handlers for the text validator's fourteen events to one connection point.
    /// Every event goes through the same sink list, the same Advise and Unadvise helpers, and the
    /// same lock on this.
    /// </summary>
    internal sealed class DITextValidatorEvents_EventProvider : DITextValidatorEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's whole life, so the point can be looked up again whenever the
        /// provider reconnects after emptying.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler. It is created by Init and set to null when the
        /// last sink goes or on finalization.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Advise runs Init when it sees null, and both the last removal
        /// and the finalizer set it back to null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // No file gives the IID of this interface, so the provider asks for the one its type
            // carries (one the runtime makes up; Guid.Empty on Mono).
            Guid eventsGuid = typeof(DITextValidatorEvents).GUID;
            // The lookup is repeated on each Init, so every reconnect asks the container afresh.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        // Advises a new sink for one handler; the first one connects.
        private DITextValidatorEvents_SinkHelper Advise()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            // Each add gets its own sink and cookie. Adding the same delegate twice advises two
            // sinks.
            DITextValidatorEvents_SinkHelper sinkHelper = new DITextValidatorEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // The sink joins the list after Advise returns a cookie, so Unadvise and the finalizer
            // always have a cookie to pass back.
            m_aEventSinkHelpers.Add(sinkHelper);
            return sinkHelper;
        }

        // Unadvises the first sink whose handler equals value; the last one releases the
        // connection point, so the next add connects again.
        private void Unadvise(Delegate value, Func<DITextValidatorEvents_SinkHelper, Delegate> handlerOf)
        {
            // Does nothing if no handler was ever added or the last one is already gone.
            if (m_aEventSinkHelpers == null)
            {
                return;
            }

            // The count is taken before RemoveAt, and the break that follows keeps the stale bound
            // from being used. With one sink left, count is 1, so the point is released and the
            // next add calls Init again.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                DITextValidatorEvents_SinkHelper sinkHelper = (DITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[index];
                // The selector reads the field for the event being removed, so only sinks added
                // for that event can match.
                Delegate handler = handlerOf(sinkHelper);
                // Only the first equal handler is removed. A delegate added twice needs two
                // removes.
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

        public event DITextValidatorEvents_OnKeyDownEventHandler OnKeyDown
        {
            // All fourteen events share this shape. add advises a new sink and stores value in
            // that event's field. remove passes a selector for the same field to Unadvise.
            add { lock (this) { Advise().m_OnKeyDownDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnKeyDownDelegate); } }
        }

        public event DITextValidatorEvents_OnKeyUpEventHandler OnKeyUp
        {
            add { lock (this) { Advise().m_OnKeyUpDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnKeyUpDelegate); } }
        }

        public event DITextValidatorEvents_OnCharEventHandler OnChar
        {
            add { lock (this) { Advise().m_OnCharDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnCharDelegate); } }
        }

        public event DITextValidatorEvents_OnMouseButtonDownEventHandler OnMouseButtonDown
        {
            add { lock (this) { Advise().m_OnMouseButtonDownDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseButtonDownDelegate); } }
        }

        public event DITextValidatorEvents_OnMouseButtonUpEventHandler OnMouseButtonUp
        {
            add { lock (this) { Advise().m_OnMouseButtonUpDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseButtonUpDelegate); } }
        }

        public event DITextValidatorEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick
        {
            add { lock (this) { Advise().m_OnMouseDoubleClickDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseDoubleClickDelegate); } }
        }

        public event DITextValidatorEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add { lock (this) { Advise().m_OnMouseMoveDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseMoveDelegate); } }
        }

        public event DITextValidatorEvents_OnMouseWheelEventHandler OnMouseWheel
        {
            add { lock (this) { Advise().m_OnMouseWheelDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnMouseWheelDelegate); } }
        }

        public event DITextValidatorEvents_OnSymbolSelectedEventHandler OnSymbolSelected
        {
            add { lock (this) { Advise().m_OnSymbolSelectedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnSymbolSelectedDelegate); } }
        }

        public event DITextValidatorEvents_OnSelectionChangedEventHandler OnSelectionChanged
        {
            add { lock (this) { Advise().m_OnSelectionChangedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnSelectionChangedDelegate); } }
        }

        public event DITextValidatorEvents_OnSpellingCompletedEventHandler OnSpellingCompleted
        {
            add { lock (this) { Advise().m_OnSpellingCompletedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnSpellingCompletedDelegate); } }
        }

        public event DITextValidatorEvents_OnValidationEventEventHandler OnValidationEvent
        {
            add { lock (this) { Advise().m_OnValidationEventDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnValidationEventDelegate); } }
        }

        public event DITextValidatorEvents_OnActivePageChangedEventHandler OnActivePageChanged
        {
            add { lock (this) { Advise().m_OnActivePageChangedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnActivePageChangedDelegate); } }
        }

        public event DITextValidatorEvents_OnDocumentChangedEventHandler OnDocumentChanged
        {
            add { lock (this) { Advise().m_OnDocumentChangedDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnDocumentChangedDelegate); } }
        }

        /// <summary>
        /// Stores the container and nothing more. No connection is made until a handler is added.
        /// </summary>
        public DITextValidatorEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Invoking object.Finalize through reflection runs this class's finalizer through
            // virtual dispatch, which unadvises every sink now. SuppressFinalize then keeps the GC
            // from repeating that work.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~DITextValidatorEvents_EventProvider()
        {
            // Takes the same lock as add and remove, so teardown and subscription changes cannot
            // overlap.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (DITextValidatorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // With these fields cleared, a later add runs Init and connects again through
                    // the container kept from construction.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
