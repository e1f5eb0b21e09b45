/*
 * Handler type for a split-images event with page indices and a RegionsCollection, both marshaled
 * as COM interfaces, plus an out Cancel flag.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnSplitImagesEventHandler([In] [MarshalAs(UnmanagedType.Interface)] LongsCollection PageIndices, [In] [MarshalAs(UnmanagedType.Interface)] RegionsCollection Regions, out bool Cancel);
}
