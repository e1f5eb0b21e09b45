/*
 * Handler type for adding a block of a BlockTypeEnum type over an FRRectangle; the handler must
 * assign the out Cancel flag.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnToolAddBlockEventHandler([In] BlockTypeEnum type, [In] [MarshalAs(UnmanagedType.Interface)] FRRectangle Rectangle, out bool Cancel);
}
