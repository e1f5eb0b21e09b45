/*
 * Receives the component's OnClick calls through DIDocumentIndexerEvents and forwards each string
 * to a single handler. It holds the cookie that identifies its advise.
 */
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DIDocumentIndexerEvents_SinkHelper : DIDocumentIndexerEvents
    {
        public DIDocumentIndexerEvents_OnClickEventHandler m_OnClickDelegate;
        public int m_dwCookie;

        public void OnClick(string @__MIDL_0011)
        {
            // The field is read once into a local, so clearing it between the check and the call
            // cannot lead to invoking null.
            DIDocumentIndexerEvents_OnClickEventHandler handler = m_OnClickDelegate;

            if (handler != null)
            {
                handler(@__MIDL_0011);
            }
        }
        internal DIDocumentIndexerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnClickDelegate = null;
        }
    }
}
