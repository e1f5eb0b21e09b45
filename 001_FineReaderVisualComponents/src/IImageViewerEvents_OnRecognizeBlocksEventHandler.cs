/*
 * Handler type for recognizing blocks given as a LongsCollection of indices, marshaled as a COM
 * interface, with an out Cancel flag.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnRecognizeBlocksEventHandler([In] [MarshalAs(UnmanagedType.Interface)] LongsCollection BlocksIndices, out bool Cancel);
}
