/*
 * The component calls this sink through DIComponentSynchronizerEvents once its provider has
 * advised it. Each instance carries one handler, plus the cookie the provider uses to unadvise it.
 * Calls that arrive while no handler is set are dropped.
 */
#pragma warning disable 1591

namespace FineReaderVisualComponents
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DIComponentSynchronizerEvents_SinkHelper : DIComponentSynchronizerEvents
    {
        public DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler m_OnSynchronizationOverDelegate;
        /// <summary>
        /// The cookie from IConnectionPoint.Advise. It is 0 until the provider stores it.
        /// </summary>
        public int m_dwCookie;
        public void OnSynchronizationOver(SynchronizationOperationEnum a_OperationType)
        {
            if (m_OnSynchronizationOverDelegate != null)
            {
                m_OnSynchronizationOverDelegate(a_OperationType);
            }
        }
        internal DIComponentSynchronizerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnSynchronizationOverDelegate = null;
        }
    }
}
#pragma warning restore 1591
