/*
 * Sink object for ICommandEvents that passes each OnCommand call on to at most one delegate and
 * keeps the cookie that identifies it on its connection point.
 */
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents 
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICommandEvents_SinkHelper : ICommandEvents
    {
        public int m_dwCookie;
        public ICommandEvents_OnCommandEventHandler m_OnCommandDelegate;

        public void OnCommand(MenuItemEnum Cmd, ref bool Result)
        {
            // With no delegate assigned, Result keeps the caller's value; otherwise the out call
            // makes the delegate set it before the call returns.
            if (m_OnCommandDelegate != null) m_OnCommandDelegate(Cmd, out Result);
        }

        internal ICommandEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCommandDelegate = null;
        }
    }
}
