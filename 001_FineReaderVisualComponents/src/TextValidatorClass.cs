using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{
	/// Class FineReaderVisualComponents.TextValidatorClass
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("FineReaderVisualComponents.DITextValidatorEvents\0FineReaderVisualComponents.ITextValidatorEvents\0\0")]
	[Guid("69AD2BE9-FB79-4364-BFDC-06B562C2AEED")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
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
}
