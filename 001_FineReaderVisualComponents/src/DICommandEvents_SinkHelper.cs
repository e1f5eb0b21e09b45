/*
 * Receives the component's OnCommand calls through DICommandEvents and forwards each one to a
 * single handler. It keeps the cookie its provider needs to unadvise it.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DICommandEvents_SinkHelper : DICommandEvents
    {
        public DICommandEvents_OnCommandEventHandler m_OnCommandDelegate;
        public int m_dwCookie;

        internal DICommandEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCommandDelegate = null;
        }

        public void OnCommand(MenuItemEnum MenuItem, ref bool Checked)
        {
            if (this.m_OnCommandDelegate != null)
            {
                // If no handler is set, Checked keeps the value the caller passed. If a handler is
                // set, it must assign Checked.
                this.m_OnCommandDelegate(MenuItem, out Checked);
            }
        }
    }
}
