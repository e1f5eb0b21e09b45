/*
 * Handler type for a page-recognition event whose only parameter is the out Cancel flag the
 * handler must set.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnRecognizePageEventHandler(out bool Cancel);
}
