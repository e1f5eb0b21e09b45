/*
 * Handler type for an edit-images event, given page indices and a MenuItemEnum value; the handler
 * must assign Cancel before returning.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnEditImagesEventHandler([In] [MarshalAs(UnmanagedType.Interface)] LongsCollection PageIndices, [In] MenuItemEnum MenuItem, out bool Cancel);
}
