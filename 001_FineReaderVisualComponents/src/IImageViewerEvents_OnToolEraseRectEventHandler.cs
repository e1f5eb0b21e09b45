/*
 * Handler type for erasing a rectangle on the page at PageIndex; the FRRectangle arrives as a COM
 * interface and Cancel must be assigned.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnToolEraseRectEventHandler([In] [MarshalAs(UnmanagedType.Interface)] FRRectangle Rect, [In] int PageIndex, out bool Cancel);
}
