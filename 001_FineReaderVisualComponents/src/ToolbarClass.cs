/*
 * COM class behind the Toolbar interface, with no event sources. Its four extern methods carry
 * DispIds 4 to 7 like IToolbar, so late-bound calls and interface calls reach the same members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FineReaderVisualComponents
{
	/// Class FineReaderVisualComponents.ToolbarClass
	[ComImport]
	[Guid("7842B1BE-629E-4316-9FA0-AA9120916CDD")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ToolbarClass : IToolbar, Toolbar
	{
		/// <summary>
		/// Item maps a position to its MenuItemEnum command.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		extern public virtual MenuItemEnum Item([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		extern public virtual void Insert([In] MenuItemEnum CommandId, [In] [Optional] [DefaultParameterValue(-1)] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		extern public virtual void Remove([In] MenuItemEnum CommandId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		extern public virtual void RemoveAt([In] int Index);
	}
}
