namespace FineReaderVisualComponents
{
using System;
using System.Collections;
using System.Runtime.InteropServices;

using ComTypes = System.Runtime.InteropServices.ComTypes;

/// <summary>
/// Provides an implementation of the DIZoomViewerEvents COM event interface and the ability to raise .NET events.
/// </summary>
internal sealed partial class DIZoomViewerEvents_EventProvider : DIZoomViewerEvents_Event, IDisposable
{
  /// <summary>
  /// Each subscription gets its own COM connection. An add call creates a sink helper, advises it
  /// on the connection point and records it, and the matching remove call unadvises it. The
  /// container is kept for the lifetime of this provider, so Init can look up the connection point
  /// again after the last handler was removed.
  /// </summary>
  private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// Holds one sink helper per subscribed handler, each with one delegate field set and the cookie
  /// of its own connection. It is null until the first add and is set back to null when the last
  /// helper is removed, always together with m_ConnectionPoint.
  /// </summary>
  private ArrayList                             m_aEventSinkHelpers;

  /// <summary>
  /// Null means no handler of any event is connected, and every add method takes that as the signal
  /// to run Init first.
  /// </summary>
  private ComTypes.IConnectionPoint          m_ConnectionPoint;

  #region DIZoomViewerEvents_EventProvider Constructor
  /// <summary>
  /// Nothing is connected here; the connection point is looked up on the first add.
  /// </summary>
  public DIZoomViewerEvents_EventProvider(Object RCWObject)
  {
    // The cast queries the COM object behind the wrapper for IConnectionPointContainer and throws
    // InvalidCastException if it is not supported, so a wrong object fails here rather than on the
    // first subscription.
    m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)RCWObject;
  }
  #endregion

