using System;
using System.Runtime.InteropServices;

namespace ShowPieceLib {
internal sealed partial class _DShowPieceEvents_EventProvider
{
    // The interface's event, wired to the add_ and remove_ methods.
    event _DShowPieceEvents_MouseDoubleClickCaptrueEventHandler _DShowPieceEvents_Event.MouseDoubleClickCaptrue
    {
        add { add_MouseDoubleClickCaptrue(value); }
        remove { remove_MouseDoubleClickCaptrue(value); }
    }

    // Finalizer, also run by Dispose: unadvises every sink still advised and releases the
    // connection point, so that a second run does nothing and a later add connects again.
    ~_DShowPieceEvents_EventProvider()
    {
        lock (this)
        {
            if (m_ConnectionPoint != null)
            {
                Int32 tmpCount = m_aEventSinkHelpers.Count;
                Int32 i = 0;
                while (i < tmpCount)
                {
                    _DShowPieceEvents_SinkHelper tmpSinkHelper = (_DShowPieceEvents_SinkHelper)m_aEventSinkHelpers[i];
                    m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    i++;
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
}
