/*
 * Handler type reporting the selected BoxEditorToolEnum tool; it has no out parameter, so nothing
 * flows back.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IImageViewerEvents_OnSelectToolEventHandler([In] BoxEditorToolEnum SelectedTool);
}
