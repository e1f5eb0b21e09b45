/*
 * Handler type for a scale change carrying the ScaleValue int and an out Cancel flag the handler
 * must assign.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnScaleEventHandler([In] int ScaleValue, out bool Cancel);
}
