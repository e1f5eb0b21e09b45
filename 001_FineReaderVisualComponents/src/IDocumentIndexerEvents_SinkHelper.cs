/*
 * Sink that receives OnClick calls on a connection point and passes the file name to at most one
 * delegate, holding the cookie its provider got from Advise.
 */
#pragma warning disable 1591

namespace FineReaderVisualComponents
{
    /// <summary>
    /// Hidden from type library browsers; ClassInterfaceType.None exposes only the implemented
    /// interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IDocumentIndexerEvents_SinkHelper : IDocumentIndexerEvents
    {
        
        public IDocumentIndexerEvents_OnClickEventHandler m_OnClickDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// With no delegate assigned, the call is ignored.
        /// </summary>
        public void OnClick(string fileName)
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate(fileName);
            }
        }
        
        internal IDocumentIndexerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClickDelegate = null;
        }
    }
}

#pragma warning restore 1591
