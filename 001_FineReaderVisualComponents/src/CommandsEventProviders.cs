// The halves of the Commands event providers that their own files don't hold: the events of
// their *_Event interfaces joined to their add_/remove_ methods, and the finalizing code Dispose runs.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class DICommandEvents_EventProvider
    {
        event DICommandEvents_OnCommandEventHandler DICommandEvents_Event.OnCommand
        {
            add { add_OnCommand(value); }
            remove { remove_OnCommand(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~DICommandEvents_EventProvider()
        {
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (DICommandEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class ICommandEvents_EventProvider
    {
        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~ICommandEvents_EventProvider()
        {
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (ICommandEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
