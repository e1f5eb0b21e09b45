/*
 * Connects .NET event handlers to a COM object's event source through the standard COM
 * connection-point protocol. The constructor keeps the source object as an
 * IConnectionPointContainer. The first add_ call for any event runs Init, which looks up one
 * connection point for a fixed interface GUID and creates the shared helper list. Each add_ method
 * wraps its handler in a new sink helper, registers that helper with Advise and stores it, so
 * every handler has its own registration and cookie. Each remove_ method unregisters the first
 * matching helper; when that was the last helper, it releases the connection point and clears the
 * shared state, so a later add_ starts over with Init. Every add_ and remove_ method locks on the
 * instance while it touches the list and the connection point.
 */
namespace FineReaderVisualComponents {
 using System;
 using System.Runtime.InteropServices;
 using System.Runtime.InteropServices.ComTypes;
 using System.Collections;
 
 
 internal sealed partial class DIDocumentViewerEvents_EventProvider : DIDocumentViewerEvents_Event, IDisposable
 {
   /// <summary>
   /// Source object cast once in the constructor. Init reads it each time the connection point has
   /// to be looked up again, which can happen after the last handler has been removed.
   /// </summary>
   private IConnectionPointContainer m_ConnectionPointContainer;
   /// <summary>
   /// One sink helper per successful add_ call, in the order they were added. It is null before the
   /// first add_ and again after the last helper is removed, and remove_ methods treat null as
   /// "nothing registered".
   /// </summary>
   private ArrayList m_aEventSinkHelpers;
   /// <summary>
   /// A null value means no connection point is held. Add_ methods test this field, not the list,
   /// to decide whether Init must run first.
   /// </summary>
   private IConnectionPoint m_ConnectionPoint;
 
   /// <summary>
   /// Runs only from add_ methods, inside their lock, and only when m_ConnectionPoint is null. It
   /// therefore needs the constructor to have set m_ConnectionPointContainer.
   /// </summary>
   private void Init()
   {
     IConnectionPoint tmp = null;
     // Interface identifier passed to FindConnectionPoint to choose which outgoing interface of
     // the container to connect to. Every event in this class shares this one connection point.
     Guid guid = new Guid(0x10854DB4, 0x0F6D, 0x4AD8, 0x9A, 0xC1, 0xF6, 0x85, 0xFC, 0x15, 0xC7, 0xED);
     // The out parameter goes through a local and is stored in the field afterwards. If
     // FindConnectionPoint throws, m_ConnectionPoint stays null, so the next add_ call tries Init
     // again.
     m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
     m_ConnectionPoint = tmp;
     // A fresh list replaces any earlier one. After the last handler is removed, both fields are
     // null, so nothing still registered is lost here.
     m_aEventSinkHelpers = new ArrayList();
   }
 
