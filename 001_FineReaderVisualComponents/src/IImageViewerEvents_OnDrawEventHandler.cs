/*
 * Handler type for a draw event; the DCHandle value arrives as a 32-bit int and nothing is
 * returned.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnDrawEventHandler([In] int DCHandle);
}
