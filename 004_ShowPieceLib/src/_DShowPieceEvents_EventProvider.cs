/*
 * Bridges a COM object's connection-point events to .NET delegates. The constructor keeps the
 * object as an IConnectionPointContainer, and the first handler added looks up the connection
 * point lazily. Each added handler gets its own sink helper, which is advised on that point and
 * keeps its cookie. Removing a handler unadvises the first sink holding an equal delegate and
 * releases the connection point once the last sink is gone, so a later add starts over. All wiring
 * runs under a lock on the instance.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace ShowPieceLib {
internal sealed partial class _DShowPieceEvents_EventProvider
    : _DShowPieceEvents_Event
    , IDisposable
{ 
    // Private data members.
    private IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList                 m_aEventSinkHelpers;
    private IConnectionPoint          m_ConnectionPoint;

    // Private methods.
    private void Init()
    {
        IConnectionPoint tmpConnectionPoint = null;
        // The GUID selects which outgoing interface's connection point the container returns.
        Guid tmpUUIDConnectionPoint = new Guid(new byte[] {0x6b, 0xbc, 0x89, 0x80, 0xb6, 0xb5, 0x5b, 0x49, 0x98, 0xef, 0x45, 0x9c, 0x5d, 0x47, 0x35, 0x13});
        m_ConnectionPointContainer.FindConnectionPoint(ref tmpUUIDConnectionPoint, out tmpConnectionPoint);
        m_ConnectionPoint = tmpConnectionPoint;
        m_aEventSinkHelpers = new ArrayList();
    }

    // Event wiring methods
    public void add_MouseDoubleClickCaptrue(_DShowPieceEvents_MouseDoubleClickCaptrueEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DShowPieceEvents_SinkHelper tmpSinkHelper = new _DShowPieceEvents_SinkHelper();
            Int32 tmpCookie;
            m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
            // The cookie is kept so that removal can unadvise exactly this sink.
            tmpSinkHelper.m_dwCookie = tmpCookie;
            tmpSinkHelper.m_MouseDoubleClickCaptrueDelegate = handler;
            m_aEventSinkHelpers.Add(tmpSinkHelper);
        }
    }

    public void remove_MouseDoubleClickCaptrue(_DShowPieceEvents_MouseDoubleClickCaptrueEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers != null)
            {
                Int32 tmpCount = m_aEventSinkHelpers.Count;
                Int32 i = 0;
                // tmpCount is read before any removal, and the loop breaks right after removing,
                // so the stale count never indexes the shrunken list.
                while(i < tmpCount)
                {
                    _DShowPieceEvents_SinkHelper tmpSinkHelper = (_DShowPieceEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the first matching sink is removed, so a handler added twice needs two
                    // removes.
                    if (tmpSinkHelper.m_MouseDoubleClickCaptrueDelegate != null && tmpSinkHelper.m_MouseDoubleClickCaptrueDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // tmpCount is the count before RemoveAt, so 1 means the list is now empty.
                        // With two sinks, removing one leaves the point open. Nulling the point
                        // lets the next add call Init again.
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    i++;
                }
            }
        }
    }

    // Constructor
    public _DShowPieceEvents_EventProvider(Object pObj)
    {
        m_ConnectionPointContainer = (IConnectionPointContainer)pObj;
    }
    
    // IDisposable
    public void Dispose()
    {
        typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        GC.SuppressFinalize(this);
    }
}
}
