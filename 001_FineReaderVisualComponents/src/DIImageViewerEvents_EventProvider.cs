/*
 * Connects .NET event handlers to a native COM object's events using the COM connection-point
 * protocol. The constructor stores the object's IConnectionPointContainer. The first add accessor
 * of any event calls Init, which looks up one connection point by a fixed interface GUID and
 * creates the shared sink list. Each add builds a DIImageViewerEvents_SinkHelper, registers it
 * with Advise, stores the returned cookie and the handler in it, and appends it to the list. Each
 * remove finds the first sink holding an equal handler for that event, unregisters it with
 * Unadvise, and releases the connection point when that sink was the last one, so a later add
 * starts over through Init. Every accessor locks the instance, so the connection point and the
 * list change on one thread at a time.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    ///This provider retrieves COM interfaces from native object and signs up event handlers.
    ///</summary>
    internal sealed partial class DIImageViewerEvents_EventProvider:DIImageViewerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor and read only by Init to look up the connection point. Any
        /// add can reach Init, so this must hold a usable container for a first subscription to
        /// succeed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer     m_ConnectionPointContainer;
        /// <summary>
        /// Holds one DIImageViewerEvents_SinkHelper per successful add, for all events together, in
        /// subscription order. It is null before the first add and again after the last sink is
        /// removed, and the remove accessors check for that before scanning.
        /// </summary>
        private System.Collections.ArrayList                     m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point is held. The add accessors take null as the signal to
        /// call Init, and the remove accessors set it back to null after releasing it when the last
        /// sink goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint  m_ConnectionPoint;
        /// <summary>
        /// Runs under the instance lock from an add accessor whenever m_ConnectionPoint is null, so
        /// it runs on the first subscription and again after every full unsubscription. It asks the
        /// container for the connection point of one outgoing interface and then starts a new,
        /// empty sink list.
        /// </summary>
        private void Init()
        {
           System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
           // FindConnectionPoint takes the interface id by ref, so the GUID has to be held in a
           // local variable rather than passed as an expression.
           System.Guid tmpGuid = new System.Guid (0x7aa78015, 0x1248, 0x47bb, 0xbe, 0x82, 0xb8, 0x74, 0xb7, 0xcc, 0xc3, 0xad);
           // The ComTypes declaration turns a failing HRESULT into an exception. If the container
           // has no connection point for this id, the exception leaves both fields untouched and
           // leaves the add accessor after its finally block releases the lock.
           m_ConnectionPointContainer.FindConnectionPoint (ref tmpGuid, out tmp);
           // The field is written only after the lookup returns, so a failed lookup keeps it null
           // and the next add runs Init again.
           m_ConnectionPoint = tmp;
           // Created after the connection point, so on success both fields are set together. The
           // add accessors rely on the list being non-null whenever m_ConnectionPoint is non-null.
           m_aEventSinkHelpers = new System.Collections.ArrayList ();
        }

        /// <summary>
        /// Every event in this class uses the same add and remove pattern and differs only in which
        /// delegate field of the sink helper it fills and compares. Each handler gets its own sink
        /// and its own Advise call on the single shared connection point, so three handlers on any
        /// mix of events mean three live native connections.
        /// </summary>
        public event DIImageViewerEvents_OnSplitImagesEventHandler OnSplitImages
        {
            add
            {
                // Locks on the instance itself, the same object every accessor here locks.
                // Subscriptions to different events are therefore serialized against each other,
                // which is needed because they share one connection point and one list.
                Monitor.Enter (this);
                try
                {
                    // Lazy setup: the connection point is looked up only when the first handler
                    // arrives, and again after the last removal has released it.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    // A fresh helper per handler, so each subscription carries its own cookie and
                    // can be unadvised without touching any other subscription.
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Advise hands the sink to the native object and returns the cookie that
                    // identifies this connection. If it throws, the sink never reaches the list,
                    // and the finally block still releases the lock.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    // Kept on the helper because Unadvise later needs exactly this value to end
                    // this one connection.
                    tmp.m_dwCookie = cookie;
                    // Only this field is set on this helper, so the sink is found again only by
                    // the OnSplitImages remove accessor. The handler is stored after Advise has
                    // already returned.
                    tmp.m_OnSplitImagesDelegate = value;
                    // List position matters on removal: when the same handler has been added
                    // twice, the remove accessor takes out the earlier entry first.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    // Runs on every path, including exceptions from Init or Advise, so a failed
                    // subscription never leaves the instance locked.
                    Monitor.Exit (this);
                }
            }
            // Removes at most one subscription: the first sink, in list order, whose OnSplitImages
            // delegate equals the value. Removing a handler that was never added, or removing when
            // nothing is subscribed, changes nothing and does not throw.
            remove
            {
                Monitor.Enter (this);
                try
                {
                    // Null here means no subscription exists at all, because the list was never
                    // created or was dropped after the last removal, so there is nothing to scan.
                    if (m_aEventSinkHelpers != null)
                    {
                       // Captured before any removal, so after RemoveAt it still tells whether the
                       // list held only this sink.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Sinks created by other events leave this field null and are skipped.
                           // Delegate.Equals compares target and method, and for multicast
                           // delegates the whole invocation list, so a second delegate built from
                           // the same method and target also matches.
                           if (tmp.m_OnSplitImagesDelegate != null && tmp.m_OnSplitImagesDelegate.Equals (value))
                           {
                              // Taken out of the list before Unadvise. If Unadvise then throws,
                              // the sink is already gone from the list and the connection point
                              // stays held.
                              m_aEventSinkHelpers.RemoveAt (i);
                              // Ends this connection on the native side using the cookie that
                              // Advise returned when the handler was added.
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: with two sinks, cnt is 2, so removing one leaves one and
                              // keeps the connection point. Removing the last one then sees cnt
                              // equal to 1 and tears everything down.
                              if (cnt <= 1)
                              {
                                  // Drops the runtime wrapper's reference to the native connection
                                  // point, because no sink uses it any longer.
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  // Nulling both fields returns the provider to its starting
                                  // state, so the next add calls Init and looks the connection
                                  // point up again.
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Stops right after the first match. RemoveAt has shifted later
                              // items down and cnt no longer matches the list, so the loop must
                              // not continue.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    // Releases the lock however the removal ended, including when Unadvise or
                    // ReleaseComObject throws.
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// Subscribing stores the handler in the sink's OnCorrectPerspective field. Unsubscribing
        /// compares only that field, so sinks for other events sharing the list are passed over.
        /// </summary>
        public event DIImageViewerEvents_OnCorrectPerspectiveEventHandler OnCorrectPerspective
        {
            add
            {
                // Same lock as every other accessor, so this add cannot interleave with a remove
                // on any event that might be releasing the shared connection point.
                Monitor.Enter (this);
                try
                {
                    // True on the very first subscription, and again after a removal took the sink
                    // count from one to zero.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The connection point is non-null here: either it already existed, or Init
                    // has just set it, or Init threw and control never reached this line.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCorrectPerspectiveDelegate = value;
                    // Only subscriptions whose Advise succeeded are recorded, so every list entry
                    // has a valid cookie for Unadvise.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    // A remove that arrives before any add, or after everything was removed, finds
                    // the list null and returns without work.
                    if (m_aEventSinkHelpers != null)
                    {
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The null test comes first, so sinks created for other events, whose
                           // OnCorrectPerspective field is null, are never compared.
                           if (tmp.m_OnCorrectPerspectiveDelegate != null && tmp.m_OnCorrectPerspectiveDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // The count includes sinks for every event, not just this one. The
                              // connection point is released only when no subscription of any kind
                              // remains.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Leaving here means at most one matching sink is removed per call,
                              // even when the same handler was added several times.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// Each OnLocked subscription becomes one entry in the shared list with one native
        /// connection. Adding the same handler twice gives two entries and two cookies, and it
        /// takes two removes to clear both.
        /// </summary>
        public event DIImageViewerEvents_OnLockedEventHandler OnLocked
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Init builds both the connection point and an empty list, so the Advise
                        // and list append below can use them directly.
                        Init ();
                    }
                    // The helper starts with all delegate fields unset. This accessor fills only
                    // the OnLocked one.
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Passing the helper object itself to Advise means the native side calls into
                    // it directly. This provider is not what receives the callbacks.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnLockedDelegate = value;
                    // The append happens last, so the list never contains a sink whose Advise
                    // failed or whose cookie was not yet stored.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    // Uses the list rather than the connection point to detect that nothing is
                    // subscribed. The two fields become null together.
                    if (m_aEventSinkHelpers != null)
                    {
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Matching is by delegate equality, not by identity, so an equal but
                           // separately created delegate removes the subscription too.
                           if (tmp.m_OnLockedDelegate != null && tmp.m_OnLockedDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              // Unadvise gets the cookie saved on this exact helper, so only this
                              // handler's native connection ends and other OnLocked subscriptions
                              // stay connected.
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              if (cnt <= 1)
                              {
                                  // Reached only when cnt was 1, that is when this sink was the
                                  // only entry in the list for any event.
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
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
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnKeyDown handlers are held in the sink's OnKeyDown field. The accessor bodies match
        /// every other event in this class except for that field name.
        /// </summary>
        public event DIImageViewerEvents_OnKeyDownEventHandler OnKeyDown
        {
            add
            {
                // The matching Monitor.Exit sits in the finally block below, so the lock is held
                // only for the duration of this accessor.
                Monitor.Enter (this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // If the native object refuses the sink, the exception goes out to the
                    // subscriber after the lock is released, and this handler is not recorded.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    // The cookie value is opaque here: it is stored and later handed back to
                    // Unadvise, and is never used for anything else.
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnKeyDownDelegate = value;
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // With three sinks for assorted events, cnt is 3. Removing an OnKeyDown
                       // sink leaves two, and the connection point stays because cnt was above 1.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       // The search is linear in the total number of subscriptions for all events,
                       // since the list is not split per event.
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           if (tmp.m_OnKeyDownDelegate != null && tmp.m_OnKeyDownDelegate.Equals (value))
                           {
                              // RemoveAt keeps the order of the remaining sinks, so later removals
                              // still find the earliest equal handler first.
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  // Clearing the list together with the connection point keeps the
                                  // rule that both fields are null or both are set.
                                  m_aEventSinkHelpers = null;
                              }

                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// An OnKeyUp subscription is a separate native connection even when the same object
        /// already has OnKeyDown handlers; nothing is shared between them except the connection
        /// point.
        /// </summary>
        public event DIImageViewerEvents_OnKeyUpEventHandler OnKeyUp
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Null again after a full unsubscription, so adding an OnKeyUp handler then
                    // performs a fresh FindConnectionPoint.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The out variable starts at zero only because C# requires a definite
                    // assignment pattern here; Advise overwrites it.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnKeyUpDelegate = value;
                    // Stored under the lock, so a concurrent remove on another thread sees either
                    // the whole entry or none of it.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The count counts all sinks, so a lone OnKeyUp sink next to one OnChar
                       // sink gives cnt 2 and keeps the connection point.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // A null value passed to remove never matches, because Equals is only
                           // called on a non-null stored delegate and a delegate does not equal
                           // null.
                           if (tmp.m_OnKeyUpDelegate != null && tmp.m_OnKeyUpDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              // The native connection ends after the sink has left the list, so a
                              // later remove on any event cannot see this sink.
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // The break also skips the remaining comparisons, so each remove
                              // call costs at most one Unadvise.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnChar handlers go into the sink's OnChar field. The same locking, lazy setup and
        /// last-sink teardown as the other events apply.
        /// </summary>
        public event DIImageViewerEvents_OnCharEventHandler OnChar
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Checking the connection point rather than the list decides whether Init is
                    // needed; the list is always created right after it.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    // Helpers are never reused: a handler removed and added again gets a new
                    // helper and a new cookie.
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    // Assigned after Advise has returned, so the handler reference on this helper
                    // is set only once the native side has accepted the sink.
                    tmp.m_OnCharDelegate = value;
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    // Remove never calls Init, so unsubscribing from a provider that has no
                    // connection point never looks one up.
                    if (m_aEventSinkHelpers != null)
                    {
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Only the OnChar field is compared, so removing an OnChar handler
                           // cannot take out a sink that holds the same delegate under a different
                           // event.
                           if (tmp.m_OnCharDelegate != null && tmp.m_OnCharDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: after one OnChar add and one OnScroll add, removing the
                              // OnChar handler sees cnt 2 and keeps the connection point for the
                              // OnScroll sink.
                              if (cnt <= 1)
                              {
                                  // ReleaseComObject is called only after Unadvise has succeeded,
                                  // because an exception from Unadvise skips this block.
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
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
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnMouseButtonDown subscriptions fill only the sink's OnMouseButtonDown field and are
        /// found again by that field alone.
        /// </summary>
        public event DIImageViewerEvents_OnMouseButtonDownEventHandler OnMouseButtonDown
        {
            add
            {
                // Holding the lock from here until finally means two threads adding handlers at
                // once cannot both see a null connection point and both call Init.
                Monitor.Enter (this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    // The helper is created even when the connection point already exists, because
                    // each handler needs its own sink.
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Several sinks can be advised on the same connection point; each call returns
                    // a distinct cookie that tells them apart.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMouseButtonDownDelegate = value;
                    // The list keeps the helper reachable from managed code for as long as the
                    // subscription lasts.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Taking Count once also bounds the loop. The loop runs only until the
                       // first match, because after a removal the list is shorter than cnt.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // When several entries hold equal OnMouseButtonDown handlers, the
                           // lowest index wins, which is the earliest of those adds.
                           if (tmp.m_OnMouseButtonDownDelegate != null && tmp.m_OnMouseButtonDownDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              // The cookie comes from the same helper that was just removed, so
                              // this call and the removal always refer to the same subscription.
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  // After this the provider holds no native reference apart from
                                  // the container, and remove calls on any event do nothing until
                                  // a new add.
                                  m_aEventSinkHelpers = null;
                              }

                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnMouseButtonUp handlers live in their own sink field, so the same delegate can be
        /// attached here and to other events without the removals interfering.
        /// </summary>
        public event DIImageViewerEvents_OnMouseButtonUpEventHandler OnMouseButtonUp
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Because Init replaces the list as well, calling it only when the connection
                    // point is null keeps existing subscriptions from being lost.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // On success the native object holds the sink until Unadvise is called with
                    // the cookie below.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMouseButtonUpDelegate = value;
                    // The last step of add: from here on a matching remove can find this
                    // subscription.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The count is read under the lock, so no add on another thread can change
                       // it while this removal runs.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The comparison walks every sink, including those for other events,
                           // and relies on their OnMouseButtonUp field being null.
                           if (tmp.m_OnMouseButtonUpDelegate != null && tmp.m_OnMouseButtonUpDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // When the list still held other sinks before this removal, the
                              // connection point is kept for them and only this sink's connection
                              // ends.
                              if (cnt <= 1)
                              {
                                  // Frees the runtime wrapper reference that Init obtained, so the
                                  // native connection point is no longer held by this provider.
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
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
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnMouseDoubleClick uses the sink's OnMouseDoubleClick field. Its add and remove keep the
        /// shared one-lock, one-list, one-connection-point design.
        /// </summary>
        public event DIImageViewerEvents_OnMouseDoubleClickEventHandler OnMouseDoubleClick
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Subscribing after everything was removed works because teardown nulls this
                    // field, which sends the add back through Init.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    // One helper per handler keeps unsubscription exact: ending one connection
                    // never disconnects another handler on the same event.
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    // Without this stored cookie the remove accessor would have no way to name
                    // this connection to Unadvise.
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMouseDoubleClickDelegate = value;
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Zero is possible here only if an earlier Advise failed right after Init
                       // created the list. In that case the loop does not run and the call
                       // returns.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Delegate equality, not reference equality, so a handler rebuilt from
                           // the same method and target still unsubscribes correctly.
                           if (tmp.m_OnMouseDoubleClickDelegate != null && tmp.m_OnMouseDoubleClickDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: one OnMouseDoubleClick sink alone gives cnt 1, so
                              // removing it releases the connection point and clears the list.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // After the first removal the method is finished, even if later
                              // entries hold the same handler.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnMouseMove subscriptions are stored in the sink's OnMouseMove field and compared by
        /// that field alone on removal.
        /// </summary>
        public event DIImageViewerEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add
            {
                // Every add and remove accessor in this class contends for this one lock, whatever
                // event it belongs to.
                Monitor.Enter (this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The native side now holds a reference to this helper under the returned
                    // cookie, until the matching Unadvise.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMouseMoveDelegate = value;
                    // Only now does the helper become visible to remove accessors, which search
                    // this list alone.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    // Skipping the scan when the list is null also avoids touching a connection
                    // point that was already released.
                    if (m_aEventSinkHelpers != null)
                    {
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The test ignores sinks for other events, so an OnMouseMove remove
                           // cannot end, say, an OnMouseWheel subscription that holds the same
                           // delegate.
                           if (tmp.m_OnMouseMoveDelegate != null && tmp.m_OnMouseMoveDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              // The connection point is still valid here: while the list is
                              // non-null it has not been released.
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  // From here until the next add, both fields stay null and every
                                  // remove accessor exits at its null check.
                                  m_aEventSinkHelpers = null;
                              }

                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// Adding an OnMouseWheel handler creates one sink with only its OnMouseWheel field set,
        /// advised separately from all other handlers.
        /// </summary>
        public event DIImageViewerEvents_OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Init runs inside the lock already held here, so it needs no locking of
                        // its own.
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // An exception here leaves any list Init just created in place but empty, with
                    // the connection point kept, so the next add skips Init.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnMouseWheelDelegate = value;
                    // The list stores each subscription's helper object, boxed nowhere, since
                    // helpers are reference types in a non-generic ArrayList.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The snapshot count decides teardown later. For example, a list of four
                       // sinks keeps the connection point after this removal and leaves three.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Stored delegates are compared by value, so removing a handler that is
                           // equal but not the same instance still succeeds.
                           if (tmp.m_OnMouseWheelDelegate != null && tmp.m_OnMouseWheelDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // A count of 1 or less before the removal means the list is now
                              // empty, which is the only case that triggers release.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // The index i is no longer valid for the shrunken list, so leaving
                              // the loop is required, not just faster.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnScroll handlers fill the sink's OnScroll field. Each handler is its own entry in the
        /// shared list and its own native connection.
        /// </summary>
        public event DIImageViewerEvents_OnScrollEventHandler OnScroll
        {
            add
            {
                // The lock covers the whole check-then-use sequence on the connection point, not
                // only the list append.
                Monitor.Enter (this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    // Helpers are kept separate per event as well as per handler, because each one
                    // holds exactly one event's delegate.
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    // Each cookie is unique among the connections that are active on this
                    // connection point, which is how Unadvise picks out one sink.
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnScrollDelegate = value;
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Counting every sink, not only OnScroll ones, means OnScroll removals
                       // release the connection point only when nothing at all remains.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Sinks whose OnScroll field is null are skipped before Equals is
                           // called, so no null reference is dereferenced.
                           if (tmp.m_OnScrollDelegate != null && tmp.m_OnScrollDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              // List removal first, then the native disconnect, then possible
                              // release: the sink is gone from managed state before its connection
                              // closes.
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              if (cnt <= 1)
                              {
                                  // Runs only when this removal emptied the list, so no remaining
                                  // sink depends on the connection point being released here.
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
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
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnScale subscriptions use the sink's OnScale field. Adding and removing them follows the
        /// shared pattern, with setup on demand and teardown at zero.
        /// </summary>
        public event DIImageViewerEvents_OnScaleEventHandler OnScale
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Null signals either a brand-new provider or one whose subscriptions were all
                    // removed. Both cases need a fresh lookup.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The sink object passed in is what the native side holds; the delegate is
                    // attached to it on a later line.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnScaleDelegate = value;
                    // Adding under the lock keeps the list and its count consistent for the
                    // removal logic that reads Count.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Read once per call, so with two sinks it is 2 even after RemoveAt brings
                       // the list down to one entry.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The earliest equal OnScale handler is found first, matching the order
                           // in which the adds succeeded.
                           if (tmp.m_OnScaleDelegate != null && tmp.m_OnScaleDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: when OnScale holds the last subscription, cnt is 1, the
                              // connection point is released, and a later add to any event runs
                              // Init.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Ends the search so that exactly one subscription is removed,
                              // however many equal handlers remain later in the list.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnDraw handlers are kept in the sink's OnDraw field and matched only there when they are
        /// removed.
        /// </summary>
        public event DIImageViewerEvents_OnDrawEventHandler OnDraw
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Lazy lookup means a provider that never gets a handler never asks the
                    // container for its connection point.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Advise succeeds or throws; nothing below runs for a sink the native side did
                    // not accept.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnDrawDelegate = value;
                    // Appended even when an equal OnDraw handler is already present, so duplicate
                    // handlers are kept as separate subscriptions.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // A local copy of the count, taken under the lock, so the later teardown
                       // test uses the size from before this call's removal.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Compares only the OnDraw slot, so entries belonging to other events
                           // are left as they are.
                           if (tmp.m_OnDrawDelegate != null && tmp.m_OnDrawDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              // Disconnects exactly one native connection, the one created when
                              // this handler was added.
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  // The emptied list is dropped rather than kept, and Init creates
                                  // a new one on the next add.
                                  m_aEventSinkHelpers = null;
                              }

                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnVisibleDocumentAreaChange handlers use their own sink field. Add and remove share the
        /// lock, list and connection point with every other event.
        /// </summary>
        public event DIImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler OnVisibleDocumentAreaChange
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // On the first subscription of any kind this is where the connection point is
                    // first obtained.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    // Each handler gets a helper of its own, so its native connection lasts
                    // exactly as long as this one subscription.
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    // Only this event's field is set, so the OnVisibleDocumentAreaChange remove
                    // accessor is the only one that can match this helper.
                    tmp.m_OnVisibleDocumentAreaChangeDelegate = value;
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The count covers sinks for every event, so this event's last handler does
                       // not release the connection point while others are subscribed.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Equals on delegates compares what they call, so a handler built again
                           // from the same target and method still matches.
                           if (tmp.m_OnVisibleDocumentAreaChangeDelegate != null && tmp.m_OnVisibleDocumentAreaChangeDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // For example, with one OnVisibleDocumentAreaChange sink and one
                              // OnDraw sink, cnt is 2 and removing either keeps the connection
                              // point.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // With the match handled, no further entries are compared, and any
                              // duplicates stay subscribed.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnRecognizePage handlers are stored in the sink's OnRecognizePage field. Every
        /// subscription is advised and unadvised on its own.
        /// </summary>
        public event DIImageViewerEvents_OnRecognizePageEventHandler OnRecognizePage
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // A check made under the lock, so at most one thread performs Init while no
                    // connection point exists.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // An exception from Advise goes out to the caller of the += operator, and the
                    // finally block below unlocks first.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnRecognizePageDelegate = value;
                    // Storing the helper is what lets remove find the cookie later. Without this
                    // entry the connection could not be ended through this provider.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Entries from every event are counted; the teardown below depends on this
                       // total, not on the number of OnRecognizePage handlers.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Entries whose OnRecognizePage field is null belong to other events
                           // and are passed over.
                           if (tmp.m_OnRecognizePageDelegate != null && tmp.m_OnRecognizePageDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Release happens only when this was the single remaining entry.
                              // With cnt at 2 or more the connection point stays for the other
                              // sinks.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Only one subscription is removed per -= call, even if the handler
                              // was added more than once.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnRecognizeBlocks uses the matching sink field. Its accessors share the provider-wide
        /// lock and the single connection point.
        /// </summary>
        public event DIImageViewerEvents_OnRecognizeBlocksEventHandler OnRecognizeBlocks
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // When the field is null no sinks exist, so creating a fresh list in Init
                    // loses nothing.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Registers this one helper with the native object. A separate cookie comes
                    // back for each such call.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnRecognizeBlocksDelegate = value;
                    // From here on this subscription counts toward cnt in every remove accessor
                    // until it is removed.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Count is taken before removal so the test after RemoveAt can still see
                       // whether this was the only entry.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Delegate equality means an equal handler from a separate subscription
                           // elsewhere in the list could also match. The first one in list order
                           // is taken.
                           if (tmp.m_OnRecognizeBlocksDelegate != null && tmp.m_OnRecognizeBlocksDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: after two adds of the same OnRecognizeBlocks handler, the
                              // first remove sees cnt 2 and keeps everything, and the second sees
                              // cnt 1 and releases.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Stops the scan because the removal has shifted the list under the
                              // loop index.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnAnalyzePage handlers are held in the sink's OnAnalyzePage field. Subscription and
        /// unsubscription change only their own entry unless it is the last one.
        /// </summary>
        public event DIImageViewerEvents_OnAnalyzePageEventHandler OnAnalyzePage
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Going through Init here is what turns the stored container into a usable
                    // connection point.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The returned cookie belongs to this helper alone and is recorded on the next
                    // line.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnAnalyzePageDelegate = value;
                    // Added at the end of the list, so entries stay in the order their Advise
                    // calls succeeded.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Under the lock the list cannot grow or shrink during this scan.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Both conditions are needed: the null test filters out other events'
                           // sinks, and Equals finds the right handler among this event's sinks.
                           if (tmp.m_OnAnalyzePageDelegate != null && tmp.m_OnAnalyzePageDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Teardown depends on the count from before the removal, so it runs
                              // exactly when the list has just become empty.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  // Setting the list to null, rather than leaving it empty, is
                                  // what the null checks in remove and the Init trigger in add
                                  // rely on.
                                  m_aEventSinkHelpers = null;
                              }

                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnAnalyzeRegion subscriptions fill their own sink field and are removed by comparing
        /// only that field.
        /// </summary>
        public event DIImageViewerEvents_OnAnalyzeRegionEventHandler OnAnalyzeRegion
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // No connection point is looked up until a handler needs one, and the lookup
                    // is repeated after a full teardown.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Each add performs one Advise, so the native object sees one connection per
                    // OnAnalyzeRegion handler.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnAnalyzeRegionDelegate = value;
                    // The list entry owns the cookie that the matching remove accessor passes to
                    // Unadvise.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The loop bound and the teardown test both use this one snapshot of the
                       // sink count.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Only a sink holding an OnAnalyzeRegion delegate equal to the value is
                           // removed; sinks for other events are skipped.
                           if (tmp.m_OnAnalyzeRegionDelegate != null && tmp.m_OnAnalyzeRegionDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: three sinks give cnt 3, and removing this one leaves two
                              // and keeps the connection point.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // After one removal the loop must end, because continuing would
                              // compare shifted entries against an outdated count.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnAnalyzeTable handlers go into the sink's OnAnalyzeTable field. The subscription works
        /// as in every other event here.
        /// </summary>
        public event DIImageViewerEvents_OnAnalyzeTableEventHandler OnAnalyzeTable
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Evaluated while holding the lock, so the decision to call Init cannot race
                    // with a remove on another thread.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The sink is live on the native side from this point, before its delegate
                    // field is assigned two lines below.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnAnalyzeTableDelegate = value;
                    // Keeping the helper in the list records the subscription that Advise just
                    // created so that a later remove can end it.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Counting before removal lets the check below tell "last sink" apart from
                       // "one of several".
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The earliest matching OnAnalyzeTable entry is removed; later equal
                           // entries stay subscribed.
                           if (tmp.m_OnAnalyzeTableDelegate != null && tmp.m_OnAnalyzeTableDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // With other sinks still in the list the connection point is kept.
                              // It is released only once the list has just emptied.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // The method ends its search here, having removed one entry and
                              // ended one native connection.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnBlockSelectionChanged handlers occupy their own field on each sink and are matched
        /// there on removal.
        /// </summary>
        public event DIImageViewerEvents_OnBlockSelectionChangedEventHandler OnBlockSelectionChanged
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // The same lazy check as every add accessor. Whichever event subscribes first
                    // triggers the lookup.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // If the native object rejects the sink, nothing below runs and the list is
                    // not changed.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnBlockSelectionChangedDelegate = value;
                    // The new entry gets the next index, after all earlier subscriptions for any
                    // event.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The snapshot counts all sinks, so the teardown check covers the provider
                       // as a whole, not this event.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // A separate delegate equal to the subscribed one still matches,
                           // because delegate equality compares target and method.
                           if (tmp.m_OnBlockSelectionChangedDelegate != null && tmp.m_OnBlockSelectionChangedDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: one OnBlockSelectionChanged sink and nothing else gives
                              // cnt 1, so this removal releases the connection point.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Leaves the loop so that only the first matching subscription is
                              // removed.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnTableCellsSelected handlers use the matching sink field. Their add and remove share
        /// all state with the other events.
        /// </summary>
        public event DIImageViewerEvents_OnTableCellsSelectedEventHandler OnTableCellsSelected
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // After a teardown this is null again, so the next OnTableCellsSelected add
                    // looks the connection point up afresh.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Advise and the append below run under the same lock, so no remove can run
                    // between them.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnTableCellsSelectedDelegate = value;
                    // The helper's position in the list is where the remove scan will later meet
                    // it.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Taken before the list changes; the check after RemoveAt needs the count
                       // from before the removal.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Only the OnTableCellsSelected field takes part in the comparison. The
                           // other delegate fields on the sink are ignored.
                           if (tmp.m_OnTableCellsSelectedDelegate != null && tmp.m_OnTableCellsSelectedDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Unless this was the only sink, the connection point stays so other
                              // subscriptions keep receiving callbacks.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Ends after one removal, whatever equal handlers remain later in
                              // the list.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnToolAddBlock handlers go into the matching sink field. Each add creates and advises
        /// its own sink.
        /// </summary>
        public event DIImageViewerEvents_OnToolAddBlockEventHandler OnToolAddBlock
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Checking under the lock ensures the connection point is looked up once, even
                    // when several threads subscribe at the same moment.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The call gives the native side a reference to this helper and returns the
                    // cookie for this connection alone.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnToolAddBlockDelegate = value;
                    // The append makes the subscription removable. If this line were never
                    // reached, the native connection could not be ended here.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // One count for all events: the teardown decision depends on every
                       // subscription, not only OnToolAddBlock ones.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The first entry whose OnToolAddBlock delegate equals the value is the
                           // one removed.
                           if (tmp.m_OnToolAddBlockDelegate != null && tmp.m_OnToolAddBlockDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: two sinks give cnt 2, so after removing one the
                              // connection point stays for the other.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // The loop ends here; RemoveAt has already shortened the list below
                              // cnt.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnToolChangeBlockRegion subscriptions use their own sink field and follow the
        /// provider-wide add and remove pattern.
        /// </summary>
        public event DIImageViewerEvents_OnToolChangeBlockRegionEventHandler OnToolChangeBlockRegion
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // A null connection point means no sinks exist, so Init can start an empty
                    // list without dropping subscribers.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // One Advise per handler; the native object can hold any number of these
                    // sinks, each under its own cookie.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnToolChangeBlockRegionDelegate = value;
                    // Recorded only after Advise has succeeded and its cookie is stored, keeping
                    // every list entry removable.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The total includes sinks for all events and is read before any change.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Equality on the stored delegate finds the handler even if the caller
                           // passes an equal delegate rather than the same instance.
                           if (tmp.m_OnToolChangeBlockRegionDelegate != null && tmp.m_OnToolChangeBlockRegionDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // A count of 1 before removal means nothing is subscribed any more,
                              // so the connection point is released.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Exactly one removal per call; any duplicates need further -=
                              // calls.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnToolDeleteBlocks handlers are kept in the matching sink field. Each one is an
        /// independent native connection.
        /// </summary>
        public event DIImageViewerEvents_OnToolDeleteBlocksEventHandler OnToolDeleteBlocks
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Reached with a null connection point only on the first add or after all
                    // handlers were removed.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // If Init has just run, this is the first sink ever advised on the new
                    // connection point.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnToolDeleteBlocksDelegate = value;
                    // The subscription becomes visible to remove only when this append has run.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // A snapshot of the list size across all events, used both as the loop
                       // bound and for the teardown test.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Sinks for other events have a null OnToolDeleteBlocks field and never
                           // match here.
                           if (tmp.m_OnToolDeleteBlocksDelegate != null && tmp.m_OnToolDeleteBlocksDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: if this was the only sink in the list, cnt is 1, so both
                              // fields are cleared and the next add runs Init.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Stops once a match has been removed, leaving every other entry
                              // untouched.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnToolChangeTable handlers use the matching sink field; otherwise their accessors are
        /// identical to the rest of the class.
        /// </summary>
        public event DIImageViewerEvents_OnToolChangeTableEventHandler OnToolChangeTable
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Lazy initialisation under the instance lock, shared by every event's add
                    // accessor.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The native object holds this helper from now until Unadvise is called with
                    // the cookie returned here.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnToolChangeTableDelegate = value;
                    // The list keeps the helper together with its cookie so this subscription can
                    // be ended later.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Read before removal so the teardown check knows whether the list held
                       // only this sink.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Only an OnToolChangeTable delegate equal to the value matches; the
                           // first such entry in the list is taken.
                           if (tmp.m_OnToolChangeTableDelegate != null && tmp.m_OnToolChangeTableDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // While other sinks of any event remain, the connection point stays;
                              // it is released only when this removal empties the list.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Breaking here keeps the loop from reading indices shifted by
                              // RemoveAt.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnToolEraseRect handlers are stored in the matching sink field. Add and remove touch
        /// only their own entry unless it is the last.
        /// </summary>
        public event DIImageViewerEvents_OnToolEraseRectEventHandler OnToolEraseRect
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // A null connection point leads to Init, which also creates the list that the
                    // append below uses.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The helper is advised as it stands; its delegate field is set after this
                    // call returns.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnToolEraseRectDelegate = value;
                    // Appended last, so the list never holds a sink whose Advise failed.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // All sinks count here, so this handler's removal releases the connection
                       // point only when it is the very last one.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The null test stops entries for other events from being compared at
                           // all.
                           if (tmp.m_OnToolEraseRectDelegate != null && tmp.m_OnToolEraseRectDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: with OnToolEraseRect and OnProgress subscribed, cnt is 2,
                              // so removing this handler keeps the connection point.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Only one entry is removed per call, even when an equal handler
                              // appears again later in the list.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnActivePageChanged handlers fill their own sink field and keep the shared connection
        /// point alive while they are subscribed.
        /// </summary>
        public event DIImageViewerEvents_OnActivePageChangedEventHandler OnActivePageChanged
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Under the lock, so only one thread at a time can see null here and call
                    // Init.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Each call creates one native connection for this helper, identified by the
                    // returned cookie.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnActivePageChangedDelegate = value;
                    // The handler now counts toward the total that every remove accessor uses for
                    // its teardown decision.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The pre-removal size, read under the lock, drives the teardown test after
                       // RemoveAt.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The first OnActivePageChanged entry that equals the value is removed;
                           // entries for other events are skipped.
                           if (tmp.m_OnActivePageChangedDelegate != null && tmp.m_OnActivePageChangedDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Released only when no subscription remains in the list.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Ends after the first match, because the list has shrunk by one.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnActivePageChanging handlers go into their own sink field, kept apart from the
        /// OnActivePageChanged ones.
        /// </summary>
        public event DIImageViewerEvents_OnActivePageChangingEventHandler OnActivePageChanging
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // The first handler for any event gets here with a null connection point and
                    // triggers the lookup.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // If this throws, the lock is still released by the finally block and the
                    // handler is not recorded.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnActivePageChangingDelegate = value;
                    // The entry holds both the cookie and the handler, which is everything remove
                    // needs.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The count includes every event's sinks, so it is never smaller than the
                       // number of OnActivePageChanging handlers.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The comparison uses delegate equality on the OnActivePageChanging
                           // field only.
                           if (tmp.m_OnActivePageChangingDelegate != null && tmp.m_OnActivePageChangingDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: a single remaining sink gives cnt 1, so the connection
                              // point is released and both fields are reset to null.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Leaves the loop at once, having removed one entry and its native
                              // connection.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnProgress handlers use the matching sink field. Like every event here, each handler has
        /// its own native connection.
        /// </summary>
        public event DIImageViewerEvents_OnProgressEventHandler OnProgress
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Only a null connection point leads to Init; while subscriptions exist the
                    // existing one is reused.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Gives the native side this helper and gets back the cookie that ends this
                    // connection later.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnProgressDelegate = value;
                    // The shared list now holds this subscription, where any removal scan will
                    // find it.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Snapshot used after RemoveAt to decide whether this removal emptied the
                       // list.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The first OnProgress entry whose delegate equals the value is chosen.
                           if (tmp.m_OnProgressDelegate != null && tmp.m_OnProgressDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: cnt 3 leaves two sinks after this removal, so the
                              // connection point is kept for them.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Stops the search at the first match.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnAfterDblClick handlers fill their own sink field and can be subscribed alongside the
        /// OnMouseDoubleClick ones without either affecting the other.
        /// </summary>
        public event DIImageViewerEvents_OnAfterDblClickEventHandler OnAfterDblClick
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // The same lazy setup as every add: the connection point is found on first
                    // use.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The cookie returned here is unique among this connection point's active
                    // connections.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnAfterDblClickDelegate = value;
                    // Recording the helper completes the subscription.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The pre-removal count, covering all events, is read once.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Sinks with a null OnAfterDblClick field belong to other events and
                           // are passed over.
                           if (tmp.m_OnAfterDblClickDelegate != null && tmp.m_OnAfterDblClickDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Teardown runs only when this removal took the list from one entry
                              // to none.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // One removal per call; the search ends here.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnSelectTool handlers go into their own sink field and follow the same add and remove
        /// path as the other events.
        /// </summary>
        public event DIImageViewerEvents_OnSelectToolEventHandler OnSelectTool
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // A null check under the lock guards the one-time lookup of the connection
                    // point.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Each OnSelectTool handler is advised separately and gets its own cookie.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnSelectToolDelegate = value;
                    // The list entry keeps the cookie that the remove accessor needs for Unadvise.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The total across all events decides whether the connection point survives
                       // this removal.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Matches on equality of the OnSelectTool delegate; the earliest such
                           // entry is removed.
                           if (tmp.m_OnSelectToolDelegate != null && tmp.m_OnSelectToolDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: cnt 1 means this sink was alone, so the connection point
                              // is released and both fields become null.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Exits once the single matching entry has been handled.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnEditImages handlers use the matching sink field. Apart from that field, add and remove
        /// are the same as for every other event.
        /// </summary>
        public event DIImageViewerEvents_OnEditImagesEventHandler OnEditImages
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Init runs here only when no connection point is held.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // The native object now references this helper under a new cookie.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnEditImagesDelegate = value;
                    // The subscription is now recorded and can be found by the OnEditImages remove
                    // accessor.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Read before removal; the comparison with 1 below depends on that.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Only sinks holding an equal OnEditImages delegate match.
                           if (tmp.m_OnEditImagesDelegate != null && tmp.m_OnEditImagesDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // The connection point is released when the list held just this
                              // sink.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // The loop stops after removing one entry.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnCorrectResolution handlers fill their own sink field. Each handler is its own advised
        /// sink.
        /// </summary>
        public event DIImageViewerEvents_OnCorrectResolutionEventHandler OnCorrectResolution
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // Lazy lookup: Init runs only when no connection point is currently held.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // Registers the helper natively; the returned cookie identifies this
                    // subscription.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCorrectResolutionDelegate = value;
                    // Appending records the subscription for later removal.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // Counts every sink in the list, whatever event it belongs to.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // The first entry whose OnCorrectResolution delegate equals the value
                           // is taken.
                           if (tmp.m_OnCorrectResolutionDelegate != null && tmp.m_OnCorrectResolutionDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Example: two sinks give cnt 2, so the connection point survives
                              // this removal.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // Stops after the one removal.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }

        /// <summary>
        /// OnCropImages handlers use the matching sink field. Adding and removing them follows the
        /// same path as every other event.
        /// </summary>
        public event DIImageViewerEvents_OnCropImagesEventHandler OnCropImages
        {
            add
            {
                Monitor.Enter (this);
                try
                {
                    // When no connection point is held, Init obtains one and creates the empty
                    // list.
                    if (m_ConnectionPoint == null)
                    {
                        Init ();
                    }
                    DIImageViewerEvents_SinkHelper tmp = new DIImageViewerEvents_SinkHelper ();
                    System.Int32 cookie = 0;
                    // One native connection per handler, identified by the cookie returned here.
                    m_ConnectionPoint.Advise (tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_OnCropImagesDelegate = value;
                    // The final step of subscribing: the helper joins the shared list.
                    m_aEventSinkHelpers.Add (tmp);
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
            remove
            {
                Monitor.Enter (this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                       // The count from before removal, covering all events.
                       System.Int32 cnt = m_aEventSinkHelpers.Count;
                       for (System.Int32 i = 0; i < cnt; i++)
                       {
                           DIImageViewerEvents_SinkHelper tmp = (DIImageViewerEvents_SinkHelper) m_aEventSinkHelpers[i];
                           // Only an equal OnCropImages delegate matches; the earliest such entry
                           // is removed.
                           if (tmp.m_OnCropImagesDelegate != null && tmp.m_OnCropImagesDelegate.Equals (value))
                           {
                              m_aEventSinkHelpers.RemoveAt (i);
                              m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
                              // Release happens only when this was the last sink of any event.
                              if (cnt <= 1)
                              {
                                  Marshal.ReleaseComObject (m_ConnectionPoint);
                                  m_ConnectionPoint = null;
                                  m_aEventSinkHelpers = null;
                              }

                              // One entry removed; the search ends.
                              break;
                           }
                       }
                    }
                }
                finally
                {
                    Monitor.Exit (this);
                }
            }
        }



        /// <summary>
        /// Casts the object to IConnectionPointContainer. For a COM object this cast asks the
        /// native object for that interface, and an object without it makes the constructor throw
        /// InvalidCastException. No connection point is looked up here; that waits for the first
        /// add accessor.
        /// </summary>
        public DIImageViewerEvents_EventProvider(System.Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs the instance's finalization logic on demand and then tells the garbage collector
        /// not to run it again, so the work is done once, when the caller chooses.
        /// </summary>
        public void Dispose()
        {
            // The Instance and NonPublic flags let GetMethod find the protected Finalize method,
            // and Invoke with null passes no arguments. An exception thrown inside it comes back
            // wrapped in TargetInvocationException.
            typeof (DIImageViewerEvents_EventProvider).GetMethod ("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke (this, null);
            // Reached only if the Invoke above returned normally. An exception there skips this
            // line, and the object stays registered for finalization.
            System.GC.SuppressFinalize (this);
        }
    }
}
