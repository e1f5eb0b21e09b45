/*
 * Bridges COM connection-point events to .NET OnClick handlers. The first handler added makes Init
 * find the connection point on the container given to the constructor. Each handler then gets its
 * own advised sink helper, and the helper keeps its cookie for unadvising. Removing the last
 * helper releases the connection point, so a later add starts over.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace FineReaderVisualComponents
{
    internal sealed partial class DIDocumentIndexerEvents_EventProvider : DIDocumentIndexerEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifier of the event interface to look up, built from a fixed byte array.
            Guid eventsGuid = new Guid(new byte[] {
                0xbc, 0xe2, 0xa4, 0x57, 0x6, 0xe7, 0xd7, 0x4f, 0xbe, 0xce, 0x71, 0x76, 0x91, 0x3d, 0x66, 0xea
            });

            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event DIDocumentIndexerEvents_OnClickEventHandler OnClick
        {
            add
            {
                lock (this)
                {
                    // Null before the first add and after the last remove, so Init runs again in
                    // both cases.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Every add, even of a delegate already added, gets a separate sink and
                    // cookie.
                    DIDocumentIndexerEvents_SinkHelper sinkHelper = new DIDocumentIndexerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnClickDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is read before removal, so a value of 1 means the helper being
                        // removed is the last one.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            DIDocumentIndexerEvents_SinkHelper sinkHelper = (DIDocumentIndexerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the first helper holding an equal delegate is removed; if none
                            // matches, nothing happens.
                            if (sinkHelper.m_OnClickDelegate != null && sinkHelper.m_OnClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                // Stops the loop because the list has just changed and may now be
                                // null.
                                break;
                            }
                        }
                    }
                }
            }
        }

        public DIDocumentIndexerEvents_EventProvider(object container)
        {
            // Throws InvalidCastException if container does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Finds a non-public instance method named Finalize by reflection and runs it, then
            // suppresses finalization so the collector does not call it again.
            MethodInfo finalize = typeof(DIDocumentIndexerEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic);
            finalize.Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
