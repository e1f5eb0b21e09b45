using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{
	/// Class FineReaderVisualComponents.SpellWordCollectionClass
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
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
}
