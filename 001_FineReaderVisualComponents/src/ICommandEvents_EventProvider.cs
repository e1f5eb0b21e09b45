/*
 * Exposes a COM connection point as a .NET OnCommand event. The command-events connection point is
 * looked up lazily on the first subscription. Each added handler gets its own sink helper, which
 * is advised separately, and its cookie is kept so it can be unadvised later. Locking on the
 * instance guards all subscription state.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace FineReaderVisualComponents 
{
    internal sealed partial class ICommandEvents_EventProvider : ICommandEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers = null;
        private IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// This must run before any Advise call. It also replaces the helper list, so it is only
        /// called while the connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP;
            Guid IID_ICommandEvents = new Guid(new byte[] { 0xc1, 0x08, 0x9c, 0xdf, 0xe7, 0xaf, 0x1d, 0x4e, 0x85, 0xe4, 0x72, 0xf5, 0x0f, 0xb0, 0x87, 0x79 }); // {DF9C08C1-AFE7-4E1D-85E4-72F50FB08779}
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_ICommandEvents, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event ICommandEvents_OnCommandEventHandler OnCommand
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) Init();

                    ICommandEvents_SinkHelper helper = new ICommandEvents_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // Unadvise accepts only this cookie, so the cookie is stored with the helper.
                    helper.m_dwCookie = cookie;
                    helper.m_OnCommandDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++ )
                        {
                            ICommandEvents_SinkHelper helper = (ICommandEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only the first helper whose delegate equals the given handler is
                            // detached, so a handler that was added twice needs two removals.
                            if (!(helper.m_OnCommandDelegate == null) && helper.m_OnCommandDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // helperCount was read before RemoveAt, so a value of 1 means the
                                // list is now empty. Releasing and nulling the connection point
                                // here makes the next add run Init again.
                                if (helperCount <= 1)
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
        }

        public ICommandEvents_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        public void Dispose() 
        {
            // Runs the instance's non-public Finalize, found by reflection, then suppresses
            // finalization so the collector does not run it a second time.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
