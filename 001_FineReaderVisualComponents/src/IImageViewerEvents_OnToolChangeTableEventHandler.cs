/*
 * Handler type for a table-separator change, carrying block index, Position, whether the separator
 * is vertical and whether it is deleted, plus out Cancel.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnToolChangeTableEventHandler([In] int blockIndex, [In] int Position, [In] bool IsVerticalSeparator, [In] bool DeleteSeparator, out bool Cancel);
}
