/*
 * Bridges events from a COM source object to .NET delegates through the standard connection point
 * protocol. The constructor stores the source as a connection point container. The first
 * subscription of any kind runs Init, which looks up a single connection point and creates an
 * empty list. Each add_ method then advises a new sink helper that carries one delegate and the
 * cookie of its own connection, and appends it to that shared list. Each remove_ method finds the
 * first helper holding an equal delegate for its event, unadvises it, and releases the connection
 * point once the list is empty, so the next add starts again from Init. Every add and remove runs
 * under a lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
namespace FineReaderVisualComponents
{
  // IImageViewerEvents_EventProvider
  internal sealed partial class IImageViewerEvents_EventProvider : IImageViewerEvents_Event, IDisposable
  {
    /// <summary>
    /// The source object, seen as a connection point container. The constructor assigns it once and
    /// nothing clears it, so Init can query it again after an earlier connection point was released
    /// by the last remove.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Null until the first add of any event, and null again after the last helper is removed.
    /// Every add method tests this field to decide whether Init must run; every remove method calls
    /// Unadvise on it.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Holds one sink helper per successful Advise, for all event kinds together, in the order they
    /// were added. Init creates it and the last remove nulls it alongside m_ConnectionPoint, so
    /// remove methods can test this field alone to learn whether any subscription is active.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    // This method gets the connection point from the source and creates
    // the list of sink helpers.
    void Init()
    {
      // If FindConnectionPoint fails, the failing result surfaces as an exception before
      // m_ConnectionPoint is assigned. The field then stays null, no list is created, and the next
      // add tries Init again.
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      // The fixed GUID is passed by reference as the identifier of the outgoing interface to look
      // up. A new value is built on every call, so the ref argument cannot change anything shared.
      System.Guid tmpEventGuid = new System.Guid(0x6578091a, 0x1cbb, 0x4fca, 0xbb, 0xbf, 0xab, 0x4b, 0x67, 0x6a, 0xe6, 0x6e);

      // Get the connection point for the events you are interested in.
      m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out tempConnectionPoint);
      // Save the reference to the connection point for future use.
      m_ConnectionPoint = tempConnectionPoint;
      // Initialize the ArrayList that contains references to all sink helpers
      // of active connections.
      m_aEventSinkHelpers = new ArrayList();
    }


    // The following are methods that allows users of the provider to
    // advise events on the core that they are interested in.
    public void add_OnSplitImages(IImageViewerEvents_OnSplitImagesEventHandler handler)
    {
      // The lock on this instance serializes every add and remove, so Init, Advise and the list
      // update act as one step toward other subscribers. Any outside code that locks the provider
      // object contends for the same monitor.
      System.Threading.Monitor.Enter(this);
      // The finally block guarantees Monitor.Exit even when Init, Advise or the list add throws,
      // so a failed subscription does not leave the provider locked.
      try
      {
        // A null connection point means either no handler was ever added or the last one was
        // removed and the point released. In both cases Init fetches a fresh point and a new empty
        // list.
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        // Each handler gets its own sink helper and its own connection. Two handlers for the same
        // event therefore mean two Advise calls and two separate callbacks from the source.
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        // Advise registers the helper with the source and returns a cookie identifying this one
        // connection. If it throws, the helper is never listed and no delegate is stored.
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        // The cookie is kept on the helper because the matching remove method passes it to
        // Unadvise to end exactly this connection and no other.
        tempSinkHelper.m_dwCookie = tempCookie;
        // Only this event's delegate field is assigned here. remove_OnSplitImages later finds the
        // helper by comparing this same field with the handler it receives.
        tempSinkHelper.m_OnSplitImagesDelegate = handler;
        // The helper is appended only after Advise has returned, so each listed entry carries the
        // cookie of a connection the source accepted.
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Undoes one add_OnSplitImages call. It scans the shared list for the first helper whose
    /// OnSplitImages delegate equals the handler, unadvises it and stops. A handler added twice
    /// needs two calls; a handler never added leaves the list and the source untouched.
    /// </summary>
    public void remove_OnSplitImages(IImageViewerEvents_OnSplitImagesEventHandler handler)
    {
      // The same monitor as the add methods, so the list cannot grow or be replaced while this
      // scan is indexing into it.
      System.Threading.Monitor.Enter(this);
      try
      {
        // A null list means no subscription of any kind is active. The method then returns without
        // calling Init or contacting the source.
        if (m_aEventSinkHelpers != null)
        {
          // The count is read once before the loop. That is sound only because the loop ends with
          // break right after RemoveAt shifts the later items down.
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Delegate.Equals compares type, target and method, and the whole invocation list for
            // combined delegates, so a separately built delegate for the same instance method
            // still matches. The null test skips helpers made by other add methods whose
            // OnSplitImages field was never assigned.
            if (tempSinkHelper.m_OnSplitImagesDelegate != null && tempSinkHelper.m_OnSplitImagesDelegate.Equals(handler))
            {
              // The helper leaves the list before Unadvise runs. If Unadvise throws, the helper is
              // already gone and the exception propagates once the finally block has released the
              // lock.
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              // tempNumItems is the count before removal, so 1 means the list is now empty.
              // Example: with helpers [h1 for OnDraw, h2 for OnSplitImages], removing the
              // OnSplitImages handler finds h2 at i = 1 with a count of 2, so the point is kept. A
              // later remove_OnDraw then sees a count of 1 and releases it.
              if (tempNumItems == 1)
              {
                // ReleaseComObject drops the runtime callable wrapper's reference to the
                // connection point. Nulling both fields afterwards makes the next add run Init for
                // a fresh point instead of using the released wrapper.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Stopping at the first match keeps the stale tempNumItems from indexing past the
              // shortened list, and limits each call to exactly one removal.
              break;
            }
          }
        }
      }
      finally
      {
        // This Exit pairs with the Enter at the top on every path, including the early return when
        // the list is null and the case where nothing matched.
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnCorrectPerspective handler in the same order as every add method: lock, Init
    /// when no point is held, Advise a new helper, store the cookie and the delegate, append to the
    /// shared list. The list then grows by one entry, whatever the event kind.
    /// </summary>
    public void add_OnCorrectPerspective(IImageViewerEvents_OnCorrectPerspectiveEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnCorrectPerspectiveDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes the first helper whose OnCorrectPerspective delegate equals the handler. Helpers
    /// created for OnSplitImages or input events sit in the same list but fail the null test on
    /// this field and are passed over.
    /// </summary>
    public void remove_OnCorrectPerspective(IImageViewerEvents_OnCorrectPerspectiveEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnCorrectPerspectiveDelegate != null && tempSinkHelper.m_OnCorrectPerspectiveDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnLocked subscription. If a handler is added while other events already have
    /// subscribers, Init is skipped and the existing connection point gets one more Advise, so one
    /// point serves all event kinds at once.
    /// </summary>
    public void add_OnLocked(IImageViewerEvents_OnLockedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnLockedDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Unsubscribes an OnLocked handler. Example: with three helpers listed and the match at i = 2,
    /// RemoveAt(2) leaves two, Unadvise ends that cookie, and since tempNumItems was 3 the
    /// connection point stays open for the others.
    /// </summary>
    public void remove_OnLocked(IImageViewerEvents_OnLockedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnLockedDelegate != null && tempSinkHelper.m_OnLockedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Subscribes a key-down handler. Its delegate type belongs to a separate input events family,
    /// but the helper is still the image viewer sink helper and shares the same connection point
    /// and list as every other event.
    /// </summary>
    public void add_OnKeyDown(IInputEvents_OnKeyDownEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnKeyDownDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes a key-down handler. Matching uses the OnKeyDown field only, so the same delegate
    /// instance registered for another event cannot be removed through this method.
    /// </summary>
    public void remove_OnKeyDown(IInputEvents_OnKeyDownEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnKeyDownDelegate != null && tempSinkHelper.m_OnKeyDownDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds a key-up handler. A null handler is accepted: it still gets a helper and a live
    /// connection, yet no remove call can select that helper later, because the scan requires a
    /// non-null field.
    /// </summary>
    public void add_OnKeyUp(IInputEvents_OnKeyUpEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnKeyUpDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes a key-up handler. Passing null never matches, since the null test on the field or
    /// the Equals call against null fails, so the list and the connection stay as they are.
    /// </summary>
    public void remove_OnKeyUp(IInputEvents_OnKeyUpEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnKeyUpDelegate != null && tempSinkHelper.m_OnKeyUpDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnChar handler. Adding the same delegate twice creates two helpers with two
    /// cookies, and the source then delivers each character event to that delegate twice.
    /// </summary>
    public void add_OnChar(IInputEvents_OnCharEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnCharDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes one OnChar subscription. After a double add, the first call removes the earlier
    /// helper, because the scan runs from index 0 upward, and the second call removes the later
    /// one.
    /// </summary>
    public void remove_OnChar(IInputEvents_OnCharEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnCharDelegate != null && tempSinkHelper.m_OnCharDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds a mouse-button-down handler. If Init throws because the source has no matching
    /// connection point, the exception leaves this method after the lock is released, and no helper
    /// or list is created.
    /// </summary>
    public void add_OnMouseButtonDown(IInputEvents_OnMouseButtonDownEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnMouseButtonDownDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes a mouse-button-down handler. When the list is null because nothing is subscribed,
    /// the method returns without touching the COM source, so removing before adding is harmless.
    /// </summary>
    public void remove_OnMouseButtonDown(IInputEvents_OnMouseButtonDownEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnMouseButtonDownDelegate != null && tempSinkHelper.m_OnMouseButtonDownDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes a mouse-button-up handler; the cookie returned through the out parameter is the
    /// only link between this helper and its connection on the source side.
    /// </summary>
    public void add_OnMouseButtonUp(IInputEvents_OnMouseButtonUpEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnMouseButtonUpDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes a mouse-button-up handler by ending the connection identified by the stored cookie.
    /// The other helpers keep their own cookies and connections and continue to receive callbacks.
    /// </summary>
    public void remove_OnMouseButtonUp(IInputEvents_OnMouseButtonUpEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnMouseButtonUpDelegate != null && tempSinkHelper.m_OnMouseButtonUpDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds a mouse double-click handler. This event is separate from OnAfterDblClick further down,
    /// and each has its own delegate field on the helper and its own add and remove pair.
    /// </summary>
    public void add_OnMouseDoubleClick(IInputEvents_OnMouseDoubleClickEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnMouseDoubleClickDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes a mouse double-click handler. Only helpers whose OnMouseDoubleClick field equals the
    /// handler match; an OnAfterDblClick subscription made with a similar delegate is not affected.
    /// </summary>
    public void remove_OnMouseDoubleClick(IInputEvents_OnMouseDoubleClickEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnMouseDoubleClickDelegate != null && tempSinkHelper.m_OnMouseDoubleClickDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes a mouse-move handler. Every call performs a cross-boundary Advise, even when an
    /// equal handler is already listed, so repeated adds accumulate connections one by one.
    /// </summary>
    public void add_OnMouseMove(IInputEvents_OnMouseMoveEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnMouseMoveDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes a mouse-move handler. Each call unadvises at most one connection, so handlers added
    /// several times must be removed the same number of times before the source stops calling them.
    /// </summary>
    public void remove_OnMouseMove(IInputEvents_OnMouseMoveEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnMouseMoveDelegate != null && tempSinkHelper.m_OnMouseMoveDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds a mouse-wheel handler. The list index the helper receives is its position among all
    /// current subscriptions, not among mouse-wheel subscriptions alone.
    /// </summary>
    public void add_OnMouseWheel(IInputEvents_OnMouseWheelEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnMouseWheelDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes a mouse-wheel handler. Example: list [h1 wheel A, h2 move B, h3 wheel A]; a call
    /// with A matches h1 at i = 0, removes it and stops, leaving h3 subscribed until a second call.
    /// </summary>
    public void remove_OnMouseWheel(IInputEvents_OnMouseWheelEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnMouseWheelDelegate != null && tempSinkHelper.m_OnMouseWheelDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnScroll handler. As in every add, the connection point is created lazily, so
    /// a provider that never receives a subscription never contacts the source beyond the cast in
    /// the constructor.
    /// </summary>
    public void add_OnScroll(IInputEvents_OnScrollEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnScrollDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnScroll handler. If this was the only remaining subscription, the connection
    /// point wrapper is released and both fields become null. A later add of any kind then starts
    /// over through Init.
    /// </summary>
    public void remove_OnScroll(IInputEvents_OnScrollEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnScrollDelegate != null && tempSinkHelper.m_OnScrollDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnScale handler. The helper is created before Advise, so the source receives a fully
    /// constructed object whose cookie and delegate are filled in right after Advise returns.
    /// </summary>
    public void add_OnScale(IImageViewerEvents_OnScaleEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnScaleDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnScale handler. The helper reference is cast from the untyped ArrayList; only
    /// sink helpers are ever added, so every cast in these scans is to that same type.
    /// </summary>
    public void remove_OnScale(IImageViewerEvents_OnScaleEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnScaleDelegate != null && tempSinkHelper.m_OnScaleDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnDraw handler. Because Advise sits inside the lock, a concurrent remove
    /// cannot release the connection point between the null check and the Advise call.
    /// </summary>
    public void add_OnDraw(IImageViewerEvents_OnDrawEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnDrawDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnDraw handler. The release branch depends on the count taken before RemoveAt, so
    /// a single-entry list is released even when that entry belonged to a different event than
    /// earlier removals.
    /// </summary>
    public void remove_OnDraw(IImageViewerEvents_OnDrawEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnDrawDelegate != null && tempSinkHelper.m_OnDrawDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnVisibleDocumentAreaChange handler with the shared add sequence. After it returns,
    /// the list holds one more helper, and the source holds one more connection, identified by that
    /// helper's cookie.
    /// </summary>
    public void add_OnVisibleDocumentAreaChange(IImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnVisibleDocumentAreaChangeDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnVisibleDocumentAreaChange handler. A handler that was removed already, or never
    /// added, finds no match; the loop runs to the stale count and ends without changes.
    /// </summary>
    public void remove_OnVisibleDocumentAreaChange(IImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnVisibleDocumentAreaChangeDelegate != null && tempSinkHelper.m_OnVisibleDocumentAreaChangeDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnRecognizePage handler. The delegate is stored on the helper, so any callback
    /// the source makes on this connection reaches the helper and not the provider.
    /// </summary>
    public void add_OnRecognizePage(IImageViewerEvents_OnRecognizePageEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnRecognizePageDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnRecognizePage handler. Once Unadvise returns, the source no longer holds this
    /// connection, and the removed helper is referenced only by the local variable.
    /// </summary>
    public void remove_OnRecognizePage(IImageViewerEvents_OnRecognizePageEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnRecognizePageDelegate != null && tempSinkHelper.m_OnRecognizePageDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnRecognizeBlocks handler. Separate from OnRecognizePage: each has its own delegate
    /// type and helper field, so subscribing to one does not subscribe to the other.
    /// </summary>
    public void add_OnRecognizeBlocks(IImageViewerEvents_OnRecognizeBlocksEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnRecognizeBlocksDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnRecognizeBlocks handler. The scan compares with Equals rather than reference
    /// identity, so a handler rebuilt from the same target and method still finds its helper.
    /// </summary>
    public void remove_OnRecognizeBlocks(IImageViewerEvents_OnRecognizeBlocksEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnRecognizeBlocksDelegate != null && tempSinkHelper.m_OnRecognizeBlocksDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnAnalyzePage handler. If the list already holds n helpers, it holds n + 1
    /// after this call, and the shared connection point gains one more advised sink.
    /// </summary>
    public void add_OnAnalyzePage(IImageViewerEvents_OnAnalyzePageEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnAnalyzePageDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnAnalyzePage handler. Example: list [h1 page X], call with X: tempNumItems = 1,
    /// i = 0 matches, RemoveAt(0), Unadvise(h1 cookie), then release the point and null both
    /// fields.
    /// </summary>
    public void remove_OnAnalyzePage(IImageViewerEvents_OnAnalyzePageEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnAnalyzePageDelegate != null && tempSinkHelper.m_OnAnalyzePageDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnAnalyzeRegion handler. The lock is the provider itself, so a subscription from
    /// another thread waits here until any running add or remove has left its finally block.
    /// </summary>
    public void add_OnAnalyzeRegion(IImageViewerEvents_OnAnalyzeRegionEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnAnalyzeRegionDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnAnalyzeRegion handler. Only the first equal helper is affected; later equal
    /// helpers and helpers for other events keep their list positions minus one if they sat after
    /// it.
    /// </summary>
    public void remove_OnAnalyzeRegion(IImageViewerEvents_OnAnalyzeRegionEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnAnalyzeRegionDelegate != null && tempSinkHelper.m_OnAnalyzeRegionDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnAnalyzeTable handler with the shared sequence; if Advise throws, Init's
    /// effects remain (point and list exist) but no entry is added.
    /// </summary>
    public void add_OnAnalyzeTable(IImageViewerEvents_OnAnalyzeTableEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnAnalyzeTableDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnAnalyzeTable handler. A connection point kept alive by other subscriptions is
    /// not released here; release happens only when the removed helper was the last entry.
    /// </summary>
    public void remove_OnAnalyzeTable(IImageViewerEvents_OnAnalyzeTableEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnAnalyzeTableDelegate != null && tempSinkHelper.m_OnAnalyzeTableDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnBlockSelectionChanged handler. Every add method writes exactly one delegate field
    /// on its new helper, so a single helper never serves two event kinds.
    /// </summary>
    public void add_OnBlockSelectionChanged(IImageViewerEvents_OnBlockSelectionChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnBlockSelectionChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnBlockSelectionChanged handler. The loop inspects helpers in subscription order;
    /// the first equal one found is the one unadvised.
    /// </summary>
    public void remove_OnBlockSelectionChanged(IImageViewerEvents_OnBlockSelectionChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnBlockSelectionChangedDelegate != null && tempSinkHelper.m_OnBlockSelectionChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnTableCellsSelected handler. Nothing limits how many helpers the list may
    /// hold; each add costs one helper object and one connection on the source.
    /// </summary>
    public void add_OnTableCellsSelected(IImageViewerEvents_OnTableCellsSelectedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnTableCellsSelectedDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnTableCellsSelected handler. Since the lock covers the whole scan, no add can
    /// append to the list mid-loop and change the positions the index refers to.
    /// </summary>
    public void remove_OnTableCellsSelected(IImageViewerEvents_OnTableCellsSelectedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnTableCellsSelectedDelegate != null && tempSinkHelper.m_OnTableCellsSelectedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnToolAddBlock handler. This and the other OnTool events each have their own helper
    /// field and their own add and remove pair, although all of them share one list.
    /// </summary>
    public void add_OnToolAddBlock(IImageViewerEvents_OnToolAddBlockEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnToolAddBlockDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnToolAddBlock handler. Unadvise gets the cookie saved at add time; the
    /// connection point itself is not consulted to find the helper.
    /// </summary>
    public void remove_OnToolAddBlock(IImageViewerEvents_OnToolAddBlockEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnToolAddBlockDelegate != null && tempSinkHelper.m_OnToolAddBlockDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnToolChangeBlockRegion handler. When no connection point exists, Init first
    /// replaces the list with a new empty one, so this helper becomes entry 0.
    /// </summary>
    public void add_OnToolChangeBlockRegion(IImageViewerEvents_OnToolChangeBlockRegionEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnToolChangeBlockRegionDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnToolChangeBlockRegion handler. If the list has already been released to null by
    /// an earlier last removal, the method returns immediately.
    /// </summary>
    public void remove_OnToolChangeBlockRegion(IImageViewerEvents_OnToolChangeBlockRegionEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnToolChangeBlockRegionDelegate != null && tempSinkHelper.m_OnToolChangeBlockRegionDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnToolDeleteBlocks handler. The helper field name ends in Blocks, matching the
    /// delegate type; remove_OnToolDeleteBlocks reads that same field.
    /// </summary>
    public void add_OnToolDeleteBlocks(IImageViewerEvents_OnToolDeleteBlocksEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnToolDeleteBlocksDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnToolDeleteBlocks handler. When two helpers hold equal delegates, the one added
    /// first goes; the other stays connected.
    /// </summary>
    public void remove_OnToolDeleteBlocks(IImageViewerEvents_OnToolDeleteBlocksEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnToolDeleteBlocksDelegate != null && tempSinkHelper.m_OnToolDeleteBlocksDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnToolChangeTable handler. Init runs only when the point is null, so one
    /// FindConnectionPoint call serves every subscription until the list empties.
    /// </summary>
    public void add_OnToolChangeTable(IImageViewerEvents_OnToolChangeTableEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnToolChangeTableDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnToolChangeTable handler. A remove that releases the point also drops the list,
    /// so the next add starts from an empty list rather than any leftover entries.
    /// </summary>
    public void remove_OnToolChangeTable(IImageViewerEvents_OnToolChangeTableEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnToolChangeTableDelegate != null && tempSinkHelper.m_OnToolChangeTableDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnToolEraseRect handler using the shared lock, lazy Init, Advise and append steps.
    /// </summary>
    public void add_OnToolEraseRect(IImageViewerEvents_OnToolEraseRectEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnToolEraseRectDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnToolEraseRect handler; the list shrinks by one only when a match is found.
    /// </summary>
    public void remove_OnToolEraseRect(IImageViewerEvents_OnToolEraseRectEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnToolEraseRectDelegate != null && tempSinkHelper.m_OnToolEraseRectDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnActivePageChanged handler. This is distinct from OnActivePageChanging just
    /// below; each has its own helper field, and a handler added to one is invisible to the other's
    /// remove.
    /// </summary>
    public void add_OnActivePageChanged(IImageViewerEvents_OnActivePageChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnActivePageChangedDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnActivePageChanged handler. The null test guards Equals, so helpers built for
    /// OnActivePageChanging never reach the comparison here.
    /// </summary>
    public void remove_OnActivePageChanged(IImageViewerEvents_OnActivePageChangedEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnActivePageChangedDelegate != null && tempSinkHelper.m_OnActivePageChangedDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnActivePageChanging handler with the shared add sequence. Its helper is appended
    /// after any earlier OnActivePageChanged helpers in the same list.
    /// </summary>
    public void add_OnActivePageChanging(IImageViewerEvents_OnActivePageChangingEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnActivePageChangingDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnActivePageChanging handler. Example: list [h1 changed A, h2 changing A], a call
    /// with A skips h1 because its changing field is unset, and removes h2 at i = 1.
    /// </summary>
    public void remove_OnActivePageChanging(IImageViewerEvents_OnActivePageChangingEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnActivePageChangingDelegate != null && tempSinkHelper.m_OnActivePageChangingDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes an OnProgress handler. The connection this creates stays live until the matching
    /// remove or the release of the point; no other method here unadvises it.
    /// </summary>
    public void add_OnProgress(IImageViewerEvents_OnProgressEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnProgressDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnProgress handler. After RemoveAt, the loop must not continue, because
    /// tempNumItems still counts the removed entry and index i now holds its successor.
    /// </summary>
    public void remove_OnProgress(IImageViewerEvents_OnProgressEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnProgressDelegate != null && tempSinkHelper.m_OnProgressDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Adds an OnAfterDblClick handler. A separate event from OnMouseDoubleClick, it is stored in
    /// its own helper field.
    /// </summary>
    public void add_OnAfterDblClick(IImageViewerEvents_OnAfterDblClickEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnAfterDblClickDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnAfterDblClick handler; if no helper matches, the loop finishes at tempNumItems
    /// and neither Unadvise nor release is called.
    /// </summary>
    public void remove_OnAfterDblClick(IImageViewerEvents_OnAfterDblClickEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnAfterDblClickDelegate != null && tempSinkHelper.m_OnAfterDblClickDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Subscribes an OnSelectTool handler. The provider holds the helper through the list, and the
    /// source holds it through the advised connection; remove ends both links.
    /// </summary>
    public void add_OnSelectTool(IImageViewerEvents_OnSelectToolEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnSelectToolDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnSelectTool handler. Dropping the helper from the list happens first, so the
    /// provider forgets it even if the following Unadvise raises an exception.
    /// </summary>
    public void remove_OnSelectTool(IImageViewerEvents_OnSelectToolEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnSelectToolDelegate != null && tempSinkHelper.m_OnSelectToolDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Adds an OnEditImages handler with the shared add sequence, creating the connection point
    /// first if none is held.
    /// </summary>
    public void add_OnEditImages(IImageViewerEvents_OnEditImagesEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnEditImagesDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnEditImages handler, releasing the point only if its helper was the sole entry
    /// in the list.
    /// </summary>
    public void remove_OnEditImages(IImageViewerEvents_OnEditImagesEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnEditImagesDelegate != null && tempSinkHelper.m_OnEditImagesDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Subscribes an OnCorrectResolution handler. As with every add, a second identical handler
    /// produces a second connection rather than being merged with the first.
    /// </summary>
    public void add_OnCorrectResolution(IImageViewerEvents_OnCorrectResolutionEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnCorrectResolutionDelegate = handler;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnCorrectResolution handler. The helper is matched by delegate equality, and its
    /// connection is ended by its own cookie.
    /// </summary>
    public void remove_OnCorrectResolution(IImageViewerEvents_OnCorrectResolutionEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnCorrectResolutionDelegate != null && tempSinkHelper.m_OnCorrectResolutionDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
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
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Adds an OnCropImages handler, the last add method here. It follows the same lock, Init,
    /// Advise, cookie and append order as every other add.
    /// </summary>
    public void add_OnCropImages(IImageViewerEvents_OnCropImagesEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        IImageViewerEvents_SinkHelper tempSinkHelper = new IImageViewerEvents_SinkHelper();
        int tempCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
        tempSinkHelper.m_dwCookie = tempCookie;
        tempSinkHelper.m_OnCropImagesDelegate = handler;
        // After this append, the list count equals the number of connections that were advised and
        // not yet unadvised by a remove method.
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes an OnCropImages handler. Like every remove, it touches at most one helper and
    /// releases the connection point only when that helper was the last one listed.
    /// </summary>
    public void remove_OnCropImages(IImageViewerEvents_OnCropImagesEventHandler handler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int tempNumItems = m_aEventSinkHelpers.Count;
          for (int i = 0; i < tempNumItems; ++i)
          {
            IImageViewerEvents_SinkHelper tempSinkHelper = (IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (tempSinkHelper.m_OnCropImagesDelegate != null && tempSinkHelper.m_OnCropImagesDelegate.Equals(handler))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (tempNumItems == 1)
              {
                // Released here because no listed helper needs the point any longer; leaving the
                // wrapper alive would keep the COM connection point referenced until garbage
                // collection.
                Marshal.ReleaseComObject(m_ConnectionPoint);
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

    // Constructor for the provider. Pass the containing object in.
    public IImageViewerEvents_EventProvider(Object container)
    {
      // The cast queries the container for the connection point container interface. A COM object
      // without it makes the cast throw InvalidCastException. A null container passes the cast and
      // leaves the field null, so the failure appears only at the first add, inside Init.
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
    }
    
    /// <summary>
    /// Runs the instance's Finalize on demand through reflection, then stops the garbage collector
    /// from finalizing it later. Subscriptions still listed are not unadvised by this method
    /// itself.
    /// </summary>
    public void Dispose()
    {
      // Finalize is protected, so it is looked up on System.Object with the NonPublic and Instance
      // binding flags. It is then invoked on this instance with no arguments; reflection invokes
      // virtual methods through virtual dispatch, so the override resolved for this object's type
      // runs.
      typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
      // Finalization has already run explicitly, so SuppressFinalize keeps the garbage collector
      // from running it a second time when the object is collected.
      GC.SuppressFinalize(this);
    }
  }
}
