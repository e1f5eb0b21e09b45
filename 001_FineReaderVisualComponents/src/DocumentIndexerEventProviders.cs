// The halves of the DocumentIndexer event providers that their own files don't hold: the events of
// their *_Event interfaces joined to their add_/remove_ methods, and the finalizing code Dispose runs.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class DIDocumentIndexerEvents_EventProvider
    {
        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~DIDocumentIndexerEvents_EventProvider()
        {
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (DIDocumentIndexerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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

    internal sealed partial class IDocumentIndexerEvents_EventProvider
    {
        event IDocumentIndexerEvents_OnClickEventHandler IDocumentIndexerEvents_Event.OnClick
        {
            add { add_OnClick(value); }
            remove { remove_OnClick(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~IDocumentIndexerEvents_EventProvider()
        {
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (IDocumentIndexerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
