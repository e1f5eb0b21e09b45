/*
 * Handler type for table-cell selection, given a block index and the selected FRRectangle
 * marshaled as a COM interface; nothing is returned.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using FREngine;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnTableCellsSelectedEventHandler([In] int blockIndex, [In] [MarshalAs(UnmanagedType.Interface)] FRRectangle Rectangle);
}