   /// <summary>
   /// Registers one handler. Adding the same delegate twice creates two helpers and two Advise
   /// registrations, and each needs its own remove_OnKeyDown call.
   /// </summary>
   public void add_OnKeyDown(DIDocumentViewerEvents_OnKeyDownEventHandler handler)
   {
     // Serializes this method with every other add_ and remove_ method, because they all read and
     // replace the same two fields.
     lock (this)
     {
       // Lazy connection: the first handler for any event, or the first after all handlers were
       // removed, triggers the lookup.
       if (m_ConnectionPoint == null)
         Init();
       // Every registration gets its own helper instance rather than sharing one sink. That is why
       // a separate cookie can be kept per handler.
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       // Advise comes before the delegate is stored and the helper is listed. If Advise throws,
       // the list is left unchanged and no cookie is recorded.
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       // The cookie is the only link back to this registration. The remove_ method later passes it
       // to Unadvise to detach exactly this helper.
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnKeyDownDelegate = handler;
       // Only this event's delegate field is set on the helper. That lets the remove_ methods tell
       // which event a helper belongs to by checking that field for null.
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removes at most one registration, the earliest listed helper whose OnKeyDown delegate equals
   /// the given handler. A handler that was never added leaves everything unchanged.
   /// </summary>
   public void remove_OnKeyDown(DIDocumentViewerEvents_OnKeyDownEventHandler handler)
   {
     lock (this)
     {
       // Null here means no add_ has run yet, or the last helper was already removed. The call
       // then does nothing.
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         // The loop bound is the count taken before any removal. That is safe because the loop
         // breaks right after removing, so it never reads past the shrunken list.
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           // Helpers registered for other events have a null OnKeyDown field and are skipped.
           // Delegate Equals matches on the same target and method, so an equal but separate
           // delegate instance still matches.
           if (helper.m_OnKeyDownDelegate == null || !helper.m_OnKeyDownDelegate.Equals(handler))
             continue;
 
           // The helper leaves the list before Unadvise runs. If Unadvise throws, the helper is
           // already gone from the list, but the connection point is kept.
           m_aEventSinkHelpers.RemoveAt(index);
           // Ends the COM registration made by the matching Advise, identified by the cookie
           // stored on the helper.
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           // count is the size before RemoveAt, so a value above one means other helpers are still
           // registered and the shared connection point must stay. Example: with three helpers,
           // count is 3, one is removed, and the break leaves two.
           if (count > 1)
             break;
 
           // Reached only when count was 1, so the list is now empty. The runtime wrapper's
           // reference to the connection point is released, because no registration uses it any
           // more.
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           // Clearing both fields returns the object to its initial state. The next add_ call sees
           // m_ConnectionPoint as null and runs Init again.
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Same registration pattern as add_OnKeyDown, but it stores the handler in the OnKeyUp slot.
   /// Key-down and key-up handlers therefore live in separate helpers on the same connection point.
   /// </summary>
   public void add_OnKeyUp(DIDocumentViewerEvents_OnKeyUpEventHandler handler)
   {
     lock (this)
     {
       // Whichever event is subscribed first pays for the lookup. A key-up handler added after a
       // key-down handler reuses the existing connection point.
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       // Each call produces a new cookie from the connection point. Adding the same handler twice
       // yields two cookies, and it takes two removals to detach both.
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnKeyUpDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Example: the list holds [KeyDown A, KeyUp B] and B is removed. count is 2, index 0 is skipped
   /// because its OnKeyUp field is null, index 1 matches, and the break keeps the connection point
   /// for A.
   /// </summary>
   public void remove_OnKeyUp(DIDocumentViewerEvents_OnKeyUpEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           // The null test must come first; calling Equals on a null field would throw
           // NullReferenceException.
           if (helper.m_OnKeyUpDelegate == null || !helper.m_OnKeyUpDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           // Runs only after the single remaining helper has been removed and unadvised.
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Attaches a character-input handler through its own helper and cookie, using the same shared
   /// connection point.
   /// </summary>
   public void add_OnChar(DIDocumentViewerEvents_OnCharEventHandler handler)
   {
     lock (this)
     {
       // After every handler has been removed, m_ConnectionPoint is null again, so this also
       // reconnects.
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnCharDelegate = handler;
       // The helper is listed only after Advise has succeeded and both its cookie and its delegate
       // are set.
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Search order is list order, which is registration order. When equal handlers were added more
   /// than once, the oldest registration is removed first.
   /// </summary>
   public void remove_OnChar(DIDocumentViewerEvents_OnCharEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnCharDelegate == null || !helper.m_OnCharDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           // Only one helper is removed per call, whatever the count, because both branches end in
           // break.
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Stores the handler in the OnMouseButtonDown slot of a new helper; the other delegate fields
   /// of that helper stay unset.
   /// </summary>
   public void add_OnMouseButtonDown(DIDocumentViewerEvents_OnMouseButtonDownEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       // Advise is called while the lock is held, so a concurrent remove_ cannot release the
       // connection point between Init and this call.
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnMouseButtonDownDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removal for mouse-button-down handlers. A null list or no matching helper leaves the state
   /// untouched.
   /// </summary>
   public void remove_OnMouseButtonDown(DIDocumentViewerEvents_OnMouseButtonDownEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnMouseButtonDownDelegate == null || !helper.m_OnMouseButtonDownDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           // Example: a single helper is listed, so count is 1. After RemoveAt and Unadvise, the
           // list is empty, the break is skipped, and the connection point is released here.
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Mouse-button-up handlers share the list and the connection point with every other event in
   /// the class.
   /// </summary>
   public void add_OnMouseButtonUp(DIDocumentViewerEvents_OnMouseButtonUpEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       // Which delegate field is set is the only thing that distinguishes this helper from those
       // added by the other add_ methods.
       eventSinkHelper.m_OnMouseButtonUpDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Unregisters one mouse-button-up handler, and drops the whole connection when no helpers
   /// remain.
   /// </summary>
   public void remove_OnMouseButtonUp(DIDocumentViewerEvents_OnMouseButtonUpEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnMouseButtonUpDelegate == null || !helper.m_OnMouseButtonUpDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           // A helper left for a different event still keeps the connection alive; count covers
           // helpers of all events, not just this one.
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Registers a double-click handler. The pattern is identical apart from the delegate field
   /// being set.
   /// </summary>
   public void add_OnMouseDoubleClick(DIDocumentViewerEvents_OnMouseDoubleClickEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       // If the connection point rejects the sink, Advise throws, and the handler is neither
       // stored nor listed.
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnMouseDoubleClickDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Matches on OnMouseDoubleClick only, so a delegate that equals a handler registered under
   /// another event is not removed by this call.
   /// </summary>
   public void remove_OnMouseDoubleClick(DIDocumentViewerEvents_OnMouseDoubleClickEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnMouseDoubleClickDelegate == null || !helper.m_OnMouseDoubleClickDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           // Releasing here and nulling the field below keep a released connection point from
           // being used again by later calls.
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Mouse-move handlers are added the same way, each with its own Advise registration.
   /// </summary>
   public void add_OnMouseMove(DIDocumentViewerEvents_OnMouseMoveEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       // The handler is assigned after the cookie, but both are set before the helper becomes
       // visible in the list.
       eventSinkHelper.m_OnMouseMoveDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removes the earliest matching mouse-move registration.
   /// </summary>
   public void remove_OnMouseMove(DIDocumentViewerEvents_OnMouseMoveEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnMouseMoveDelegate == null || !helper.m_OnMouseMoveDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           // Because count was read before RemoveAt, this test asks whether any helper remains
           // after the removal.
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Wheel handlers follow the same lazy-connect, advise-then-list sequence.
   /// </summary>
   public void add_OnMouseWheel(DIDocumentViewerEvents_OnMouseWheelEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnMouseWheelDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removing a wheel handler that is not listed changes nothing: the loop ends without a match.
   /// </summary>
   public void remove_OnMouseWheel(DIDocumentViewerEvents_OnMouseWheelEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnMouseWheelDelegate == null || !helper.m_OnMouseWheelDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           // Only the last removal across all events reaches this release.
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Scroll handlers: one new helper and one cookie per call.
   /// </summary>
   public void add_OnScroll(DIDocumentViewerEvents_OnScrollEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnScrollDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Unregisters one scroll handler by its stored cookie.
   /// </summary>
   public void remove_OnScroll(DIDocumentViewerEvents_OnScrollEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnScrollDelegate == null || !helper.m_OnScrollDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           // With two helpers listed, count is 2, so after one is removed the connection point
           // stays for the other.
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Draw handlers share the single connection point that Init found.
   /// </summary>
   public void add_OnDraw(DIDocumentViewerEvents_OnDrawEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnDrawDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Finds the draw helper whose delegate equals the argument and detaches only that one.
   /// </summary>
   public void remove_OnDraw(DIDocumentViewerEvents_OnDrawEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnDrawDelegate == null || !helper.m_OnDrawDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           // The connection point is released only once no Advise registrations remain.
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Page-selection-change handlers are wrapped in the same way, through the
   /// OnPagesSelectionChanged field.
   /// </summary>
   public void add_OnPagesSelectionChanged(DIDocumentViewerEvents_OnPagesSelectionChangedEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnPagesSelectionChangedDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Matching uses OnPagesSelectionChanged only; helpers for other events are passed over.
   /// </summary>
   public void remove_OnPagesSelectionChanged(DIDocumentViewerEvents_OnPagesSelectionChangedEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnPagesSelectionChangedDelegate == null || !helper.m_OnPagesSelectionChangedDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           // The list is set to null rather than just left empty, so the next removal returns at
           // the null check and the next add_ rebuilds it in Init.
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Active-page-changed handlers: lazy connect, then one Advise per handler.
   /// </summary>
   public void add_OnActivePageChanged(DIDocumentViewerEvents_OnActivePageChangedEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnActivePageChangedDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Detaches one active-page-changed handler.
   /// </summary>
   public void remove_OnActivePageChanged(DIDocumentViewerEvents_OnActivePageChangedEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnActivePageChangedDelegate == null || !helper.m_OnActivePageChangedDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Active-page-changing handlers get their own helper field, separate from the changed event.
   /// </summary>
   public void add_OnActivePageChanging(DIDocumentViewerEvents_OnActivePageChangingEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnActivePageChangingDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removing a changing handler never affects a changed handler, even if both are the same
   /// delegate, because each check reads only its own field.
   /// </summary>
   public void remove_OnActivePageChanging(DIDocumentViewerEvents_OnActivePageChangingEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnActivePageChangingDelegate == null || !helper.m_OnActivePageChangingDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Analyze-pages handlers follow the common registration path.
   /// </summary>
   public void add_OnAnalyzePages(DIDocumentViewerEvents_OnAnalyzePagesEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnAnalyzePagesDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Unregisters the first equal analyze-pages handler.
   /// </summary>
   public void remove_OnAnalyzePages(DIDocumentViewerEvents_OnAnalyzePagesEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnAnalyzePagesDelegate == null || !helper.m_OnAnalyzePagesDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Read-pages handlers: one new helper and one cookie each.
   /// </summary>
   public void add_OnReadPages(DIDocumentViewerEvents_OnReadPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnReadPagesDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Detaches one read-pages registration, and releases the connection after the last helper.
   /// </summary>
   public void remove_OnReadPages(DIDocumentViewerEvents_OnReadPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnReadPagesDelegate == null || !helper.m_OnReadPagesDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Delete-pages handlers are added like all the others.
   /// </summary>
   public void add_OnDeletePages(DIDocumentViewerEvents_OnDeletePagesEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnDeletePagesDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removal for delete-pages handlers; a null list means nothing is registered.
   /// </summary>
   public void remove_OnDeletePages(DIDocumentViewerEvents_OnDeletePagesEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnDeletePagesDelegate == null || !helper.m_OnDeletePagesDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Edit-images handlers use the OnEditImages field of a new helper.
   /// </summary>
   public void add_OnEditImages(DIDocumentViewerEvents_OnEditImagesEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnEditImagesDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removes one edit-images handler by its cookie.
   /// </summary>
   public void remove_OnEditImages(DIDocumentViewerEvents_OnEditImagesEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnEditImagesDelegate == null || !helper.m_OnEditImagesDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Export-pages handlers follow the same advise-then-store sequence.
   /// </summary>
   public void add_OnExportPages(DIDocumentViewerEvents_OnExportPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnExportPagesDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Unregisters the earliest matching export-pages handler.
   /// </summary>
   public void remove_OnExportPages(DIDocumentViewerEvents_OnExportPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnExportPagesDelegate == null || !helper.m_OnExportPagesDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Renumber-pages handlers are registered through their own helper.
   /// </summary>
   public void add_OnRenumberPages(DIDocumentViewerEvents_OnRenumberPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnRenumberPagesDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removes one renumber-pages registration.
   /// </summary>
   public void remove_OnRenumberPages(DIDocumentViewerEvents_OnRenumberPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnRenumberPagesDelegate == null || !helper.m_OnRenumberPagesDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Send-to-pages handlers follow the common pattern.
   /// </summary>
   public void add_OnSendToPages(DIDocumentViewerEvents_OnSendToPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnSendToPagesDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Detaches one send-to-pages handler.
   /// </summary>
   public void remove_OnSendToPages(DIDocumentViewerEvents_OnSendToPagesEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnSendToPagesDelegate == null || !helper.m_OnSendToPagesDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Progress handlers: each call adds its own Advise registration.
   /// </summary>
   public void add_OnProgress(DIDocumentViewerEvents_OnProgressEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnProgressDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Unregisters one progress handler; when it was the last helper, the shared connection is
   /// dropped.
   /// </summary>
   public void remove_OnProgress(DIDocumentViewerEvents_OnProgressEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnProgressDelegate == null || !helper.m_OnProgressDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Text-editor mode-change handlers are wrapped in the OnTextEditorModeChange field.
   /// </summary>
   public void add_OnTextEditorModeChange(DIDocumentViewerEvents_OnTextEditorModeChangeEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnTextEditorModeChangeDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removes the first equal text-editor mode-change handler.
   /// </summary>
   public void remove_OnTextEditorModeChange(DIDocumentViewerEvents_OnTextEditorModeChangeEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnTextEditorModeChangeDelegate == null || !helper.m_OnTextEditorModeChangeDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Document-changed handlers use the same lazy connection and per-handler cookie.
   /// </summary>
   public void add_OnDocumentChanged(DIDocumentViewerEvents_OnDocumentChangedEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnDocumentChangedDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Unregisters one document-changed handler.
   /// </summary>
   public void remove_OnDocumentChanged(DIDocumentViewerEvents_OnDocumentChangedEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnDocumentChangedDelegate == null || !helper.m_OnDocumentChangedDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Locked-event handlers are registered like every other event in the class.
   /// </summary>
   public void add_OnLocked(DIDocumentViewerEvents_OnLockedEventHandler handler)
   {
     lock (this)
     {
       if (m_ConnectionPoint == null)
         Init();
       DIDocumentViewerEvents_SinkHelper eventSinkHelper = new DIDocumentViewerEvents_SinkHelper();
       Int32 cookie = 0;
       m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
       eventSinkHelper.m_dwCookie = cookie;
       eventSinkHelper.m_OnLockedDelegate = handler;
       m_aEventSinkHelpers.Add(eventSinkHelper);
     }
   }
 
   /// <summary>
   /// Removes one locked-event handler. As in every remove_ method, the shared connection is
   /// released only when the list empties.
   /// </summary>
   public void remove_OnLocked(DIDocumentViewerEvents_OnLockedEventHandler handler)
   {
     lock (this)
     {
       if (m_aEventSinkHelpers != null)
       {
         Int32 index, count;
         count = m_aEventSinkHelpers.Count;
         for (index = 0; index < count; index++)
         {
           DIDocumentViewerEvents_SinkHelper helper = (DIDocumentViewerEvents_SinkHelper) m_aEventSinkHelpers[index];
           if (helper.m_OnLockedDelegate == null || !helper.m_OnLockedDelegate.Equals(handler))
             continue;
 
           m_aEventSinkHelpers.RemoveAt(index);
           m_ConnectionPoint.Unadvise(helper.m_dwCookie);
           if (count > 1)
             break;
 
           Marshal.ReleaseComObject(m_ConnectionPoint);
           m_ConnectionPoint = null;
           m_aEventSinkHelpers = null;
           break;
         }
       }
     }
   }
 
   /// <summary>
   /// Accepts the event source as a plain object. Init cannot run before this constructor has
   /// stored the container.
   /// </summary>
   public DIDocumentViewerEvents_EventProvider(object connectionPointContainerObj)
   {
     // For a COM runtime wrapper, this cast queries for IConnectionPointContainer and throws
     // InvalidCastException if the object does not support it. The connection point itself is not
     // fetched until the first add_ call.
     m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainerObj;
   }
 
   /// <summary>
   /// Does not take the instance lock and does not touch the helper list or the connection point
   /// directly.
   /// </summary>
   public void Dispose()
   {
     // Invokes Finalize through reflection on this instance. Invocation of a virtual method
     // through reflection dispatches to the most derived override.
     typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
     // Tells the garbage collector not to run finalization for this instance later, so Finalize is
     // not run a second time.
     GC.SuppressFinalize(this);
   }
 }
}
