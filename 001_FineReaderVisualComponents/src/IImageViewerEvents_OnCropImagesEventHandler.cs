/*
 * Handler type for a crop-images event, receiving page indices and a rectangle as COM interfaces
 * and returning a Cancel flag through an out parameter.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnCropImagesEventHandler([In] [MarshalAs(UnmanagedType.Interface)] LongsCollection PageIndices, [In] [MarshalAs(UnmanagedType.Interface)] FRRectangle Rect, out bool Cancel);
}