  #region IDIZoomViewerEvents_EventProvider Members
  /// <summary>
  /// Runs only under the lock and only while m_ConnectionPoint is null. It starts a fresh, empty
  /// helper list, which holds up because the old list was dropped together with the old connection
  /// point.
  /// </summary>
  private void Init()
  {
    // Find the right connection point.
    ComTypes.IConnectionPoint CP = null;
    // The identifier of the outgoing event interface. FindConnectionPoint fails if the control
    // exposes no connection point for it, and Advise fails if a sink does not implement it, so it
    // must match the interface the sink helper implements.
    Guid tmpGuid = new Guid("e32d61e2-baf5-4e55-bd0b-c40843750517");
    // If this throws, m_ConnectionPoint stays null and no list is created, so the add that called
    // Init throws too and the next add tries the lookup again.
    m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out CP);
    // Set only after the lookup succeeded; from here on the add methods treat the provider as
    // initialized.
    m_ConnectionPoint = CP;
    m_aEventSinkHelpers = new ArrayList();
  }

  #region Implementation of DIZoomViewerEvents

  // Adds a new event sink to the event sink collection.
  public void add_OnKeyDown(DIZoomViewerEvents_OnKeyDownEventHandler handler)
  {
    // All add and remove methods lock the same object, so the helper list and the connection point
    // are never changed by two subscriptions at once.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        // If Init throws, the sink helper below is never created and the list is left as it was.
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      // Advise returns a cookie that is the only handle for disconnecting this sink later. If
      // Advise throws, the helper never reaches the list and nothing needs undoing.
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      // The helper carries only this one delegate. Adding the same handler twice makes two
      // separate connections, and two remove calls are needed to drop both.
      EventSinkHelper.m_OnKeyDownDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnKeyDown(DIZoomViewerEvents_OnKeyDownEventHandler handler)
  {
    // Removes at most one helper per call: the first whose m_OnKeyDownDelegate equals the handler.
    // A handler that was never added, a null handler, or a call before any add leaves everything
    // unchanged.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        // Read once before the loop. This holds up only because the loop stops at the first
        // removal, so the shifted indices and the shortened end are never visited.
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        // Delegate.Equals compares method and target, so a new delegate built from the same method
        // and instance matches the one passed to add. The helper leaves the list before Unadvise
        // runs, so if Unadvise throws, the helper is already gone and the connection point is
        // kept.
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnKeyDownDelegate != null &&
            EventSinkHelper.m_OnKeyDownDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
            {
              // SinkHelperCount is the count before RemoveAt, so a value of 1 means the list is
              // now empty. Example: one handler subscribed, count 1, after removal 0, so the
              // connection point is released and the next add runs Init again.
              Marshal.ReleaseComObject(m_ConnectionPoint);
              // Setting this to null is what makes the next add call Init instead of advising on a
              // released object.
              m_ConnectionPoint = null;
              // Dropped together with the connection point, so Init, which creates the list anew,
              // and the null check at the top of each remove method see the same state.
              m_aEventSinkHelpers = null;
            }

            // Leaving here keeps the loop from reading past the shortened list with the stale
            // count.
            break;
          }
        }
      }
    }
  }

  // Adds a new event sink to the event sink collection.
  public void add_OnKeyUp(DIZoomViewerEvents_OnKeyUpEventHandler handler)
  {
    // Same steps as add_OnKeyDown, with the handler kept in m_OnKeyUpDelegate. The first add of
    // any event runs Init, and later adds reuse the connection point.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnKeyUpDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnKeyUp(DIZoomViewerEvents_OnKeyUpEventHandler handler)
  {
    // Only m_OnKeyUpDelegate is compared, so a helper belonging to another event is never removed
    // here, even if it comes earlier in the list.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnKeyUpDelegate != null &&
            EventSinkHelper.m_OnKeyUpDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnChar(DIZoomViewerEvents_OnCharEventHandler handler)
  {
    // Every call advises a new sink, so each OnChar handler costs one COM connection, independent
    // of the other events.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        // Find the right connection point.
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnCharDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnChar(DIZoomViewerEvents_OnCharEventHandler handler)
  {
    // Removes one OnChar helper per call. When it was the last helper of any event, the connection
    // point is released and the list dropped.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnCharDelegate != null &&
            EventSinkHelper.m_OnCharDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnMouseButtonDown(DIZoomViewerEvents_OnMouseButtonDownEventHandler handler)
  {
    // If Advise throws, the exception leaves the lock, the list is unchanged and the handler is
    // never stored in m_OnMouseButtonDownDelegate.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnMouseButtonDownDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnMouseButtonDown(DIZoomViewerEvents_OnMouseButtonDownEventHandler handler)
  {
    // The match uses Delegate.Equals, so a delegate rebuilt from the same method and target
    // removes the one added earlier.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnMouseButtonDownDelegate != null &&
            EventSinkHelper.m_OnMouseButtonDownDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnMouseButtonUp(DIZoomViewerEvents_OnMouseButtonUpEventHandler handler)
  {
    // The handler goes into m_OnMouseButtonUpDelegate of a fresh helper. Each remove method checks
    // only its own delegate field.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnMouseButtonUpDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnMouseButtonUp(DIZoomViewerEvents_OnMouseButtonUpEventHandler handler)
  {
    // A handler added twice has two helpers, and each call here unadvises only the first one
    // found.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnMouseButtonUpDelegate != null &&
            EventSinkHelper.m_OnMouseButtonUpDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnMouseDoubleClick(DIZoomViewerEvents_OnMouseDoubleClickEventHandler handler)
  {
    // The cookie kept with m_OnMouseDoubleClickDelegate is what remove_OnMouseDoubleClick passes
    // to Unadvise.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnMouseDoubleClickDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnMouseDoubleClick(DIZoomViewerEvents_OnMouseDoubleClickEventHandler handler)
  {
    // If nothing was ever added, or everything was already removed, the list is null and this
    // returns without touching the connection point.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnMouseDoubleClickDelegate != null &&
            EventSinkHelper.m_OnMouseDoubleClickDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnMouseMove(DIZoomViewerEvents_OnMouseMoveEventHandler handler)
  {
    // Runs Init only when no handler of any event is connected; otherwise the new sink is advised
    // on the existing connection point.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnMouseMoveDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnMouseMove(DIZoomViewerEvents_OnMouseMoveEventHandler handler)
  {
    // Relies on the count taken before the loop and on the break after the first match. Removing
    // more than one helper per call would need a different loop.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnMouseMoveDelegate != null &&
            EventSinkHelper.m_OnMouseMoveDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnMouseWheel(DIZoomViewerEvents_OnMouseWheelEventHandler handler)
  {
    // The cookie is set before the helper is added, so the list never holds a helper without its
    // cookie.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnMouseWheelDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnMouseWheel(DIZoomViewerEvents_OnMouseWheelEventHandler handler)
  {
    // On the last removal the connection point is released with Marshal.ReleaseComObject and set
    // to null, so the next add of any event looks it up again.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnMouseWheelDelegate != null &&
            EventSinkHelper.m_OnMouseWheelDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnScroll(DIZoomViewerEvents_OnScrollEventHandler handler)
  {
    // List order is the order of add calls, so remove_OnScroll takes the earliest matching helper.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnScrollDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnScroll(DIZoomViewerEvents_OnScrollEventHandler handler)
  {
    // If Unadvise throws, the helper is already out of the list, the exception leaves the lock,
    // and the connection point is kept.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnScrollDelegate != null &&
            EventSinkHelper.m_OnScrollDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnScale(DIZoomViewerEvents_OnScaleEventHandler handler)
  {
    // One sink and one cookie per handler; the handler is kept in m_OnScaleDelegate.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnScaleDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnScale(DIZoomViewerEvents_OnScaleEventHandler handler)
  {
    // If nothing matches, the list, the connection point and the helpers of other events stay as
    // they were.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnScaleDelegate != null &&
            EventSinkHelper.m_OnScaleDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnDraw(DIZoomViewerEvents_OnDrawEventHandler handler)
  {
    // Each OnDraw handler gets its own sink helper, which holds m_OnDrawDelegate and the cookie
    // returned by Advise.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnDrawDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnDraw(DIZoomViewerEvents_OnDrawEventHandler handler)
  {
    // Example: two OnDraw handlers and one OnScroll handler give three helpers. Removing one
    // OnDraw handler reads a count of 3, leaves 2, and keeps the connection point.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnDrawDelegate != null &&
            EventSinkHelper.m_OnDrawDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnVisibleDocumentAreaChange(DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler handler)
  {
    // Subscribing after the last handler was removed still works, because m_ConnectionPoint is
    // null again and Init builds a new list.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnVisibleDocumentAreaChangeDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnVisibleDocumentAreaChange(DIZoomViewerEvents_OnVisibleDocumentAreaChangeEventHandler handler)
  {
    // The connection ends only when the removed helper was the last one, whichever event it
    // belongs to; a count of 1 before removal means 0 after.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnVisibleDocumentAreaChangeDelegate != null &&
            EventSinkHelper.m_OnVisibleDocumentAreaChangeDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnRecognizePage(DIZoomViewerEvents_OnRecognizePageEventHandler handler)
  {
    // Only m_OnRecognizePageDelegate is set on this helper, and the matching remove method looks
    // at that field alone.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnRecognizePageDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnRecognizePage(DIZoomViewerEvents_OnRecognizePageEventHandler handler)
  {
    // Stops after the first matching helper, so any further helpers with an equal delegate stay
    // connected.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnRecognizePageDelegate != null &&
            EventSinkHelper.m_OnRecognizePageDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnRecognizeBlocks(DIZoomViewerEvents_OnRecognizeBlocksEventHandler handler)
  {
    // The lock spans Init, Advise and the list update, so a remove on another thread cannot
    // release the connection point between Init and Advise.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnRecognizeBlocksDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnRecognizeBlocks(DIZoomViewerEvents_OnRecognizeBlocksEventHandler handler)
  {
    // Unadvise uses the cookie saved by the matching add, and the helper is taken out of the list
    // before that call.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnRecognizeBlocksDelegate != null &&
            EventSinkHelper.m_OnRecognizeBlocksDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnAnalyzePage(DIZoomViewerEvents_OnAnalyzePageEventHandler handler)
  {
    // Helpers from all events share one list, in the order their add calls ran.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnAnalyzePageDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnAnalyzePage(DIZoomViewerEvents_OnAnalyzePageEventHandler handler)
  {
    // If the OnAnalyzePage handler was already removed or never added, this returns without any
    // COM call.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnAnalyzePageDelegate != null &&
            EventSinkHelper.m_OnAnalyzePageDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnAnalyzeRegion(DIZoomViewerEvents_OnAnalyzeRegionEventHandler handler)
  {
    // No duplicate check is made: adding the same handler twice creates two helpers with two
    // cookies.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnAnalyzeRegionDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnAnalyzeRegion(DIZoomViewerEvents_OnAnalyzeRegionEventHandler handler)
  {
    // When the matching helper was the only one, both m_ConnectionPoint and the list become null,
    // the same state as right after construction.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnAnalyzeRegionDelegate != null &&
            EventSinkHelper.m_OnAnalyzeRegionDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnAnalyzeTable(DIZoomViewerEvents_OnAnalyzeTableEventHandler handler)
  {
    // Advise reports a failing result as an exception. The helper is then never listed and the
    // list stays as it was.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnAnalyzeTableDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnAnalyzeTable(DIZoomViewerEvents_OnAnalyzeTableEventHandler handler)
  {
    // The loop bound is the count read before RemoveAt, and the break right after the removal
    // keeps the index in range.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnAnalyzeTableDelegate != null &&
            EventSinkHelper.m_OnAnalyzeTableDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnBlockSelectionChanged(DIZoomViewerEvents_OnBlockSelectionChangedEventHandler handler)
  {
    // Everything after the Init check needs m_ConnectionPoint set, and Init either sets it or
    // throws.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnBlockSelectionChangedDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnBlockSelectionChanged(DIZoomViewerEvents_OnBlockSelectionChangedEventHandler handler)
  {
    // Helpers of other events before or after the match stay connected; only the matched cookie is
    // unadvised.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnBlockSelectionChangedDelegate != null &&
            EventSinkHelper.m_OnBlockSelectionChangedDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnTableCellsSelected(DIZoomViewerEvents_OnTableCellsSelectedEventHandler handler)
  {
    // m_OnTableCellsSelectedDelegate holds the handler, and remove_OnTableCellsSelected compares
    // against it with Equals.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnTableCellsSelectedDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnTableCellsSelected(DIZoomViewerEvents_OnTableCellsSelectedEventHandler handler)
  {
    // With a null list nothing is searched and nothing is unadvised.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnTableCellsSelectedDelegate != null &&
            EventSinkHelper.m_OnTableCellsSelectedDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnToolAddBlock(DIZoomViewerEvents_OnToolAddBlockEventHandler handler)
  {
    // If no other event has a handler yet, the Init check here performs the connection point
    // lookup.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnToolAddBlockDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnToolAddBlock(DIZoomViewerEvents_OnToolAddBlockEventHandler handler)
  {
    // The release runs only inside the match branch, so an unmatched call while one helper remains
    // keeps the connection open.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnToolAddBlockDelegate != null &&
            EventSinkHelper.m_OnToolAddBlockDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnToolChangeBlockRegion(DIZoomViewerEvents_OnToolChangeBlockRegionEventHandler handler)
  {
    // The cookie and m_OnToolChangeBlockRegionDelegate are written before the helper is listed, so
    // the remove methods never see a helper without them.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnToolChangeBlockRegionDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnToolChangeBlockRegion(DIZoomViewerEvents_OnToolChangeBlockRegionEventHandler handler)
  {
    // Each call disconnects at most one OnToolChangeBlockRegion subscription, the first one found
    // in list order.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnToolChangeBlockRegionDelegate != null &&
            EventSinkHelper.m_OnToolChangeBlockRegionDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnToolDeleteBlocks(DIZoomViewerEvents_OnToolDeleteBlocksEventHandler handler)
  {
    // Like every add method, this creates a new connection even when other handlers for the same
    // event are already connected.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnToolDeleteBlocksDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnToolDeleteBlocks(DIZoomViewerEvents_OnToolDeleteBlocksEventHandler handler)
  {
    // A null handler never matches, because each stored delegate is tested for null and
    // Equals(null) on a delegate returns false.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnToolDeleteBlocksDelegate != null &&
            EventSinkHelper.m_OnToolDeleteBlocksDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnToolChangeTable(DIZoomViewerEvents_OnToolChangeTableEventHandler handler)
  {
    // The handler is kept in m_OnToolChangeTableDelegate; the helper's other delegate fields are
    // not set here.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnToolChangeTableDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnToolChangeTable(DIZoomViewerEvents_OnToolChangeTableEventHandler handler)
  {
    // The count is taken before any change, so after a removal the loop must end at the break
    // rather than run on.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnToolChangeTableDelegate != null &&
            EventSinkHelper.m_OnToolChangeTableDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnProgress(DIZoomViewerEvents_OnProgressEventHandler handler)
  {
    // The first add after construction or after the last removal runs Init before advising.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnProgressDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnProgress(DIZoomViewerEvents_OnProgressEventHandler handler)
  {
    // Removing an OnProgress handler drops only its own connection, unless it was the last helper,
    // which also releases the connection point.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnProgressDelegate != null &&
            EventSinkHelper.m_OnProgressDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnAfterDblClick(DIZoomViewerEvents_OnAfterDblClickEventHandler handler)
  {
    // Each add pairs one handler with one cookie, and that pair is later undone by a single remove
    // call.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnAfterDblClickDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnAfterDblClick(DIZoomViewerEvents_OnAfterDblClickEventHandler handler)
  {
    // The list is searched from the front, so among equal handlers the one added first is removed
    // first.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnAfterDblClickDelegate != null &&
            EventSinkHelper.m_OnAfterDblClickDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnSelectTool(DIZoomViewerEvents_OnSelectToolEventHandler handler)
  {
    // The list is changed only under the lock, so the remove methods never see a half-added
    // helper.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnSelectToolDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnSelectTool(DIZoomViewerEvents_OnSelectToolEventHandler handler)
  {
    // If the list is already null, no handler of any event is connected and there is nothing to
    // unadvise.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnSelectToolDelegate != null &&
            EventSinkHelper.m_OnSelectToolDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnActivePageChanged(DIZoomViewerEvents_OnActivePageChangedEventHandler handler)
  {
    // The handler is stored in m_OnActivePageChangedDelegate, separate from
    // m_OnActivePageChangingDelegate, so each event is subscribed and removed on its own.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnActivePageChangedDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnActivePageChanged(DIZoomViewerEvents_OnActivePageChangedEventHandler handler)
  {
    // A match triggers RemoveAt, then Unadvise with the saved cookie, then a release only if the
    // list is now empty.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnActivePageChangedDelegate != null &&
            EventSinkHelper.m_OnActivePageChangedDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnActivePageChanging(DIZoomViewerEvents_OnActivePageChangingEventHandler handler)
  {
    // An OnActivePageChanging subscription gets its own sink and cookie, even when
    // OnActivePageChanged already has one for the same object.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnActivePageChangingDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnActivePageChanging(DIZoomViewerEvents_OnActivePageChangingEventHandler handler)
  {
    // Only m_OnActivePageChangingDelegate is compared, so an OnActivePageChanged helper is never
    // taken by this method.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnActivePageChangingDelegate != null &&
            EventSinkHelper.m_OnActivePageChangingDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  // Adds a new event sink to the event sink collection.
  public void add_OnLocked(DIZoomViewerEvents_OnLockedEventHandler handler)
  {
    // The first add of any event performs the lookup; this one then reuses or obtains the
    // connection point before advising.
    lock (this)
    {
      // If this is the first event being added, find the connection point.
      if (m_ConnectionPoint == null)
      {
        Init();
      }

      // Create a new sink helper.
      DIZoomViewerEvents_SinkHelper EventSinkHelper = new DIZoomViewerEvents_SinkHelper();

      // Advise the connection point.
      int Cookie = 0;
      m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);

      // Fill in rest of the event sink helper structure.
      EventSinkHelper.m_dwCookie = Cookie;
      EventSinkHelper.m_OnLockedDelegate = handler;

      // Add the new sink helper to the sink helper array.
      m_aEventSinkHelpers.Add(EventSinkHelper);
    }
  }

  // Removes the specified event sink from the event sink collection.
  public void remove_OnLocked(DIZoomViewerEvents_OnLockedEventHandler handler)
  {
    // Example: with only one OnLocked helper left, the count read here is 1, so after the removal
    // the connection point is released and both fields become null.
    lock (this)
    {
            // Verify that the helper array has been intitialized.
            if (m_aEventSinkHelpers != null)
            {
        int SinkHelperCount = m_aEventSinkHelpers.Count;
        for (int i = 0; i < SinkHelperCount; i++)
        {
          // Retrieve the sink helper from the event sink collection.
          DIZoomViewerEvents_SinkHelper EventSinkHelper = (DIZoomViewerEvents_SinkHelper)m_aEventSinkHelpers[i];

          // Check to see if this sink helpers contains the delegate to be removed.
          if (EventSinkHelper.m_OnLockedDelegate != null &&
            EventSinkHelper.m_OnLockedDelegate.Equals(handler))
          {
            // Remove the event sink helper from the event sink helper collection.
            m_aEventSinkHelpers.RemoveAt(i);

            // Unadvise the event sink.
            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);

            // If there aren't any more events left in the array then release and null
            // out the connection point.
            if (SinkHelperCount <= 1)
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

  #endregion

  #endregion

  #region IDisposable Members

  public void Dispose()
  {
    // Dispose does no work of its own besides this call and the one below.
    typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
    // Called after Finalize so that the garbage collector does not run the finalizer for this
    // object once Dispose has run.
    GC.SuppressFinalize(this);
  }

  #endregion
}
}
