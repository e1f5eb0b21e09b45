/*
 * Handler type reporting a locked state as a single bool; it has no out parameter, so nothing
 * flows back.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnLockedEventHandler([In] bool Value);
}
