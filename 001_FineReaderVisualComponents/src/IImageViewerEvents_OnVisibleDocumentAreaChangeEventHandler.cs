/*
 * Handler type that receives the new visible document area as an FRRectangle marshaled as a COM
 * interface, returning nothing.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnVisibleDocumentAreaChangeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] FRRectangle Value);
}
