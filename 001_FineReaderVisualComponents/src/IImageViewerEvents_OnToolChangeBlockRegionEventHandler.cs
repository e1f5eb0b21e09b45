/*
 * Handler type for changing block regions: the indices of blocks to change and the NewRegion, both
 * COM interfaces, plus an out Cancel flag the handler must set.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnToolChangeBlockRegionEventHandler([In] [MarshalAs(UnmanagedType.Interface)] LongsCollection BlocksToChange, [In] [MarshalAs(UnmanagedType.Interface)] Region NewRegion, out bool Cancel);
}
