/*
 * Connects managed OnSynchronizationOver handlers to the component's COM connection point. The
 * constructor only keeps the container. The first add_ call runs Init to look up the point and
 * start the sink list, and each add_ advises one new sink helper that carries one handler. remove_
 * unadvises the first matching sink, and removing the last sink releases the point, so a later
 * add_ reconnects. Dispose runs the finalizer's teardown at once, and every path that touches the
 * shared fields locks this.
 */
#pragma warning disable 1591

namespace FineReaderVisualComponents
{
    
    internal sealed partial class DIComponentSynchronizerEvents_EventProvider : DIComponentSynchronizerEvents_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The IID handed to FindConnectionPoint, given as its raw bytes.
            System.Guid tmpIID = new System.Guid(new byte[16] {101, 52, 106, 161, 187, 180, 241, 78, 138, 120, 118, 91, 154, 108, 82, 120});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnSynchronizationOver(DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler handler)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DIComponentSynchronizerEvents_SinkHelper tmpSinkHelper = new DIComponentSynchronizerEvents_SinkHelper();
                int tmpCookie = 0;
                // The sink is advised before its delegate is set. An event that arrives in between
                // finds a null delegate, and the sink's null check drops it.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSynchronizationOverDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        public void remove_OnSynchronizationOver(DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler handler)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // count is read before RemoveAt, and the loop breaks right after the removal,
                    // so the stale count is never used to index. With two sinks, removing one sees
                    // count 2 and keeps the point. Removing the other then sees count 1 and
                    // releases it.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)
                    )
                    {
                        DIComponentSynchronizerEvents_SinkHelper tmpSink = ((DIComponentSynchronizerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Only the first equal handler is removed. A handler added twice has two
                        // sinks and needs two removes.
                        if (((tmpSink.m_OnSynchronizationOverDelegate != null) 
                                    && tmpSink.m_OnSynchronizationOverDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((tmpCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public DIComponentSynchronizerEvents_EventProvider(object container) : 
                base()
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Invoking object.Finalize through reflection dispatches virtually to this class's
            // finalizer, which unadvises every remaining sink. SuppressFinalize then keeps the GC
            // from running that teardown a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
