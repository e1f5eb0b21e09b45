/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method creates a new
 * ITextValidatorEvents_SinkHelper, registers it with Advise, and stores the returned cookie and
 * one delegate on it before appending it to a shared list. Each remove_ method finds the first
 * sink whose delegate of that kind equals the argument, unregisters it by its cookie and drops it
 * from the list. Init looks up the connection point lazily on the first add, and the connection
 * point is released when the last sink of any kind is removed. Every add and remove runs under a
 * lock on the provider instance.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    
    /// <summary>
    ///    <para>Provides methods used to implement an event sink (client of connection points)</para>
    /// </summary>
    internal sealed partial class ITextValidatorEvents_EventProvider : ITextValidatorEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and read only by Init, so it stays available for a fresh lookup
        /// each time the connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per live subscription across all fifteen event kinds, each a sink on
        /// which this class assigns exactly one delegate field. It is null before the first add and
        /// null again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no subscriptions. The add_ methods test it to decide whether Init must run,
        /// and the removal of the last sink sets it back to null after releasing the COM reference.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface identified by the GUID below, then
        /// starts an empty sink list. It runs only while m_ConnectionPoint is null, so it never
        /// replaces a list that still holds sinks.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid = new Guid( new byte[] { 144, 135, 150, 15, 63, 223, 170, 73, 185, 213, 63, 75, 154, 201, 221, 187 } );
            // FindConnectionPoint reports a failing HRESULT as an exception. In that case
            // m_ConnectionPoint stays null and no list is created, so the next add retries the
            // lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A new list is needed each time because the removal of the last sink sets this field
            // to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. Each call advises a separate sink even if the same delegate is
        /// already subscribed, so adding a handler twice gives two sinks and two cookies and needs
        /// two removes.
        /// </summary>
        public void add_OnKeyDown(IInputEvents_OnKeyDownEventHandler_4 NewEvent)
        {
            // Locks the provider instance itself, so add and remove calls on this object run one
            // at a time against the connection point and the list.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the sink is listed. If it throws, nothing is appended, but a
                // connection point just created by Init stays held.
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                // The cookie is the only handle Unadvise accepts, so it must be stored on the sink
                // that stays in the list.
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnKeyDownDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes the first sink whose OnKeyDown delegate equals the argument under delegate
        /// equality (same method and target). Nothing happens if the handler is not found or if no
        /// sinks exist.
        /// </summary>
        public void remove_OnKeyDown(IInputEvents_OnKeyDownEventHandler_4 NewEvent)
        {
            lock (this)
            {
                // Null here means nothing was ever added, or the last sink was already removed.
                if (m_aEventSinkHelpers != null)
                {
                    // This count is the size before removal and includes sinks of every event
                    // kind, not just OnKeyDown, because all kinds share one list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        // The null test skips sinks that carry no OnKeyDown delegate before Equals
                        // is called.
                        if ((sinkHelper.m_OnKeyDownDelegate != null) && (sinkHelper.m_OnKeyDownDelegate.Equals(NewEvent)))
                        {
                            // RemoveAt shifts later entries down. The loop still works because it
                            // breaks immediately afterward and never reads the shortened list
                            // again.
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            // Unadvise uses the cookie stored by the matching add, so it detaches
                            // exactly this sink from the COM source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // Example: handlers A and B are added, so count is 2. Removing A keeps
                            // the connection point for B. Removing B then sees count 1, so the
                            // connection point is released, both fields become null, and the next
                            // add runs Init again.
                            if (count <= 1)
                            {
                                // Releases the runtime callable wrapper's reference before the
                                // field is cleared, so the connection point is not held until
                                // garbage collection.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_OnKeyDown but stores the handler in the sink's OnKeyUp
        /// field. Because the sink joins the shared list, it keeps the connection point alive even
        /// when no OnKeyDown sinks remain.
        /// </summary>
        public void add_OnKeyUp(IInputEvents_OnKeyUpEventHandler_4 NewEvent)
        {
            lock (this)
            {
                // Init runs whenever no sink of any kind is registered, including after every
                // earlier subscription has been removed.
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnKeyUpDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes only one matching OnKeyUp sink per call. A second sink with an equal delegate
        /// stays registered until another remove.
        /// </summary>
        public void remove_OnKeyUp(IInputEvents_OnKeyUpEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnKeyUpDelegate != null) && (sinkHelper.m_OnKeyUpDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // Release depends on the total count across all event kinds. For
                            // example, with one OnKeyUp sink and one OnChar sink, count is 2 here
                            // and the connection point is kept.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a sink that carries only the OnChar handler. Each add costs one Advise round
        /// trip to the COM source, which then holds a reference to the new sink.
        /// </summary>
        public void add_OnChar(IInputEvents_OnCharEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnCharDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// The scan runs from the front of the list, so when OnChar handlers are duplicated, the
        /// oldest subscription is the one removed.
        /// </summary>
        public void remove_OnChar(IInputEvents_OnCharEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnCharDelegate != null) && (sinkHelper.m_OnCharDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            // The list entry is removed before Unadvise runs, so an exception from
                            // Unadvise still leaves this sink out of the list.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a mouse-button-down subscription under the provider lock. The new sink is appended,
        /// so the list order follows the subscription order.
        /// </summary>
        public void add_OnMouseButtonDown(IInputEvents_OnMouseButtonDownEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnMouseButtonDownDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Passing null matches nothing, because Equals(null) is false for any stored delegate, so
        /// the call returns with the list unchanged.
        /// </summary>
        public void remove_OnMouseButtonDown(IInputEvents_OnMouseButtonDownEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnMouseButtonDownDelegate != null) && (sinkHelper.m_OnMouseButtonDownDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Init is called only inside the lock, so two threads subscribing at the same moment do
        /// not both perform the connection point lookup.
        /// </summary>
        public void add_OnMouseButtonUp(IInputEvents_OnMouseButtonUpEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnMouseButtonUpDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Compares only the OnMouseButtonUp field, so sinks added for button-down never match
        /// here, even when they wrap the same method.
        /// </summary>
        public void remove_OnMouseButtonUp(IInputEvents_OnMouseButtonUpEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnMouseButtonUpDelegate != null) && (sinkHelper.m_OnMouseButtonUpDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // After this block the provider is back in its initial state, and the
                            // next add of any kind repeats the FindConnectionPoint lookup.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a complete sink object before Advise hands it to the COM source, then attaches
        /// the cookie and the double-click handler within the same lock.
        /// </summary>
        public void add_OnMouseDoubleClick(IInputEvents_OnMouseDoubleClickEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnMouseDoubleClickDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Returns after the first match, so a caller that subscribed a double-click handler more
        /// than once must call this once per subscription.
        /// </summary>
        public void remove_OnMouseDoubleClick(IInputEvents_OnMouseDoubleClickEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnMouseDoubleClickDelegate != null) && (sinkHelper.m_OnMouseDoubleClickDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            // Each sink has its own cookie, so unadvising this one leaves every
                            // other subscription connected.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mouse-move subscriptions use one sink, one Advise call and one cookie per handler. Sinks
        /// are never shared between handlers.
        /// </summary>
        public void add_OnMouseMove(IInputEvents_OnMouseMoveEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnMouseMoveDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Delegate equality compares method and target, so a new delegate instance that wraps the
        /// same method on the same object still removes the earlier subscription.
        /// </summary>
        public void remove_OnMouseMove(IInputEvents_OnMouseMoveEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnMouseMoveDelegate != null) && (sinkHelper.m_OnMouseMoveDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // Example: if this mouse-move sink was the only entry, count is 1, and
                            // the wrapper is released here before both fields are set to null.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If an earlier remove released the connection point, Init first repeats the lookup and
        /// creates a fresh list before the wheel handler's sink is advised.
        /// </summary>
        public void add_OnMouseWheel(IInputEvents_OnMouseWheelEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnMouseWheelDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// The loop bound is fixed before the body runs, and the break after a match keeps the loop
        /// from indexing past the shortened list.
        /// </summary>
        public void remove_OnMouseWheel(IInputEvents_OnMouseWheelEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnMouseWheelDelegate != null) && (sinkHelper.m_OnMouseWheelDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scroll subscriptions share the single connection point with all other event kinds. Only
        /// the delegate field set on the sink differs.
        /// </summary>
        public void add_OnScroll(IInputEvents_OnScrollEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnScrollDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Scans sinks of every kind and skips those without an OnScroll delegate, so the cost
        /// grows with the total number of subscriptions.
        /// </summary>
        public void remove_OnScroll(IInputEvents_OnScrollEventHandler_4 NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnScrollDelegate != null) && (sinkHelper.m_OnScrollDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the input handlers above, which take IInputEvents_ delegate types, this method
        /// takes an ITextValidatorEvents_ delegate. Registration is otherwise identical.
        /// </summary>
        public void add_OnSymbolSelected(ITextValidatorEvents_OnSymbolSelectedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnSymbolSelectedDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// A handler registered through add_OnSymbolSelected can be removed only here, because each
        /// remove method reads just one delegate field.
        /// </summary>
        public void remove_OnSymbolSelected(ITextValidatorEvents_OnSymbolSelectedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnSymbolSelectedDelegate != null) && (sinkHelper.m_OnSymbolSelectedDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // Only the removal that empties the list releases the wrapper. Earlier
                            // removals leave it in place for the remaining sinks.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each subscription costs one new sink object and one Advise call, even when other sinks
        /// already exist. Sinks are never reused.
        /// </summary>
        public void add_OnSelectionChanged(ITextValidatorEvents_OnSelectionChangedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnSelectionChangedDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes one selection-changed subscription. If it was the last sink of any kind, the
        /// connection point is released as well.
        /// </summary>
        public void remove_OnSelectionChanged(ITextValidatorEvents_OnSelectionChangedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnSelectionChangedDelegate != null) && (sinkHelper.m_OnSelectionChangedDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cookie from Advise is written to the sink before the sink is listed, so every listed
        /// sink carries the cookie needed to detach it.
        /// </summary>
        public void add_OnSpellingCompleted(ITextValidatorEvents_OnSpellingCompletedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnSpellingCompletedDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Has no effect if the handler was never added or has already been removed.
        /// </summary>
        public void remove_OnSpellingCompleted(ITextValidatorEvents_OnSpellingCompletedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnSpellingCompletedDelegate != null) && (sinkHelper.m_OnSpellingCompletedDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If the connection point lookup in Init throws, Advise is never reached, the handler is
        /// not subscribed, and the provider stays empty.
        /// </summary>
        public void add_OnValidationEvent(ITextValidatorEvents_OnValidationEventEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnValidationEventDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Matches on the OnValidationEvent field only, found by a front-to-back scan of the shared
        /// list.
        /// </summary>
        public void remove_OnValidationEvent(ITextValidatorEvents_OnValidationEventEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnValidationEventDelegate != null) && (sinkHelper.m_OnValidationEventDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a page-change handler in one locked sequence: a lookup if needed, then
        /// Advise, then storing the cookie and delegate, then appending.
        /// </summary>
        public void add_OnActivePageChanged(ITextValidatorEvents_OnActivePageChangedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnActivePageChangedDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Uses the same removal order as the other methods: the list entry first, Unadvise second,
        /// and the release last, only if the list is now empty.
        /// </summary>
        public void remove_OnActivePageChanged(ITextValidatorEvents_OnActivePageChangedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnActivePageChangedDelegate != null) && (sinkHelper.m_OnActivePageChangedDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Document-change handlers follow the shared pattern. There is no separate list per event,
        /// so the count mixes all kinds.
        /// </summary>
        public void add_OnDocumentChanged(ITextValidatorEvents_OnDocumentChangedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                ITextValidatorEvents_SinkHelper newSink = new ITextValidatorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_OnDocumentChangedDelegate = NewEvent;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Only a sink whose OnDocumentChanged delegate equals the argument is detached. Sinks for
        /// other events are left untouched even if they wrap the same method.
        /// </summary>
        public void remove_OnDocumentChanged(ITextValidatorEvents_OnDocumentChangedEventHandler NewEvent)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int wIndex = 0; wIndex < count; ++wIndex)
                    {
                        ITextValidatorEvents_SinkHelper sinkHelper = (ITextValidatorEvents_SinkHelper)m_aEventSinkHelpers[wIndex];

                        if ((sinkHelper.m_OnDocumentChangedDelegate != null) && (sinkHelper.m_OnDocumentChangedDelegate.Equals(NewEvent)))
                        {
                            m_aEventSinkHelpers.RemoveAt(wIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count <= 1)
                            {
                                // ReleaseComObject lowers the wrapper's reference count. Setting
                                // the field to null afterward means the next add goes through Init
                                // instead of using the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Casts the COM source to IConnectionPointContainer. An object that does not support that
        /// interface fails the cast here with InvalidCastException. No connection point is looked
        /// up until the first add.
        /// </summary>
        public ITextValidatorEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls Finalize on this instance through reflection, then calls GC.SuppressFinalize so
        /// the garbage collector does not finalize the object again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
