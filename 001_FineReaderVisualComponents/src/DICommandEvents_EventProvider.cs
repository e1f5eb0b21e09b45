/*
 * Connects .NET delegates to a COM object's event connection point. The constructor casts the
 * wrapped COM object to a connection point container. The first add_OnCommand then looks up the
 * connection point and creates the sink list. Each added delegate gets its own sink helper,
 * advised on that point, and the returned cookie is kept so remove_OnCommand can unadvise it
 * later. Removing the last sink releases the connection point and clears the list, so a later add
 * starts again from Init. Both accessors lock on the provider instance.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class DICommandEvents_EventProvider : DICommandEvents_Event, IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;

        public DICommandEvents_EventProvider(object RCW)
        {
            // The cast queries the COM object for the container interface and throws
            // InvalidCastException if it is not supported.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCW;
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
        }

        /// <summary>
        /// Called only while no connection point is held, so it also replaces any old sink list
        /// with an empty one.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // GUID : {93F7A017-7DF6-4169-9720-3B3B5EF95F39}
            Guid gUID = new Guid(new byte[] { 0x17, 0xa0, 0xf7, 0x93, 0xf6, 0x7d, 0x69, 0x41, 0x97, 0x20, 0x3b, 0x3b, 0x5e, 0xf9, 0x5f, 0x39 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnCommand(DICommandEvents_OnCommandEventHandler TempDelegate)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                FineReaderVisualComponents.DICommandEvents_SinkHelper item = new FineReaderVisualComponents.DICommandEvents_SinkHelper();
                int cookie = 0;
                // Advise fills the cookie, which is stored on the helper because Unadvise needs it
                // to detach exactly this sink.
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnCommandDelegate = TempDelegate;
                // Adding the same delegate twice advises two separate sinks, and each needs its
                // own remove.
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void Dispose()
        {
            // Invokes Finalize on this instance through reflection, then suppresses the garbage
            // collector's own finalizer call.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        public void remove_OnCommand(DICommandEvents_OnCommandEventHandler TempDelegate)
        {
            lock (this)
            {
                // A null list means nothing has been added yet or the last sink was already
                // removed, so the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            FineReaderVisualComponents.DICommandEvents_SinkHelper helper = (FineReaderVisualComponents.DICommandEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares target and method, so each call removes
                            // only the first matching sink, and an unknown delegate changes
                            // nothing.
                            if ((helper.m_OnCommandDelegate != null) && helper.m_OnCommandDelegate.Equals(TempDelegate))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Count was read before RemoveAt, so count greater than 1 means
                                // other sinks remain and the shared connection point must stay
                                // open.
                                if (1 < count)
                                {
                                    break;
                                }
                                // This sink was the only one, so the connection point is released
                                // and both fields reset for the next Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
