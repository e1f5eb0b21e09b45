using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{

	/// Class FineReaderVisualComponents.SpellWordCollectionClass
	[ComImport]
	[TypeLibType(((short)2))]
	[ClassInterface(((short)0))]
	[Guid("CA112451-08DE-44B6-9140-AADC14836646")]
	public class SpellWordCollectionClass : ISpellWordCollection, SpellWordCollection
	{
		/// Method Insert
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		extern public virtual void Insert([In] [MarshalAs(UnmanagedType.Interface)] SpellWord Value, [In] int Index);

		/// Method Add
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		extern public virtual void Add([In] [MarshalAs(UnmanagedType.Interface)] SpellWord Value);

		/// Method Remove
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		extern public virtual void Remove([In] int Index);

		/// Method RemoveAll
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		extern public virtual void RemoveAll();

		/// Method CopyFrom
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		extern public virtual void CopyFrom([In] [MarshalAs(UnmanagedType.Interface)] SpellWordCollection From);
	}

	/// Enum FineReaderVisualComponents.SynchronizationOperationEnum
	public enum SynchronizationOperationEnum
	{
		/// <summary>
		/// Zero is also the default value of this enum, so an uninitialized operation reads as
		/// SOP_PageChanged.
		/// </summary>
		SOP_PageChanged = 0,
		/// <summary>
		/// The integer is passed through COM unchanged. Keep it at 1 so both sides agree on the
		/// operation.
		/// </summary>
		SOP_FocusChanged = 1
	}

	/// Class FineReaderVisualComponents.TextEditorClass
	[ComImport]
	[ClassInterface(((short)0))]
	[ComSourceInterfaces("FineReaderVisualComponents.DITextEditorEvents\0FineReaderVisualComponents.ITextEditorEvents\0\0")]
	[Guid("A7553EBB-4743-46E6-9FD3-9B419E8CD3E3")]
	[TypeLibType(((short)2))]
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

	/// Class FineReaderVisualComponents.TextEditorFlags
	public abstract class TextEditorFlags
	{
		/// <summary>
		/// These are single-bit values held as plain int constants rather than an enum, so they
		/// combine with bitwise OR. For example, TE_IgnoreRunningTitles | TE_ShowPictures gives
		/// 0x3. Any new flag must take an unused bit, 0x8 or higher, or it will overlap an existing
		/// one.
		/// </summary>
		public const int TE_IgnoreRunningTitles = 0x1;
		/// <summary>
		/// Bit 0x2. Test it with (flags &amp; TE_ShowPictures) != 0, not with equality, because
		/// other bits may also be set.
		/// </summary>
		public const int TE_ShowPictures = 0x2;
		/// <summary>
		/// Bit 0x4. It is independent of the other two flags, so any subset of the three is a valid
		/// combination.
		/// </summary>
		public const int TE_KeepTextAndBackgroundColor = 0x4;
	}

	/// Enum FineReaderVisualComponents.TextEditorModeEnum
	public enum TextEditorModeEnum
	{
		/// <summary>
		/// These numbers cross the COM boundary as raw integers. Renumbering or reordering members
		/// would change which mode the component receives.
		/// </summary>
		TEM_FormatParagraphs = 0,
		TEM_PlainText = 1,
		TEM_ExactCopy = 2,
		TEM_EditableCopy = 3
	}

	/// Class FineReaderVisualComponents.TextValidatorClass
	[ComImport]
	[ClassInterface(((short)0))]
	[ComSourceInterfaces("FineReaderVisualComponents.DITextValidatorEvents\0FineReaderVisualComponents.ITextValidatorEvents\0\0")]
	[Guid("69AD2BE9-FB79-4364-BFDC-06B562C2AEED")]
	[TypeLibType(((short)2))]
	public partial class TextValidatorClass : ITextValidator, TextValidator, DITextValidatorEvents_Event
	{
		/// Method Spell
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		extern public virtual void Spell([In] [MarshalAs(UnmanagedType.Interface)] EditorPosition StartPosition);

		/// Method SpellBlock
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		extern public virtual void SpellBlock([In] int PageIndex, [In] int blockIndex);

		/// Method EndSpelling
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		extern public virtual void EndSpelling();
	}

	/// Enum FineReaderVisualComponents.TextValidatorCommandEnum
	public enum TextValidatorCommandEnum
	{
		/// <summary>
		/// Zero is also default(TextValidatorCommandEnum), so an unassigned field or a
		/// zero-initialized value reads as TVC_None.
		/// </summary>
		TVC_None = 0,
		/// <summary>
		/// The numeric values must stay as listed, because the validator compares the integers it
		/// receives and not the member names.
		/// </summary>
		TVC_Ignore = 1,
		TVC_IgnoreAll = 2,
		/// <summary>
		/// Replace and ReplaceAll sit next to Ignore and IgnoreAll as single-occurrence and
		/// all-occurrence pairs. Keep each pair's values unchanged.
		/// </summary>
		TVC_Replace = 3,
		TVC_ReplaceAll = 4,
		/// <summary>
		/// This is the highest value in use. New commands belong after it rather than between
		/// existing members.
		/// </summary>
		TVC_Add = 5
	}

	/// Class FineReaderVisualComponents.ToolbarClass
	[ComImport]
	[Guid("7842B1BE-629E-4316-9FA0-AA9120916CDD")]
	[ClassInterface(((short)0))]
	public class ToolbarClass : IToolbar, Toolbar
	{
		/// <summary>
		/// Maps a toolbar position to the command placed there. It returns a MenuItemEnum rather
		/// than an item object, so the toolbar is read as an ordered list of command identifiers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		extern public virtual MenuItemEnum Item([In] int Index);

		/// <summary>
		/// When the caller omits Index, -1 is marshalled as the argument; what the component does
		/// with -1 is decided on its side, so pass an explicit position when placement matters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		extern public virtual void Insert([In] MenuItemEnum CommandId, [In] [Optional] [DefaultParameterValue(-1)] int Index);

		/// <summary>
		/// This overload removes by command identifier, not by position. Use RemoveAt to drop the
		/// entry at a given index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		extern public virtual void Remove([In] MenuItemEnum CommandId);

		/// <summary>
		/// Takes a position in the toolbar, the same index space that Item reads from, unlike
		/// Remove, which matches a MenuItemEnum value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		extern public virtual void RemoveAt([In] int Index);
	}

	/// Class FineReaderVisualComponents.ZoomViewerClass
	[ComImport]
	[TypeLibType(((short)2))]
	[ComSourceInterfaces("FineReaderVisualComponents.DIZoomViewerEvents\0FineReaderVisualComponents.IZoomViewerEvents\0\0")]
	[ClassInterface(((short)0))]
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
