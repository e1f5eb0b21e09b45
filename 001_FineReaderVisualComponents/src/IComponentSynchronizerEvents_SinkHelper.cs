/*
 * Holds one COM event callback: a call to OnSynchronizationOver passes the operation value to the
 * stored delegate, and a call that arrives with no delegate set is dropped.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    


    /// <summary>
    ///    <para>Implements an event sink.</para>
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IComponentSynchronizerEvents_SinkHelper : IComponentSynchronizerEvents
    {
        public IComponentSynchronizerEvents_OnSynchronizationOverEventHandler m_OnSynchronizationOverDelegate = null;

        /// <summary>
        /// Starts at zero and holds whatever connection cookie a caller stores in it.
        /// </summary>
        public int m_dwCookie = 0;

        public void OnSynchronizationOver(SynchronizationOperationEnum Operation)
        {
            if (m_OnSynchronizationOverDelegate != null)
                m_OnSynchronizationOverDelegate(Operation);
        }

        internal IComponentSynchronizerEvents_SinkHelper()
        {
        }
    }
}
