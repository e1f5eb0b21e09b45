// Declarations of the Toolbar component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// CoClass lets new Toolbar() create a ToolbarClass; this interface declares no events.
    /// </summary>
    [CoClass(typeof(ToolbarClass))]
    public interface Toolbar : IToolbar
    {
    }

    /// <summary>
    /// Item and RemoveAt address entries by position, but Remove addresses them by MenuItemEnum
    /// command; DispIds 4 to 7 match ToolbarClass.
    /// </summary>
    public interface IToolbar
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        MenuItemEnum Item([In] int Index);
        /// <summary>
        /// Index is optional, and -1 is passed when a caller omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Insert([In] MenuItemEnum CommandId, [In] [Optional] [DefaultParameterValue(-1)] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Remove([In] MenuItemEnum CommandId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void RemoveAt([In] int Index);
    }
}
