/*
 * Connects .NET event subscriptions to a COM connection point on a zoom-viewer object. The
 * constructor keeps that object as an IConnectionPointContainer, and the first add_ call runs
 * Init, which finds the connection point for the event source interface and creates the list of
 * sink helpers. Each add_ method creates a new IZoomViewerEvents_SinkHelper, advises it on the
 * connection point, stores the returned cookie and the handler on it, and appends it to the list.
 * Each remove_ method finds the first helper whose field for that event equals the handler and
 * unadvises its cookie; when that helper was the last entry, it releases the connection point and
 * clears both fields, so the next add_ goes through Init again. Every add_ and remove_ method
 * locks this instance, and Dispose runs the finalizer directly and then suppresses finalization.
 */
namespace FineReaderVisualComponents
{
    #pragma warning disable 1591
    #pragma warning disable 108

    
    /// <summary>
    /// Helper class containing Add and Remove event methods for IZoomViewerEvents_Event
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class IZoomViewerEvents_EventProvider : FineReaderVisualComponents.IZoomViewerEvents_Event, System.IDisposable
    {
                
        // Connection point container managing connections for source interface
        // IZoomViewerEvents_Event
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // List of event sink helpers
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point for the event interface
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Sets up the connection-point state lazily. The add_ methods call it, under the instance
        /// lock, when m_ConnectionPoint is null: before the first subscription, after the last one
        /// has been removed, or after an earlier lookup threw. It leaves m_ConnectionPoint and
        /// m_aEventSinkHelpers both non-null, and the remove_ methods clear both together, so the
        /// two fields are set or null as a pair.
        /// </summary>
        private void Init()
        {
            // The result lands in this local first and reaches the field only after
            // FindConnectionPoint returns, so a lookup that throws leaves m_ConnectionPoint null
            // and the next add_ call tries Init again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These sixteen bytes are the interface identifier of the event source interface whose
            // connection point is requested; the Guid byte-array constructor accepts exactly 16
            // bytes and throws for any other length.
            System.Guid tmpGuid = new System.Guid(new byte[] {
      191,
      239,
      230,
      153,
      62,
      218,
      42,
      77,
      132,
      209,
      142,
      208,
      242,
      7,
      211,
      178});
            // Asks the container for the connection point that serves that interface identifier;
            // tmpGuid is passed by ref because the interop signature declares it so. A failing
            // result from the COM object comes back as an exception from this call, before either
            // field is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            // From here on the add_ methods' null test passes, so later subscriptions reuse this
            // connection point without another lookup.
            m_ConnectionPoint = pCP;
            // The list is null whenever Init runs, because the remove_ methods drop it only after
            // unadvising its last helper, so the state starts again from a new empty list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnKeyDown(FineReaderVisualComponents.IInputEvents_OnKeyDownEventHandler_2 value)
        {
            // Subscribes a key-down handler by giving it its own sink object and its own
            // connection on the COM source, so two subscriptions of any kinds mean two Advise
            // calls and two list entries. Every add_ and remove_ method takes this same monitor,
            // so Init, Advise and the list append happen as one step with respect to other
            // subscribers.
            System.Threading.Monitor.Enter(this);
            // The finally below releases the monitor even when Init or Advise throws, so a failed
            // subscription does not leave later callers blocked.
            try
            {
                // A null connection point means nothing is subscribed yet, or the last handler was
                // removed and the connection released; either way Init must look it up again
                // before Advise can be used.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One new helper per subscription keeps one cookie and one delegate paired, so a
                // single remove undoes exactly one Advise; only m_OnKeyDownDelegate is assigned on
                // it here.
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns the cookie for this one
                // connection; if it throws, the helper never reaches the list, so the list matches
                // the connections this class has made.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie stays on the helper because Unadvise in remove_OnKeyDown needs
                // exactly this value to end this connection and no other.
                eventSinkHelper.m_dwCookie = cookie;
                // remove_OnKeyDown later compares its argument against this field with Equals.
                eventSinkHelper.m_OnKeyDownDelegate = value;
                // Appending keeps subscription order, so when the same handler was added twice,
                // remove_OnKeyDown finds and removes the earlier entry first.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnKeyDown(FineReaderVisualComponents.IInputEvents_OnKeyDownEventHandler_2 value)
        {
            // Unsubscribes one key-down handler: finds the first helper in the list whose key-down
            // delegate equals the argument, unadvises its connection and drops it. A handler that
            // was never added, or has already been removed, matches nothing and the method returns
            // with no change.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means Init has not run or the last helper has been removed;
                // m_ConnectionPoint is null in the same states, so this test also keeps Unadvise
                // below from running on a released connection point.
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    // The do-while would read index 0 before testing its condition, so an empty
                    // list has to be caught here; it is empty but non-null when Init succeeded and
                    // the Advise that followed threw.
                    if ((0 < count))
                    {
                        do
                        {
                            // The cast holds because the add_ methods are the only code here that
                            // puts items in the list, and each puts in a sink helper.
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers created by other add_ methods were not given a key-down
                            // delegate here; for example with the list [OnScale helper, OnKeyDown
                            // helper], index 0 is passed over by this test and index 1 goes on to
                            // Equals.
                            if ((eventSinkHelper.m_OnKeyDownDelegate != null))
                            {
                                // Delegate.Equals compares target and method, so a new delegate
                                // built from the same method on the same object matches the stored
                                // one even though it is a different instance.
                                if (eventSinkHelper.m_OnKeyDownDelegate.Equals(value))
                                {
                                    // The entry leaves the list before Unadvise, and the break
                                    // that follows means the indices shifted down by RemoveAt are
                                    // never read; at most one entry is removed per call.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    // Only this helper's connection is cut; other helpers,
                                    // including another one holding the same handler, stay
                                    // advised.
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // count holds the list count read before
                                    // RemoveAt. A count of 1 means the list is now empty and the
                                    // connection point is released. With 3 entries, 2 remain and
                                    // the connection stays open.
                                    if ((count == 1))
                                    {
                                        // With the list now empty, the connection point's
                                        // runtime-callable wrapper is released so this class no
                                        // longer holds its COM reference until garbage collection.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        // This null is what makes the next add_ call run Init
                                        // again.
                                        m_ConnectionPoint = null;
                                        // Cleared together with m_ConnectionPoint, so a later
                                        // remove_ call returns at its null test instead of
                                        // touching the released object.
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Stops at the first match; a handler that was added twice
                                    // needs two calls to be fully removed.
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnKeyUp(FineReaderVisualComponents.IInputEvents_OnKeyUpEventHandler_2 value)
        {
            // Same subscription steps as add_OnKeyDown, storing the handler in m_OnKeyUpDelegate;
            // key-up and key-down subscriptions share one connection point and one list, but each
            // has its own cookie.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                // If a previous removal released the connection point, Init has just looked it up
                // again, so this Advise runs on the new object and not the released one.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnKeyUpDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnKeyUp(FineReaderVisualComponents.IInputEvents_OnKeyUpEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnKeyUpDelegate != null))
                            {
                                if (eventSinkHelper.m_OnKeyUpDelegate.Equals(value))
                                {
                                    // Worked case: list [KeyDown helper, KeyUp helper] gives count
                                    // 2; index 0 was passed over because it holds no key-up
                                    // delegate, index 1 matches and is removed, leaving one entry.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // In that two-entry case count is 2, so the connection point
                                    // stays open for the remaining key-down helper.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnChar(FineReaderVisualComponents.IInputEvents_OnCharEventHandler_2 value)
        {
            // Subscribes an OnChar handler; calling it twice with the same delegate creates two
            // helpers with separate cookies, both advised on the same connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnCharDelegate = value;
                // The helper joins the list only after Advise returned and its cookie and delegate
                // were set, so each listed helper holds the cookie of a connection made here.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnChar(FineReaderVisualComponents.IInputEvents_OnCharEventHandler_2 value)
        {
            // Removing that doubly added OnChar handler takes two calls: the first removes the
            // earlier entry, the second the later one.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    // A count of 0 occurs when Init ran but its Advise then threw, leaving an
                    // empty list; the loop is skipped and nothing is unadvised.
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnCharDelegate != null))
                            {
                                if (eventSinkHelper.m_OnCharDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnMouseButtonDown(FineReaderVisualComponents.IInputEvents_OnMouseButtonDownEventHandler_2 value)
        {
            // Takes the monitor on the provider instance itself, so any other code that locks this
            // object waits on the same monitor as subscription changes.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Init can throw from the connection-point lookup; no helper has been created
                    // yet, and the finally below still releases the monitor.
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnMouseButtonDownDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnMouseButtonDown(FineReaderVisualComponents.IInputEvents_OnMouseButtonDownEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The stored field is tested before Equals is called on it, because
                            // helpers registered through other add_ methods carry no
                            // mouse-button-down delegate.
                            if ((eventSinkHelper.m_OnMouseButtonDownDelegate != null))
                            {
                                if (eventSinkHelper.m_OnMouseButtonDownDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        // Reached only when count was 1 before RemoveAt, for
                                        // example when this mouse-button-down helper was the sole
                                        // entry in the list.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnMouseButtonUp(FineReaderVisualComponents.IInputEvents_OnMouseButtonUpEventHandler_2 value)
        {
            // Registers an OnMouseButtonUp handler on the shared connection point;
            // m_OnMouseButtonUpDelegate is the only delegate field this method assigns on the new
            // helper.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is recorded before the helper is stored, so any entry
                // remove_OnMouseButtonUp finds already carries the value Unadvise needs.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnMouseButtonUpDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnMouseButtonUp(FineReaderVisualComponents.IInputEvents_OnMouseButtonUpEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnMouseButtonUpDelegate != null))
                            {
                                // The match is by delegate equality, not by which object was
                                // passed in, so an equal delegate instance created later still
                                // removes the subscription.
                                if (eventSinkHelper.m_OnMouseButtonUpDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Leaving the loop right after RemoveAt matters: entries past
                                    // index have moved down by one, while count still holds the
                                    // old size.
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnMouseDoubleClick(FineReaderVisualComponents.IInputEvents_OnMouseDoubleClickEventHandler_2 value)
        {
            // Adds an OnMouseDoubleClick subscription; the method returns nothing and reports a
            // failed lookup or Advise only through the exception it lets pass.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A dedicated helper per subscription keeps this handler's cookie separate from
                // every other subscription's.
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnMouseDoubleClickDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnMouseDoubleClick(FineReaderVisualComponents.IInputEvents_OnMouseDoubleClickEventHandler_2 value)
        {
            // Walks the list from index 0 upward and stops at the first helper whose double-click
            // field equals the handler.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnMouseDoubleClickDelegate != null))
                            {
                                if (eventSinkHelper.m_OnMouseDoubleClickDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    // The cookie names which of the connection point's sinks to
                                    // drop, so helpers for this or other events keep their
                                    // connections.
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnMouseMove(FineReaderVisualComponents.IInputEvents_OnMouseMoveEventHandler_2 value)
        {
            // Each added handler costs one Advise on the COM object; with three handlers for
            // OnMouseMove the list holds three helpers and three cookies.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise gives the COM source a reference to the helper; the helper is also kept
                // in m_aEventSinkHelpers so its cookie can be found again at removal.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnMouseMoveDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnMouseMove(FineReaderVisualComponents.IInputEvents_OnMouseMoveEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            // Reading the slot as the concrete helper type gives direct access to
                            // both m_OnMouseMoveDelegate and m_dwCookie.
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnMouseMoveDelegate != null))
                            {
                                if (eventSinkHelper.m_OnMouseMoveDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // With three mouse-move helpers and no others, the first two
                                    // removals see count 3 and then 2 and keep the connection;
                                    // only the third sees 1 and releases it.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnMouseWheel(FineReaderVisualComponents.IInputEvents_OnMouseWheelEventHandler_2 value)
        {
            // Same add sequence for OnMouseWheel; Init runs here only when no connection point is
            // held, that is, nothing is subscribed or the previous lookup failed.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Setting the wheel delegate is what lets remove_OnMouseWheel's search recognize
                // this helper.
                eventSinkHelper.m_OnMouseWheelDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnMouseWheel(FineReaderVisualComponents.IInputEvents_OnMouseWheelEventHandler_2 value)
        {
            // A handler that was never subscribed makes the loop visit every entry, match nothing
            // and leave both the list and the connection as they were.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnMouseWheelDelegate != null))
                            {
                                if (eventSinkHelper.m_OnMouseWheelDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        // Dropping the wrapper ends this provider's hold on the
                                        // connection point, while m_ConnectionPointContainer is
                                        // kept, so a later Init can look the connection point up
                                        // again.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnScroll(FineReaderVisualComponents.IInputEvents_OnScrollEventHandler_2 value)
        {
            // Subscribes an OnScroll handler; because the null test and Init run under the
            // monitor, two callers subscribing at once cannot both run Init or overwrite each
            // other's list.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnScrollDelegate = value;
                // The list grows by one here; that count is what remove_OnScroll later compares
                // with 1 to decide whether to release the connection.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnScroll(FineReaderVisualComponents.IInputEvents_OnScrollEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers carrying a scroll delegate reach Equals; an OnScale or
                            // OnDraw helper in the same list is passed over.
                            if ((eventSinkHelper.m_OnScrollDelegate != null))
                            {
                                if (eventSinkHelper.m_OnScrollDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Leaving here also means index never reaches a slot that
                                    // RemoveAt has just shifted.
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnScale(FineReaderVisualComponents.IZoomViewerEvents_OnScaleEventHandler value)
        {
            // Adds an OnScale handler, whose delegate type is
            // IZoomViewerEvents_OnScaleEventHandler rather than one of the IInputEvents handler
            // types used above; the subscription steps are the same.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler goes into m_OnScaleDelegate, the field that remove_OnScale tests.
                eventSinkHelper.m_OnScaleDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnScale(FineReaderVisualComponents.IZoomViewerEvents_OnScaleEventHandler value)
        {
            // Removes one OnScale subscription by delegate equality and releases the connection
            // point when that subscription was the list's only entry.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnScaleDelegate != null))
                            {
                                if (eventSinkHelper.m_OnScaleDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Example: subscribe OnScale, then OnDraw; removing the
                                    // OnScale handler sees count 2 and leaves the connection open
                                    // for the OnDraw helper.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnDraw(FineReaderVisualComponents.IZoomViewerEvents_OnDrawEventHandler value)
        {
            // Subscribes OnDraw; when this is the first subscription on the provider, Init finds
            // the connection point before the Advise below.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise and the list append happen within one hold of the monitor, so a
                // concurrent remove_ call cannot release the connection point between them.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnDrawDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnDraw(FineReaderVisualComponents.IZoomViewerEvents_OnDrawEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Testing the stored field and then calling Equals on it means a null
                            // argument simply matches nothing, since a delegate never equals null.
                            if ((eventSinkHelper.m_OnDrawDelegate != null))
                            {
                                if (eventSinkHelper.m_OnDrawDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        // A match with count 1 means the list is now empty, so the
                                        // connection point is released and both fields are
                                        // cleared.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnVisibleDocumentAreaChange(FineReaderVisualComponents.IZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler value)
        {
            // Adds an OnVisibleDocumentAreaChange handler through the same steps: lazy Init, new
            // helper, Advise, store cookie and delegate, append.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnVisibleDocumentAreaChangeDelegate = value;
                // The append is the last step, so an exception from Advise leaves the list exactly
                // as it was before the call.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnVisibleDocumentAreaChange(FineReaderVisualComponents.IZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler value)
        {
            // Holds the same monitor as the add_ methods, so a removal cannot run while a
            // subscription is partway through Advise.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnVisibleDocumentAreaChangeDelegate != null))
                            {
                                if (eventSinkHelper.m_OnVisibleDocumentAreaChangeDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        // After this release the list is null, so a remove_ call
                                        // for any event returns at its null test without touching
                                        // m_ConnectionPoint.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnRecognizePage(FineReaderVisualComponents.IZoomViewerEvents_OnRecognizePageEventHandler value)
        {
            // Subscribes OnRecognizePage; the returned cookie is kept on the helper and not on the
            // provider, since each subscription has its own.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // With the handler in m_OnRecognizePageDelegate, remove_OnRecognizePage can match
                // this helper by Equals.
                eventSinkHelper.m_OnRecognizePageDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnRecognizePage(FineReaderVisualComponents.IZoomViewerEvents_OnRecognizePageEventHandler value)
        {
            // Worked case: handlers A and B both added to OnRecognizePage give the list [A helper,
            // B helper]; removing B tests index 0 (A, not equal), then index 1, removes it and
            // keeps the connection because count was 2.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnRecognizePageDelegate != null))
                            {
                                if (eventSinkHelper.m_OnRecognizePageDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // One match ends the search, so the A helper in that example
                                    // stays subscribed.
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnRecognizeBlocks(FineReaderVisualComponents.IZoomViewerEvents_OnRecognizeBlocksEventHandler value)
        {
            // Adds an OnRecognizeBlocks handler; nothing here stops the same handler from being
            // added again, which makes a second, separate connection.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the new helper is dropped before reaching the list, and the
                // finally still releases the monitor.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnRecognizeBlocksDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnRecognizeBlocks(FineReaderVisualComponents.IZoomViewerEvents_OnRecognizeBlocksEventHandler value)
        {
            // Removes the earliest matching OnRecognizeBlocks subscription; any later duplicate of
            // the same handler stays connected.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnRecognizeBlocksDelegate != null))
                            {
                                if (eventSinkHelper.m_OnRecognizeBlocksDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        // ReleaseComObject lowers the wrapper's reference count;
                                        // the field is set to null on the next line so this class
                                        // does not use the released wrapper again.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnAnalyzePage(FineReaderVisualComponents.IZoomViewerEvents_OnAnalyzePageEventHandler value)
        {
            // Subscribes OnAnalyzePage; the lock, Init check and helper creation match the other
            // add_ methods, and only the delegate field differs.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Assigning m_OnAnalyzePageDelegate is what makes this helper findable by
                // remove_OnAnalyzePage.
                eventSinkHelper.m_OnAnalyzePageDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnAnalyzePage(FineReaderVisualComponents.IZoomViewerEvents_OnAnalyzePageEventHandler value)
        {
            // Searches for the first helper holding an equal OnAnalyzePage delegate; no match
            // leaves the state as it was.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnAnalyzePageDelegate != null))
                            {
                                if (eventSinkHelper.m_OnAnalyzePageDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise takes the cookie that add_OnAnalyzePage stored on
                                    // this helper.
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnAnalyzeRegion(FineReaderVisualComponents.IZoomViewerEvents_OnAnalyzeRegionEventHandler value)
        {
            // Adds an OnAnalyzeRegion handler; on a provider that has only ever had
            // OnAnalyzeRegion subscriptions, the list holds one helper per call made here.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored after Advise returned, on the same helper whose cookie was
                // just set.
                eventSinkHelper.m_OnAnalyzeRegionDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnAnalyzeRegion(FineReaderVisualComponents.IZoomViewerEvents_OnAnalyzeRegionEventHandler value)
        {
            // Unsubscribes one OnAnalyzeRegion handler; with the list [region helper, region
            // helper] for the same handler, one call removes index 0 and leaves index 1.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnAnalyzeRegionDelegate != null))
                            {
                                if (eventSinkHelper.m_OnAnalyzeRegionDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // In that example count is 2, so the connection point stays
                                    // held for the second helper.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnAnalyzeTable(FineReaderVisualComponents.IZoomViewerEvents_OnAnalyzeTableEventHandler value)
        {
            // Subscribes OnAnalyzeTable under the instance monitor; the list append and any Init
            // it needs are not seen half-done by other add_ or remove_ callers.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // m_OnAnalyzeTableDelegate is the field remove_OnAnalyzeTable tests, so the
                // handler must land here for it to be removable.
                eventSinkHelper.m_OnAnalyzeTableDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnAnalyzeTable(FineReaderVisualComponents.IZoomViewerEvents_OnAnalyzeTableEventHandler value)
        {
            // Removes the first OnAnalyzeTable helper whose delegate equals the argument; a null
            // list or an empty one ends the method with nothing done.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnAnalyzeTableDelegate != null))
                            {
                                if (eventSinkHelper.m_OnAnalyzeTableDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Only one helper is removed per call, so the list shrinks by
                                    // exactly one when a match is found.
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnBlockSelectionChanged(FineReaderVisualComponents.IZoomViewerEvents_OnBlockSelectionChangedEventHandler value)
        {
            // Adds an OnBlockSelectionChanged handler; each call yields one more Advise and one
            // more list entry.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this Advise is what remove_OnBlockSelectionChanged later hands
                // to Unadvise.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnBlockSelectionChangedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnBlockSelectionChanged(FineReaderVisualComponents.IZoomViewerEvents_OnBlockSelectionChangedEventHandler value)
        {
            // Walks the list for an equal OnBlockSelectionChanged delegate; helpers for other
            // events are skipped by the null test on this field.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnBlockSelectionChangedDelegate != null))
                            {
                                if (eventSinkHelper.m_OnBlockSelectionChangedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Release happens only when this helper was the sole entry,
                                    // whichever events the earlier entries belonged to.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnTableCellsSelected(FineReaderVisualComponents.IZoomViewerEvents_OnTableCellsSelectedEventHandler value)
        {
            // Subscribes OnTableCellsSelected; if a remove_ call has emptied the list, this call
            // first runs Init and so starts from a newly found connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The helper gets only the OnTableCellsSelected delegate from this method.
                eventSinkHelper.m_OnTableCellsSelectedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnTableCellsSelected(FineReaderVisualComponents.IZoomViewerEvents_OnTableCellsSelectedEventHandler value)
        {
            // Removes one OnTableCellsSelected subscription; count is read once, before any
            // removal, and the loop bound uses that value.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnTableCellsSelectedDelegate != null))
                            {
                                if (eventSinkHelper.m_OnTableCellsSelectedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Example: a single OnTableCellsSelected helper gives count 1,
                                    // so after its removal the connection point is released and
                                    // both fields become null.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnToolAddBlock(FineReaderVisualComponents.IZoomViewerEvents_OnToolAddBlockEventHandler value)
        {
            // Adds an OnToolAddBlock handler; the steps are the same as in every other add_ method
            // here.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // remove_OnToolAddBlock finds this helper by comparing its argument with this
                // field.
                eventSinkHelper.m_OnToolAddBlockDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnToolAddBlock(FineReaderVisualComponents.IZoomViewerEvents_OnToolAddBlockEventHandler value)
        {
            // Unsubscribes one OnToolAddBlock handler; the index advances one slot per loop pass
            // until a match or the end of the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnToolAddBlockDelegate != null))
                            {
                                if (eventSinkHelper.m_OnToolAddBlockDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise ends only the connection behind this cookie;
                                    // helpers still in the list keep theirs.
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnToolChangeBlockRegion(FineReaderVisualComponents.IZoomViewerEvents_OnToolChangeBlockRegionEventHandler value)
        {
            // Subscribes OnToolChangeBlockRegion; two different handlers give two helpers whose
            // cookies differ.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is kept so that a later remove_OnToolChangeBlockRegion call can find
                // it with Equals.
                eventSinkHelper.m_OnToolChangeBlockRegionDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnToolChangeBlockRegion(FineReaderVisualComponents.IZoomViewerEvents_OnToolChangeBlockRegionEventHandler value)
        {
            // Removes the earliest OnToolChangeBlockRegion subscription whose delegate equals the
            // argument.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnToolChangeBlockRegionDelegate != null))
                            {
                                if (eventSinkHelper.m_OnToolChangeBlockRegionDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // With two helpers for this event and nothing else, the first
                                    // removal sees count 2 and keeps the connection, and the
                                    // second sees 1 and releases it.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnToolDeleteBlocks(FineReaderVisualComponents.IZoomViewerEvents_OnToolDeleteBlocksEventHandler value)
        {
            // Adds an OnToolDeleteBlocks handler; the monitor is held from the Init check through
            // the append.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This field is the one remove_OnToolDeleteBlocks inspects on each helper.
                eventSinkHelper.m_OnToolDeleteBlocksDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnToolDeleteBlocks(FineReaderVisualComponents.IZoomViewerEvents_OnToolDeleteBlocksEventHandler value)
        {
            // Removes one OnToolDeleteBlocks subscription; a handler not found in the list leaves
            // everything untouched.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnToolDeleteBlocksDelegate != null))
                            {
                                if (eventSinkHelper.m_OnToolDeleteBlocksDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        // Releasing here happens while the monitor is still held,
                                        // so no add_ call can use the connection point between the
                                        // release and the null assignment.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnToolChangeTable(FineReaderVisualComponents.IZoomViewerEvents_OnToolChangeTableEventHandler value)
        {
            // Subscribes OnToolChangeTable through the shared connection point, creating it first
            // through Init when none is held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Stores the handler on the helper created above, alongside its cookie.
                eventSinkHelper.m_OnToolChangeTableDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnToolChangeTable(FineReaderVisualComponents.IZoomViewerEvents_OnToolChangeTableEventHandler value)
        {
            // Removes the first OnToolChangeTable helper holding an equal delegate, unadvises it
            // and releases the connection when it was the only entry.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnToolChangeTableDelegate != null))
                            {
                                if (eventSinkHelper.m_OnToolChangeTableDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Stops at the first match, leaving any duplicate of the
                                    // handler connected.
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnProgress(FineReaderVisualComponents.IZoomViewerEvents_OnProgressEventHandler value)
        {
            // Adds an OnProgress handler; the list entry is added only if Advise succeeds.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // m_OnProgressDelegate marks this helper as the OnProgress subscription that
                // remove_OnProgress looks for.
                eventSinkHelper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnProgress(FineReaderVisualComponents.IZoomViewerEvents_OnProgressEventHandler value)
        {
            // Unsubscribes one OnProgress handler under the same monitor that add_OnProgress uses.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnProgressDelegate != null))
                            {
                                if (eventSinkHelper.m_OnProgressDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Example: list [OnProgress helper, OnLocked helper]; removing
                                    // the progress handler matches at index 0 with count 2, so the
                                    // connection stays for the OnLocked helper.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnAfterDblClick(FineReaderVisualComponents.IZoomViewerEvents_OnAfterDblClickEventHandler value)
        {
            // Subscribes OnAfterDblClick; repeated calls with equal handlers create separate
            // helpers, each removed by its own remove_OnAfterDblClick call.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored where remove_OnAfterDblClick will compare it.
                eventSinkHelper.m_OnAfterDblClickDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnAfterDblClick(FineReaderVisualComponents.IZoomViewerEvents_OnAfterDblClickEventHandler value)
        {
            // Finds and disconnects the earliest helper whose OnAfterDblClick delegate equals the
            // argument.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnAfterDblClickDelegate != null))
                            {
                                if (eventSinkHelper.m_OnAfterDblClickDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // The count tested is the size before RemoveAt, so 1 here
                                    // means the list has just become empty.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnSelectTool(FineReaderVisualComponents.IZoomViewerEvents_OnSelectToolEventHandler value)
        {
            // Adds an OnSelectTool handler; Init runs first if no connection point is held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // remove_OnSelectTool matches helpers on this field.
                eventSinkHelper.m_OnSelectToolDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnSelectTool(FineReaderVisualComponents.IZoomViewerEvents_OnSelectToolEventHandler value)
        {
            // Removes one OnSelectTool subscription; an unmatched handler causes no Unadvise and
            // no release.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnSelectToolDelegate != null))
                            {
                                if (eventSinkHelper.m_OnSelectToolDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Release and clearing of both fields return the provider to
                                    // the state it had before any subscription.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnActivePageChanged(FineReaderVisualComponents.IZoomViewerEvents_OnActivePageChangedEventHandler value)
        {
            // Subscribes OnActivePageChanged; this helper shares the connection point with any
            // helpers for other events already in the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The delegate stored here is what remove_OnActivePageChanged compares with
                // Equals.
                eventSinkHelper.m_OnActivePageChangedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnActivePageChanged(FineReaderVisualComponents.IZoomViewerEvents_OnActivePageChangedEventHandler value)
        {
            // Removes the first helper holding an equal OnActivePageChanged delegate; other
            // helpers keep their list positions in the same order.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnActivePageChangedDelegate != null))
                            {
                                if (eventSinkHelper.m_OnActivePageChangedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Release happens only if this helper was the last
                                    // subscription left of any kind.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnActivePageChanging(FineReaderVisualComponents.IZoomViewerEvents_OnActivePageChangingEventHandler value)
        {
            // Adds an OnActivePageChanging handler, separate from OnActivePageChanged: each is
            // stored in its own delegate field and removed by its own remove_ method.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only m_OnActivePageChangingDelegate is set, so remove_OnActivePageChanged does
                // not match this helper.
                eventSinkHelper.m_OnActivePageChangingDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnActivePageChanging(FineReaderVisualComponents.IZoomViewerEvents_OnActivePageChangingEventHandler value)
        {
            // Unsubscribes one OnActivePageChanging handler, testing only the OnActivePageChanging
            // field of each helper.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnActivePageChangingDelegate != null))
                            {
                                if (eventSinkHelper.m_OnActivePageChangingDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Example: a sole OnActivePageChanging helper gives count 1,
                                    // so its removal releases the connection point and the next
                                    // add_ runs Init again.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Add event handler
        /// </summary>
        /// <param name="value"/>
        public void add_OnLocked(FineReaderVisualComponents.IZoomViewerEvents_OnLockedEventHandler value)
        {
            // Subscribes OnLocked using the same lock, lazy Init, Advise and append steps as the
            // other add_ methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = new FineReaderVisualComponents.IZoomViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // remove_OnLocked finds this helper through this field.
                eventSinkHelper.m_OnLockedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Remove event handler
        /// </summary>
        /// <param name="value"/>
        public void remove_OnLocked(FineReaderVisualComponents.IZoomViewerEvents_OnLockedEventHandler value)
        {
            // Removes the first OnLocked helper whose delegate equals the argument, unadvising its
            // cookie.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // Walk connection point array to find the matching connection
                    int count = m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            FineReaderVisualComponents.IZoomViewerEvents_SinkHelper eventSinkHelper = ((FineReaderVisualComponents.IZoomViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_OnLockedDelegate != null))
                            {
                                if (eventSinkHelper.m_OnLockedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Release follows only when this OnLocked helper was the
                                    // list's sole entry.
                                    if ((count == 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IZoomViewerEvents_EventProvider(object objZoomViewerObject)
        {
            // The cast queries the COM object for IConnectionPointContainer and throws
            // InvalidCastException if it is not supported. No connection point is looked up yet;
            // that waits for the first add_ call, through Init.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objZoomViewerObject));
        }
        
        /// <summary>
        /// Dispose internal resources
        /// </summary>
        public void Dispose()
        {
            // The finalizer is run here through reflection.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Invoking object.Finalize by reflection dispatches to this instance's override, so
            // the finalizer logic has already run here; suppressing finalization stops the garbage
            // collector from running it a second time. Dispose takes no lock, unlike the add_ and
            // remove_ methods.
            System.GC.SuppressFinalize(this);
        }
    }
}
