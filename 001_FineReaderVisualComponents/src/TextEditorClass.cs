using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{
	/// Class FineReaderVisualComponents.TextEditorClass
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("FineReaderVisualComponents.DITextEditorEvents\0FineReaderVisualComponents.ITextEditorEvents\0\0")]
	[Guid("A7553EBB-4743-46E6-9FD3-9B419E8CD3E3")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class TextEditorClass : ITextEditor, TextEditor, DITextEditorEvents_Event
	{
		/// Method ShowBlock
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		extern public virtual void ShowBlock([In] int blockIndex, [In] int CellIndex);

		/// Method SetSelection
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		extern public virtual void SetSelection([In] [MarshalAs(UnmanagedType.Interface)] EditorPosition From, [In] [MarshalAs(UnmanagedType.Interface)] EditorPosition To);

		/// Method GetSelection
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		extern public virtual void GetSelection([Out] [MarshalAs(UnmanagedType.Interface)] out EditorPosition From, [Out] [MarshalAs(UnmanagedType.Interface)] out EditorPosition To);

		/// Method ShowDocumentArea
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		extern public virtual void ShowDocumentArea([In] [MarshalAs(UnmanagedType.Interface)] FREngine.FRRectangle Value);

		/// Method CenterOnDocumentPoint
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		extern public virtual void CenterOnDocumentPoint([In] int X, [In] int Y);

		/// Method ScreenToDocument
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		extern public virtual void ScreenToDocument([In] int ScreenX, [In] int ScreenY, [Out] out int DocumentX, [Out] out int DocumentY);

		/// Method DocumentToScreen
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		extern public virtual void DocumentToScreen([In] int DocumentX, [In] int DocumentY, [Out] out int ScreenX, [Out] out int ScreenY);

		/// Method Print
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		extern public virtual void Print();

		/// Method ActivateOn
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		extern public virtual void ActivateOn([In] int blockIndex, [In] int X, [In] int Y);
	}
}
