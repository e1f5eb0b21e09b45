/*
 * Lets managed code subscribe to OnClick on a COM object through its connection point, with one
 * advised IDocumentIndexerEvents_SinkHelper for each added handler. The connection point is looked
 * up lazily on the first add_OnClick. When remove_OnClick takes away the last sink, the connection
 * point is released and the list cleared, so a later add looks the connection point up again. Both
 * methods lock on the provider, which keeps the list, the connection point and the stored cookies
 * consistent with each other.
 */
#pragma warning disable 1591

namespace FineReaderVisualComponents
{
    internal sealed partial class IDocumentIndexerEvents_EventProvider : IDocumentIndexerEvents_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The sixteen bytes form the IID of the connection point to look up.
            System.Guid tmpIID = new System.Guid(new byte[16] {180, 251, 27, 54, 82, 236, 94, 65, 148, 147, 15, 186, 40, 215, 31, 129});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnClick(IDocumentIndexerEvents_OnClickEventHandler handler)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IDocumentIndexerEvents_SinkHelper tmpSinkHelper = new IDocumentIndexerEvents_SinkHelper();
                int tmpCookie = 0;
                // If Advise throws, the list is left unchanged; the delegate and cookie are stored
                // only after it succeeds.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose delegate equals handler, so a handler added twice
        /// needs two removes.
        /// </summary>
        public void remove_OnClick(IDocumentIndexerEvents_OnClickEventHandler handler)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    // The loop breaks right after RemoveAt, so the shifted indices of later items
                    // are never read.
                    for (
                    ; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)
                    )
                    {
                        IDocumentIndexerEvents_SinkHelper tmpSink = ((IDocumentIndexerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnClickDelegate != null) 
                                    && tmpSink.m_OnClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // tmpCount is the size before removal, so 1 means the sink just
                            // removed was the last one.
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
        
        public IDocumentIndexerEvents_EventProvider(object container) : 
                base()
        {
            // Only stores the container; no connection is made until a handler is added.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize on this object through reflection, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
