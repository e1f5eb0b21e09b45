/*
 * Progress handler receiving a Percentage int and an out Cancel flag that every handler must
 * assign.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnProgressEventHandler([In] int Percentage, out bool Cancel);
}
