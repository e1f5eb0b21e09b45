using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{
	/// Class FineReaderVisualComponents.ZoomViewerClass
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("FineReaderVisualComponents.DIZoomViewerEvents\0FineReaderVisualComponents.IZoomViewerEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B7B8B5FB-6970-4509-84D9-4513620B3599")]
	public partial class ZoomViewerClass : IZoomViewer, ZoomViewer, DIZoomViewerEvents_Event
	{
		/// Method ShowDocumentArea
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		extern public virtual void ShowDocumentArea([In] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Value);

		/// Method CenterOnDocumentPoint
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		extern public virtual void CenterOnDocumentPoint([In] int X, [In] int Y);

		/// Method ScreenToDocument
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		extern public virtual void ScreenToDocument([In] int ScreenX, [In] int ScreenY, [Out] out int DocumentX, [Out] out int DocumentY);

		/// Method DocumentToScreen
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		extern public virtual void DocumentToScreen([In] int DocumentX, [In] int DocumentY, [Out] out int ScreenX, [Out] out int ScreenY);

		/// Method GetSelectedBlocksIndices
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual FREngine.LongsCollection GetSelectedBlocksIndices();

		/// Method SetSelectedBlocksIndices
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		extern public virtual void SetSelectedBlocksIndices([In] [MarshalAs(UnmanagedType.Interface)] FREngine.LongsCollection indices);

		/// Method GetSelectedCells
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual FREngine.FRRectangle GetSelectedCells([In] int blockIndex);

		/// Method SetSelectedCells
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		extern public virtual void SetSelectedCells([In] int blockIndex, [In] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle selectedCells);
	}
}
