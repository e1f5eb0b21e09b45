/*
 * Turns a COM connection point into ordinary .NET events. Each add accessor on an
 * ITextEditorEvents_Event event creates an ITextEditorEvents_SinkHelper and advises it on the
 * connection point found through the container given to the constructor. The helper keeps its
 * cookie and delegate and goes into one list that all events share. Init looks up the connection
 * point lazily on the first subscription. Each remove accessor unadvises the first matching
 * helper, and when the last helper of any event is gone it releases the connection point and drops
 * the list. Every accessor locks the instance, so subscriptions made from different threads run
 * one at a time.
 */
#pragma warning disable 1591

namespace FineReaderVisualComponents
{
    internal sealed partial class ITextEditorEvents_EventProvider : ITextEditorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the life of the object, so Init can look up the
        /// connection point again after the last removal has released it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper for each successful add, across all fifteen events, in
        /// subscription order. It is null before the first add and again after the last remove, and
        /// the remove accessors treat null as nothing subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null also serves as the not-yet-connected flag: every add accessor calls Init when it
        /// finds null here, and a remove that empties the list sets it back to null after releasing
        /// the wrapper.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from add accessors, with the instance lock held and m_ConnectionPoint null,
        /// so no other accessor can see the two fields half updated.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The sixteen bytes make up the interface id passed to FindConnectionPoint, laid out
            // in the order the Guid(byte[]) constructor expects.
            System.Guid tmp_guid = new System.Guid(new byte[] {
            0xF2,0x0D,0xA8,0xD7,0x40,0x38,0xB2,0x48,0xA8,0x16,0x94,0x07,0x3D,0x8C,0x9C,0x9F});
            // If this lookup throws, neither field below is assigned. The exception leaves the
            // calling add accessor after its finally releases the lock, and the next add runs Init
            // again because m_ConnectionPoint is still null.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            m_ConnectionPoint = pCP;
            // Init runs only while m_ConnectionPoint is null, which here is at start, after a
            // failed lookup, or after the last helper was removed; in each case the list is null,
            // so no listed helper is replaced.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add registers a separate COM sink, so subscribing the same handler twice gives two
        /// helpers, two cookies and two registrations; each remove undoes only one of them.
        /// </summary>
        public event IInputEvents_OnKeyDownEventHandler_3 OnKeyDown
        {
            add
            {
                // Every accessor of every event locks this same instance, so a concurrent add and
                // remove cannot interleave the Init, Advise and list updates; outside code that
                // locks the provider blocks them too.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // The first subscription to any event connects; later adds of any event
                        // reuse the same connection point and list.
                        Init();
                    }
                    // A new helper for each subscription: a helper carries one delegate and one
                    // cookie, so two handlers never share a helper.
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the helper is listed, so if it throws the list is
                    // unchanged and the finally still releases the lock. The returned cookie is
                    // the only handle Unadvise takes later.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only this event's delegate field is set on the helper. A null value is still
                    // advised and listed, but the remove accessors skip helpers whose field is
                    // null, so a remove never matches such an entry.
                    sinkHelper.m_OnKeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    // Exit sits in finally, so an exception from Init or Advise does not leave the
                    // instance locked.
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null means nothing is subscribed (never connected, or fully released), so
                    // the remove does nothing and does not call Init.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read before any removal because it decides below whether
                        // this removal empties the list.
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            // The list is shared by all events, so helpers added for other events
                            // are visited too; only a helper whose OnKeyDown field is non-null and
                            // equal to value matches.
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method (and the invocation list
                            // for combined delegates), so a handler made again from the same
                            // method group on the same object still matches. Removing a handler
                            // that was never added finds no match and changes nothing.
                            if (sinkHelper.m_OnKeyDownDelegate != null && sinkHelper.m_OnKeyDownDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise, and the cookie
                                // stored at add time tells the connection point which sink to
                                // drop.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A match needs at least one element, so n <= 1 means n == 1 and
                                // this was the last helper of any event. Example: adding an
                                // OnKeyDown and an OnChar handler makes n 2; removing OnKeyDown
                                // keeps the connection, and the later OnChar remove sees n == 1
                                // and releases it.
                                if (n <= 1)
                                {
                                    // Releasing the runtime callable wrapper and nulling both
                                    // fields returns the object to its starting state, so the next
                                    // add of any event calls Init and advises on a newly looked-up
                                    // connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match, so one remove undoes one add;
                                // continuing with the old n would index past the shortened list.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same lazy connect, one helper per add and first-match removal as OnKeyDown; only the
        /// helper field m_OnKeyUpDelegate differs, and it shares the list and connection point with
        /// every other event.
        /// </summary>
        public event IInputEvents_OnKeyUpEventHandler_3 OnKeyUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Runs when no handler of any event is attached, not only when no OnKeyUp
                        // handler is.
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    // Each Advise yields its own cookie; two OnKeyUp adds store two different
                    // cookies in two helpers, and each is unadvised separately.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnKeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Duplicate subscription traced: after handler h is added twice the
                            // list holds helpers A then B. This remove finds A at index 0 and
                            // unadvises A's cookie, and h stays registered once through B.
                            if (sinkHelper.m_OnKeyUpDelegate != null && sinkHelper.m_OnKeyUpDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    // Reached only when the OnKeyUp helper was the sole entry; any
                                    // handler still attached to another event keeps the connection
                                    // open.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// OnChar handlers use the same connection point. Adding one after every other handler was
        /// removed triggers a new Init, because the last removal nulled m_ConnectionPoint.
        /// </summary>
        public event IInputEvents_OnCharEventHandler_3 OnChar
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // The helper is created before Advise so the connection point receives the
                    // very object that will later be found by its delegate field and cookie.
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnCharDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // A null value never matches, since the field must be non-null and
                            // Equals on a delegate returns false for null; the list stays as it
                            // is.
                            if (sinkHelper.m_OnCharDelegate != null && sinkHelper.m_OnCharDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // n counts helpers of all events, not only OnChar ones: with one
                                // OnChar and one OnScroll helper listed, removing OnChar sees n ==
                                // 2 and keeps the connection.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// The handler of type IInputEvents_OnMouseButtonDownEventHandler_3 is stored on the helper
        /// as is; the provider itself never invokes stored delegates, it only registers the helper
        /// as the sink through Advise.
        /// </summary>
        public event IInputEvents_OnMouseButtonDownEventHandler_3 OnMouseButtonDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnMouseButtonDownDelegate = value;
                    // The list add comes last, after cookie and delegate are set, so every listed
                    // helper already holds the cookie a later remove needs.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            // The cast relies on the add accessors of this class adding only
                            // ITextEditorEvents_SinkHelper instances to the list.
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnMouseButtonDownDelegate != null && sinkHelper.m_OnMouseButtonDownDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie from this helper's own Advise, so other
                                // registrations of the same handler stay untouched.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribing here and to OnMouseButtonDown with one handler object still makes two
        /// helpers, one per event field.
        /// </summary>
        public event IInputEvents_OnMouseButtonUpEventHandler_3 OnMouseButtonUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    // The out cookie starts at 0 and is overwritten by Advise before the helper
                    // stores it.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnMouseButtonUpDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The match is per event: a delegate equal to value but attached
                            // through OnMouseButtonDown sits in a different field and is not
                            // removed here.
                            if (sinkHelper.m_OnMouseButtonUpDelegate != null && sinkHelper.m_OnMouseButtonUpDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Follows the same add and remove steps; a double-click handler keeps the connection open
        /// for all other events as long as it stays attached.
        /// </summary>
        public event IInputEvents_OnMouseDoubleClickEventHandler_3 OnMouseDoubleClick
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    // Advise is called while the lock is held, so Advise calls from several
                    // threads reach the connection point one after another.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnMouseDoubleClickDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnMouseDoubleClickDelegate != null && sinkHelper.m_OnMouseDoubleClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With three helpers listed, removing one double-click handler
                                // gives n == 3, skips the release, and leaves two helpers in the
                                // list.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same wiring as the other events, writing the helper field m_OnMouseMoveDelegate; each
        /// subscription costs one Advise call on the connection point.
        /// </summary>
        public event IInputEvents_OnMouseMoveEventHandler_3 OnMouseMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnMouseMoveDelegate = value;
                    // After this line the helper is reachable from the list, which keeps it
                    // referenced from this object until a matching remove takes it out.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The search runs in subscription order, so among equal handlers the
                            // oldest registration is the one removed.
                            if (sinkHelper.m_OnMouseMoveDelegate != null && sinkHelper.m_OnMouseMoveDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// The add and remove accessors follow the OnKeyDown pattern, with the helper field
        /// m_OnMouseWheelDelegate.
        /// </summary>
        public event IInputEvents_OnMouseWheelEventHandler_3 OnMouseWheel
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    // If the connection point rejects the sink, Advise throws, no cookie is stored
                    // and the helper is dropped without being listed.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnMouseWheelDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnMouseWheelDelegate != null && sinkHelper.m_OnMouseWheelDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When this is the last helper, the connection point is released
                                // even though m_ConnectionPointContainer stays set, so a later add
                                // can reconnect without a new provider.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// OnScroll shares the single connection point; handlers for it and for the input events
        /// above all end up in the same helper list.
        /// </summary>
        public event IInputEvents_OnScrollEventHandler_3 OnScroll
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnScrollDelegate = value;
                    // The list now grows by one; its count is what a later remove compares against
                    // 1 to decide whether to disconnect.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnScrollDelegate != null && sinkHelper.m_OnScrollDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: after OnScroll is added then removed with nothing else
                                // attached, n is 1, so the wrapper is released and both fields
                                // become null.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This event and those after it take ITextEditorEvents_*EventHandler delegates instead of
        /// IInputEvents_* ones, but are wired through the same helper, list and connection point.
        /// </summary>
        public event ITextEditorEvents_OnScaleEventHandler OnScale
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnScaleDelegate = value;
                    // Like every add, no check is made for an existing equal subscription, so
                    // repeated adds accumulate.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only m_OnScaleDelegate is compared, so a helper created by another
                            // event's add is skipped here.
                            if (sinkHelper.m_OnScaleDelegate != null && sinkHelper.m_OnScaleDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same add and remove steps, using the helper field m_OnDrawDelegate.
        /// </summary>
        public event ITextEditorEvents_OnDrawEventHandler OnDraw
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnDrawDelegate = value;
                    // Each listed helper stands for exactly one Advise that a remove must undo
                    // with its cookie.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnDrawDelegate != null && sinkHelper.m_OnDrawDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The release happens after Unadvise, so the last sink is detached
                                // before the wrapper is let go.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Wired like the other events through m_OnEditorBlockChangedDelegate; the lock, lazy Init
        /// and shared list apply unchanged.
        /// </summary>
        public event ITextEditorEvents_OnEditorBlockChangedEventHandler OnEditorBlockChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEditorBlockChangedDelegate = value;
                    // Subscriptions across events interleave in the list in the order they were
                    // added.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnEditorBlockChangedDelegate != null && sinkHelper.m_OnEditorBlockChangedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Setting the list to null, not just emptying it, makes later
                                    // removes skip the loop until an add creates a new list in
                                    // Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same pattern, storing the handler in m_OnSymbolSelectedDelegate.
        /// </summary>
        public event ITextEditorEvents_OnSymbolSelectedEventHandler OnSymbolSelected
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnSymbolSelectedDelegate = value;
                    // Two threads adding at once each get their own helper and cookie because the
                    // whole sequence runs under the instance lock.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // An unknown handler runs the full loop without a match, leaving the
                            // list, the cookies and the connection point unchanged.
                            if (sinkHelper.m_OnSymbolSelectedDelegate != null && sinkHelper.m_OnSymbolSelectedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same pattern, with the helper field m_OnActivePageChangedDelegate; it is kept separate
        /// from OnActivePageChanging, so each needs its own subscription.
        /// </summary>
        public event ITextEditorEvents_OnActivePageChangedEventHandler OnActivePageChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnActivePageChangedDelegate = value;
                    // Each add lengthens the list by one helper; a handler attached to both page
                    // events occupies two helpers.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnActivePageChangedDelegate != null && sinkHelper.m_OnActivePageChangedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    // Only the last removal across all fifteen events reaches this
                                    // release.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Follows the same lazy connect, advise and first-match removal as the other events,
        /// storing the handler in m_OnActivePageChangingDelegate.
        /// </summary>
        public event ITextEditorEvents_OnActivePageChangingEventHandler OnActivePageChanging
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITextEditorEvents_SinkHelper sinkHelper = new ITextEditorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnActivePageChangingDelegate = value;
                    // Once listed, the helper keeps its cookie until the matching remove passes it
                    // to Unadvise.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            ITextEditorEvents_SinkHelper sinkHelper = (ITextEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // A handler attached to OnActivePageChanged is not matched here, since
                            // only this event's field is compared.
                            if (sinkHelper.m_OnActivePageChangingDelegate != null && sinkHelper.m_OnActivePageChangingDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add of any
        /// event.
        /// </summary>
        public ITextEditorEvents_EventProvider(object a_container)
        {
            // For an object that does not implement IConnectionPointContainer this cast throws
            // InvalidCastException, and no provider is created.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)a_container;
        }
        /// <summary>
        /// Subscriptions are undone only by the remove accessors; Dispose leaves m_ConnectionPoint
        /// and the helper list as they are.
        /// </summary>
        public void Dispose()
        {
            // Object's Finalize is called through reflection, and then the finalizer is suppressed
            // so the runtime will not call it again for this instance.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
