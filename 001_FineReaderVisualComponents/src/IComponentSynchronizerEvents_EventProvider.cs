// Event provider for IComponentSynchronizerEvents, after the pattern of its sibling
// DIComponentSynchronizerEvents_EventProvider: one sink helper advised on the component's
// connection point for each handler added.
namespace FineReaderVisualComponents
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Each added handler gets its own advised sink, and lock(this) in the accessors and the
    /// finalizer serializes every change to the three fields below.
    /// </summary>
    internal sealed class IComponentSynchronizerEvents_EventProvider : IComponentSynchronizerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first handler is added and again after the last one is removed; whenever
        /// it is non-null, m_aEventSinkHelpers is non-null too, because Init sets both and every
        /// other path clears both together.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The IID passed here selects which of the container's connection points is found.
            Guid eventsGuid = new Guid("040F9167-54B9-4700-83B2-552A3A1D6635");
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        // Advises a new sink for one handler; the first one connects.
        private IComponentSynchronizerEvents_SinkHelper Advise()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            IComponentSynchronizerEvents_SinkHelper sinkHelper = new IComponentSynchronizerEvents_SinkHelper();
            int cookie = 0;
            // The cookie returned by Advise is the only key Unadvise accepts, so it is stored on
            // the sink.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            m_aEventSinkHelpers.Add(sinkHelper);
            return sinkHelper;
        }

        // Unadvises the first sink whose handler equals value; the last one releases the
        // connection point, so the next add connects again.
        private void Unadvise(Delegate value, Func<IComponentSynchronizerEvents_SinkHelper, Delegate> handlerOf)
        {
            if (m_aEventSinkHelpers == null)
            {
                return;
            }

            int count = m_aEventSinkHelpers.Count;
            // Count is read once, and the loop breaks right after RemoveAt, so shifted indices
            // never matter; a handler that was never added matches nothing and changes nothing.
            for (int index = 0; index < count; index++)
            {
                IComponentSynchronizerEvents_SinkHelper sinkHelper = (IComponentSynchronizerEvents_SinkHelper)m_aEventSinkHelpers[index];
                Delegate handler = handlerOf(sinkHelper);
                if (handler != null && handler.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // count is the size before removal, so 1 means the list is now empty; for
                    // example, after adding two handlers the first remove keeps the connection
                    // point and the second releases it.
                    if (count == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        public event IComponentSynchronizerEvents_OnSynchronizationOverEventHandler OnSynchronizationOver
        {
            // The sink is advised before its delegate is assigned, and adding the same handler
            // twice advises two sinks, each of which needs its own remove.
            add { lock (this) { Advise().m_OnSynchronizationOverDelegate = value; } }
            remove { lock (this) { Unadvise(value, sinkHelper => sinkHelper.m_OnSynchronizationOverDelegate); } }
        }

        /// <summary>
        /// Nothing is connected here, but the cast fails at once if container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IComponentSynchronizerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Invokes Finalize on this object through reflection, so the finalizer's cleanup runs now,
        /// then suppresses finalization so that it does not run again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~IComponentSynchronizerEvents_EventProvider()
        {
            // Takes the same lock as the event accessors, so cleanup cannot interleave with an add
            // or a remove.
            lock (this)
            {
                // Unadvise every sink still advised, then release the connection point.
                if (m_ConnectionPoint != null)
                {
                    foreach (IComponentSynchronizerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
