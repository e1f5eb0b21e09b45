// The halves of the ComponentSynchronizer event providers that their own files don't hold: the events of
// their *_Event interfaces joined to their add_/remove_ methods, and the finalizing code Dispose runs.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class DIComponentSynchronizerEvents_EventProvider
    {
        event DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler DIComponentSynchronizerEvents_Event.OnSynchronizationOver
        {
            add { add_OnSynchronizationOver(value); }
            remove { remove_OnSynchronizationOver(value); }
        }

        // Dispose reaches this through reflection, as the finalizer it compiles to.
        ~DIComponentSynchronizerEvents_EventProvider()
        {
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (DIComponentSynchronizerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
