/*
 * Connects .NET delegates to the COM connection point that a viewer object exposes for its
 * outgoing event interface. The constructor keeps the object as an IConnectionPointContainer, and
 * the first add_ call looks up the one connection point for that interface. Every add_ call then
 * makes a new IDocumentViewerEvents_SinkHelper, passes it to Advise, and stores the returned
 * cookie and its one delegate in a list that all events share. A remove_ call finds the first
 * helper holding an equal delegate for its event and Unadvises that helper's cookie; when the last
 * helper of any kind goes, the connection point is released and the next add_ looks it up again.
 * All add_ and remove_ methods lock this instance, and Dispose runs the finalizer through
 * reflection and then suppresses it.
 */
namespace FineReaderVisualComponents
{
    internal sealed partial class IDocumentViewerEvents_EventProvider : IDocumentViewerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Holds one sink helper per subscription, for every event kind mixed together, so its
        /// Count is the total number of live Advise connections. It is created by Init and set back
        /// to null when the last helper is removed; a null list means nothing is subscribed, which
        /// every remove_ method checks before looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set once by the constructor and never released or cleared here, so Init can look the
        /// connection point up again after a full unsubscribe has dropped it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null until the first add_ call and again after the last remove_; every add_ method tests
        /// it to decide whether Init must run. It and the helper list are always set and cleared
        /// together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazily binds to the source: it asks the container for the connection point of the event
        /// interface named by the GUID, then starts an empty helper list. Callers already hold the
        /// monitor on this instance. If FindConnectionPoint throws, the exception leaves before
        /// either field is assigned, so both stay null and the next add_ call tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The sixteen bytes are the interface identifier of the outgoing event interface that
            // the sink helpers implement; it is passed by ref because FindConnectionPoint takes it
            // that way.
            System.Guid guid =  new System.Guid
              (new byte[] {128,167,150,26,74,252,109,73,174,89,77,160,212,131,32,245});
            // Returns the connection point through the out parameter; the local is copied into the
            // field only after the call returns.
            m_ConnectionPointContainer.FindConnectionPoint (ref guid, out pCP);
            m_ConnectionPoint = pCP;
            // A fresh list each time: after a full unsubscribe the old list was dropped, so
            // re-subscribing starts from zero helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList ();
        }

        /// <summary>
        /// Subscribes one OnKeyDown handler by giving it its own COM connection: a new helper is
        /// advised on the connection point, and only its key-down delegate field is set. Adding the
        /// same handler twice makes two helpers and two cookies, so it must be removed twice.
        /// </summary>
        public void add_OnKeyDown (FineReaderVisualComponents.IInputEvents_OnKeyDownEventHandler_5 value)
        {
            // Every add_ and remove_ method locks the same object, so the lazy Init, the Advise
            // and the list update happen as one step with respect to the other subscription
            // methods.
            System.Threading.Monitor.Enter (this);
            try 
            {
                // First subscription of any event, or the first after the last one was removed; in
                // both cases the connection point field is null and must be looked up.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                // One helper per handler, never shared between events, so each cookie maps to
                // exactly one delegate and removing it cannot disturb other subscriptions.
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source and yields the cookie needed later for
                // Unadvise. If Advise throws, the helper is never stored and the list is
                // unchanged.
                m_ConnectionPoint.Advise (helper, out cookie);
                // The cookie and delegate are written after Advise returns, so a callback arriving
                // in between finds the delegate field still unassigned.
                helper.m_dwCookie = cookie;
                helper.m_OnKeyDownDelegate = value;
                // Adding to the shared list is what lets a matching remove_ call find the cookie
                // again; list order is subscription order, which decides which duplicate is
                // removed first.
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                // Exit runs in finally, so a failure in Init or Advise does not leave the monitor
                // held.
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Undoes one earlier add_OnKeyDown: it searches the shared helper list in subscription
        /// order for the first helper whose key-down delegate equals the argument, removes it and
        /// Unadvises its cookie. A handler that was never added, or a call when nothing is
        /// subscribed, changes nothing and raises no error.
        /// </summary>
        public void remove_OnKeyDown (FineReaderVisualComponents.IInputEvents_OnKeyDownEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                // Null here means Init never ran or the last helper was already removed, so there
                // is nothing to search.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once before any removal; the loop always breaks right after
                    // removing, so the stale bound is never used past a removal, and the same
                    // value later tells whether this was the last helper.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers made for other events have a null key-down field and are
                        // skipped. Delegate.Equals compares target and method, so a new delegate
                        // built from the same method on the same object still matches the one
                        // added earlier.
                        if (sinkHelper.m_OnKeyDownDelegate == null ||
                              !sinkHelper.m_OnKeyDownDelegate.Equals(value))
                        {
                            continue;
                        }
                        // Removal comes before Unadvise, so if Unadvise throws the helper is
                        // already out of the list and a retry will not find it.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Ends the COM connection for this one helper only; other helpers keep
                        // their own cookies on the same connection point.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal, so a value above 1 means at least one
                        // helper of some event kind remains and the connection point must stay.
                        // Example: with an OnKeyDown and an OnDraw handler, count is 2, so
                        // removing the key-down one stops here.
                        if (count > 1)
                        {
                            break;
                        }
                        // Reached only when count was 1, meaning the list is now empty: the
                        // runtime callable wrapper for the connection point is released.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        // Clearing both fields returns the provider to its unsubscribed state, so
                        // the next add_ call runs Init and gets a fresh connection point and list.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Same pattern as add_OnKeyDown, but stores the handler in the helper's key-up field; each
        /// call makes its own Advise connection even when the handler is already subscribed.
        /// </summary>
        public void add_OnKeyUp (FineReaderVisualComponents.IInputEvents_OnKeyUpEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                // The connection point may have been dropped by a remove_ of any event, not only
                // of this one, because the helper list is shared.
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnKeyUpDelegate = value;
                // After this the shared list grows by one; for example, one key-down and two
                // key-up handlers give a Count of 3.
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes at most one helper whose key-up delegate equals the argument. With the same
        /// handler added twice, the first call removes the earlier helper and a second call removes
        /// the later one.
        /// </summary>
        public void remove_OnKeyUp (FineReaderVisualComponents.IInputEvents_OnKeyUpEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matches only on the key-up field, so a key-down helper holding the same
                        // method is left alone.
                        if (sinkHelper.m_OnKeyUpDelegate == null ||
                              !sinkHelper.m_OnKeyUpDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Taking the example of one key-down and two key-up helpers, count is 3
                        // here and the connection point stays open after this removal.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a character-input handler through its own helper and cookie on the shared
        /// connection point; only the helper's OnChar field is assigned.
        /// </summary>
        public void add_OnChar (FineReaderVisualComponents.IInputEvents_OnCharEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the only handle to this connection, which is why it
                // is kept on the helper.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCharDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose OnChar delegate equals the argument; nothing happens
        /// if the list is null or no helper matches.
        /// </summary>
        public void remove_OnChar (FineReaderVisualComponents.IInputEvents_OnCharEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnCharDelegate == null ||
                              !sinkHelper.m_OnCharDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Only when this was the single remaining helper of any event kind does
                        // the method fall through to release the connection point.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a mouse-button-down handler; the connection point is looked up first if no
        /// subscription exists.
        /// </summary>
        public void add_OnMouseButtonDown (FineReaderVisualComponents.IInputEvents_OnMouseButtonDownEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // Each handler is a separate COM sink, so the source makes one call per subscribed
                // helper for each event it raises.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseButtonDownDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose mouse-button-down delegate equals the argument and ends
        /// its COM connection.
        /// </summary>
        public void remove_OnMouseButtonDown (FineReaderVisualComponents.IInputEvents_OnMouseButtonDownEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseButtonDownDelegate == null ||
                              !sinkHelper.m_OnMouseButtonDownDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: when this is the only subscription left, count is 1, the test
                        // fails, and the connection point is released below.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a mouse-button-up handler through a new helper; the lock keeps a concurrent
        /// remove_ from clearing the connection point between the null check and Advise.
        /// </summary>
        public void add_OnMouseButtonUp (FineReaderVisualComponents.IInputEvents_OnMouseButtonUpEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise comes after any needed Init, which is why the null check precedes it.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseButtonUpDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one mouse-button-up handler; a null argument never matches because a helper
        /// with a null field is skipped before Equals.
        /// </summary>
        public void remove_OnMouseButtonUp (FineReaderVisualComponents.IInputEvents_OnMouseButtonUpEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseButtonUpDelegate == null ||
                              !sinkHelper.m_OnMouseButtonUpDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie saved by the matching add_ call.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a double-click handler; its helper carries only the double-click delegate.
        /// </summary>
        public void add_OnMouseDoubleClick (FineReaderVisualComponents.IInputEvents_OnMouseDoubleClickEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // If this throws, Monitor.Exit still runs and the list keeps its previous
                // contents.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseDoubleClickDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first matching double-click helper; later duplicates stay subscribed.
        /// </summary>
        public void remove_OnMouseDoubleClick (FineReaderVisualComponents.IInputEvents_OnMouseDoubleClickEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseDoubleClickDelegate == null ||
                              !sinkHelper.m_OnMouseDoubleClickDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // Releasing here pairs with the lookup done by Init; without it the
                        // wrapper would hold the connection point until the runtime collects it.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a mouse-move handler as its own Advise connection on the shared connection
        /// point.
        /// </summary>
        public void add_OnMouseMove (FineReaderVisualComponents.IInputEvents_OnMouseMoveEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is set; the helper's other event fields are not touched here.
                helper.m_OnMouseMoveDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose mouse-move delegate equals the argument.
        /// </summary>
        public void remove_OnMouseMove (FineReaderVisualComponents.IInputEvents_OnMouseMoveEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseMoveDelegate == null ||
                              !sinkHelper.m_OnMouseMoveDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // A remaining helper of any other event keeps the connection point alive,
                        // because the count covers all event kinds.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a mouse-wheel handler, running Init first when no connection point is held.
        /// </summary>
        public void add_OnMouseWheel (FineReaderVisualComponents.IInputEvents_OnMouseWheelEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate reference is what a later remove_OnMouseWheel compares against with
                // Equals.
                helper.m_OnMouseWheelDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes one mouse-wheel subscription; when the list is null the method returns without
        /// touching the connection point.
        /// </summary>
        public void remove_OnMouseWheel (FineReaderVisualComponents.IInputEvents_OnMouseWheelEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseWheelDelegate == null ||
                              !sinkHelper.m_OnMouseWheelDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count above 1 means removal left at least one helper, so the loop ends
                        // without releasing anything.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a scroll handler with its own helper and cookie.
        /// </summary>
        public void add_OnScroll (FineReaderVisualComponents.IInputEvents_OnScrollEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // The out cookie starts at 0 and is replaced by the value the connection point
                // returns.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnScrollDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose scroll delegate equals the argument; a handler that
        /// was never added leaves everything unchanged.
        /// </summary>
        public void remove_OnScroll (FineReaderVisualComponents.IInputEvents_OnScrollEventHandler_5 value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnScrollDelegate == null ||
                              !sinkHelper.m_OnScrollDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // Reached only when the scroll helper was the last subscription of any
                        // kind.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a drawing handler; each call adds one more Advise connection, even for a
        /// handler already present.
        /// </summary>
        public void add_OnDraw (FineReaderVisualComponents.IDocumentViewerEvents_OnDrawEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // The helper is handed to COM before its delegate field is set.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDrawDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnDraw delegate equals the argument and Unadvises its
        /// cookie.
        /// </summary>
        public void remove_OnDraw (FineReaderVisualComponents.IDocumentViewerEvents_OnDrawEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDrawDelegate == null ||
                              !sinkHelper.m_OnDrawDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with only this draw helper left, count is 1, so the connection
                        // point is released and both fields are cleared.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a page-selection-change handler through a new helper on the shared connection
        /// point.
        /// </summary>
        public void add_OnPagesSelectionChanged (FineReaderVisualComponents.IDocumentViewerEvents_OnPagesSelectionChangedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // A failure here leaves the list unchanged and the lock released by the finally
                // block.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPagesSelectionChangedDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one page-selection-change handler, matching by Delegate.Equals on that
        /// field only.
        /// </summary>
        public void remove_OnPagesSelectionChanged (FineReaderVisualComponents.IDocumentViewerEvents_OnPagesSelectionChangedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnPagesSelectionChangedDelegate == null ||
                              !sinkHelper.m_OnPagesSelectionChangedDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // If other helpers remain, only this one connection is ended.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes an active-page-changed handler; the connection point is looked up on demand.
        /// </summary>
        public void add_OnActivePageChanged (FineReaderVisualComponents.IDocumentViewerEvents_OnActivePageChangedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the active-page-changed field is assigned on this helper.
                helper.m_OnActivePageChangedDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose active-page-changed delegate equals the argument.
        /// </summary>
        public void remove_OnActivePageChanged (FineReaderVisualComponents.IDocumentViewerEvents_OnActivePageChangedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnActivePageChangedDelegate == null ||
                              !sinkHelper.m_OnActivePageChangedDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // Releasing the wrapper is followed by clearing both fields, so no later
                        // call uses the released object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes an active-page-changing handler, separate from the changed handler, with its
        /// own helper.
        /// </summary>
        public void add_OnActivePageChanging (FineReaderVisualComponents.IDocumentViewerEvents_OnActivePageChangingEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // Each helper's cookie is unique to its Advise call, so two helpers never share a
                // cookie.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnActivePageChangingDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one active-page-changing handler; a changed handler built from the same
        /// method is not matched because a different field is compared.
        /// </summary>
        public void remove_OnActivePageChanging (FineReaderVisualComponents.IDocumentViewerEvents_OnActivePageChangingEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnActivePageChangingDelegate == null ||
                              !sinkHelper.m_OnActivePageChangingDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Count from before removal decides whether any subscription remains.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a page-analysis handler through a new advised helper.
        /// </summary>
        public void add_OnAnalyzePages (FineReaderVisualComponents.IDocumentViewerEvents_OnAnalyzePagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is stored on the helper that owns the cookie, which keeps cookie
                // and handler paired for removal.
                helper.m_OnAnalyzePagesDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first matching page-analysis helper and ends its connection.
        /// </summary>
        public void remove_OnAnalyzePages (FineReaderVisualComponents.IDocumentViewerEvents_OnAnalyzePagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnAnalyzePagesDelegate == null ||
                              !sinkHelper.m_OnAnalyzePagesDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // With two or more helpers before removal, the connection point stays open
                        // for the rest.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a page-reading handler; Init runs first if nothing is subscribed yet.
        /// </summary>
        public void add_OnReadPages (FineReaderVisualComponents.IDocumentViewerEvents_OnReadPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns its cookie.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnReadPagesDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one page-reading handler, leaving duplicates added later in place.
        /// </summary>
        public void remove_OnReadPages (FineReaderVisualComponents.IDocumentViewerEvents_OnReadPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnReadPagesDelegate == null ||
                              !sinkHelper.m_OnReadPagesDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // Reached only after removing the last helper of any event.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a page-deletion handler with a helper of its own.
        /// </summary>
        public void add_OnDeletePages (FineReaderVisualComponents.IDocumentViewerEvents_OnDeletePagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the page-deletion field is set on this helper.
                helper.m_OnDeletePagesDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose page-deletion delegate equals the argument.
        /// </summary>
        public void remove_OnDeletePages (FineReaderVisualComponents.IDocumentViewerEvents_OnDeletePagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDeletePagesDelegate == null ||
                              !sinkHelper.m_OnDeletePagesDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // One removal per call: the loop breaks either here or after the release
                        // below.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes an image-editing handler through a new advised helper.
        /// </summary>
        public void add_OnEditImages (FineReaderVisualComponents.IDocumentViewerEvents_OnEditImagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // The helper is stored only after Advise succeeds, so the list never holds an
                // unadvised helper.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnEditImagesDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one image-editing handler matched by Delegate.Equals.
        /// </summary>
        public void remove_OnEditImages (FineReaderVisualComponents.IDocumentViewerEvents_OnEditImagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEditImagesDelegate == null ||
                              !sinkHelper.m_OnEditImagesDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // The connection point wrapper is released only when the list has just
                        // become empty.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a page-export handler; each call creates one more COM connection.
        /// </summary>
        public void add_OnExportPages (FineReaderVisualComponents.IDocumentViewerEvents_OnExportPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the page-export field is set here.
                helper.m_OnExportPagesDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose page-export delegate equals the argument and Unadvises
        /// it.
        /// </summary>
        public void remove_OnExportPages (FineReaderVisualComponents.IDocumentViewerEvents_OnExportPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnExportPagesDelegate == null ||
                              !sinkHelper.m_OnExportPagesDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with one export and one progress helper, count is 2, so
                        // removing export leaves the connection open for progress.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a page-renumbering handler with its own helper and cookie.
        /// </summary>
        public void add_OnRenumberPages (FineReaderVisualComponents.IDocumentViewerEvents_OnRenumberPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // If Init had to run, this is the first Advise on the newly found connection
                // point.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRenumberPagesDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one page-renumbering handler; when no helper matches, the loop ends and
        /// nothing changes.
        /// </summary>
        public void remove_OnRenumberPages (FineReaderVisualComponents.IDocumentViewerEvents_OnRenumberPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRenumberPagesDelegate == null ||
                              !sinkHelper.m_OnRenumberPagesDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // A remaining helper of any kind keeps the connection point and list
                        // alive.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a send-to handler through a newly advised helper.
        /// </summary>
        public void add_OnSendToPages (FineReaderVisualComponents.IDocumentViewerEvents_OnSendToPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The send-to field is the one remove_OnSendToPages later compares.
                helper.m_OnSendToPagesDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose send-to delegate equals the argument.
        /// </summary>
        public void remove_OnSendToPages (FineReaderVisualComponents.IDocumentViewerEvents_OnSendToPagesEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSendToPagesDelegate == null ||
                              !sinkHelper.m_OnSendToPagesDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // Runs only when count was 1, that is, this was the final subscription.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a progress handler with its own helper on the shared connection point.
        /// </summary>
        public void add_OnProgress (FineReaderVisualComponents.IDocumentViewerEvents_OnProgressEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                // A new cookie per call means adding the same progress handler twice gives two
                // connections.
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one progress handler, matched on the progress field by Delegate.Equals.
        /// </summary>
        public void remove_OnProgress (FineReaderVisualComponents.IDocumentViewerEvents_OnProgressEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnProgressDelegate == null ||
                              !sinkHelper.m_OnProgressDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Continuing the export-and-progress example, count is now 1, so this test
                        // fails and the connection point is released below.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a text-editor-mode handler, running Init first when no connection point is
        /// held.
        /// </summary>
        public void add_OnTextEditorModeChange (FineReaderVisualComponents.IDocumentViewerEvents_OnTextEditorModeChangeEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the text-editor-mode field is set on this helper.
                helper.m_OnTextEditorModeChangeDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose text-editor-mode delegate equals the argument.
        /// </summary>
        public void remove_OnTextEditorModeChange (FineReaderVisualComponents.IDocumentViewerEvents_OnTextEditorModeChangeEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnTextEditorModeChangeDelegate == null ||
                              !sinkHelper.m_OnTextEditorModeChangeDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // Releases the connection point after the last subscription of any event
                        // is gone.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a document-changed handler through a new advised helper.
        /// </summary>
        public void add_OnDocumentChanged (FineReaderVisualComponents.IDocumentViewerEvents_OnDocumentChangedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate stays paired with the cookie stored just above on the same helper.
                helper.m_OnDocumentChangedDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Unsubscribes one document-changed handler; a null list or no match leaves the provider
        /// unchanged.
        /// </summary>
        public void remove_OnDocumentChanged (FineReaderVisualComponents.IDocumentViewerEvents_OnDocumentChangedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDocumentChangedDelegate == null ||
                              !sinkHelper.m_OnDocumentChangedDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Count above 1 before removal means other helpers remain and the
                        // connection point stays.
                        if (count > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Subscribes a lock-state handler with its own helper and cookie.
        /// </summary>
        public void add_OnLocked (FineReaderVisualComponents.IDocumentViewerEvents_OnLockedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init ();
                }
                FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper helper =  new FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnLocked field is set here.
                helper.m_OnLockedDelegate = value;
                m_aEventSinkHelpers.Add (helper);
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnLocked delegate equals the argument and ends its
        /// connection.
        /// </summary>
        public void remove_OnLocked (FineReaderVisualComponents.IDocumentViewerEvents_OnLockedEventHandler value)
        {
            System.Threading.Monitor.Enter (this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper sinkHelper =  (FineReaderVisualComponents.IDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLockedDelegate == null ||
                              !sinkHelper.m_OnLockedDelegate.Equals(value))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        // Reached only when this was the last helper; afterwards the provider is
                        // back in its unsubscribed state.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally 
            {
                System.Threading.Monitor.Exit (this);
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add_ call.
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer, while a null argument is stored as null and fails later, when
        /// Init calls FindConnectionPoint.
        /// </summary>
        public IDocumentViewerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs this object's finalization logic at once instead of waiting for the garbage
        /// collector, then keeps the collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            // Invoking the virtual Finalize through reflection dispatches to this instance's
            // override if the type has one; Object's own Finalize does nothing.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Removes the object from the finalization queue, so the finalizer just run will not
            // run again during collection.
            System.GC.SuppressFinalize (this);
        }
    }
}
