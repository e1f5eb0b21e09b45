/*
 * Declares an input-callback interface bound by its GUID to a COM interface; the key, character
 * and scroll callbacks return an out Cancel flag, while the mouse callbacks take Flags and X and Y
 * coordinates and return nothing.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    /// <summary>
    /// InterfaceIsIUnknown makes calls go through vtable slots in declaration order, so reordering,
    /// adding or removing members here breaks the binding.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("91F030BC-1102-4DE8-8EDD-A6CDC8FFC87C")]
    public interface IInputEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In] int KeyCode, [In] int Count, [In] int Flags, out bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyUp([In] int KeyCode, [In] int Count, [In] int Flags, out bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChar([In] int Character, [In] int Count, [In] int Flags, out bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseButtonDown([In] MouseButtonEnum MouseButton, [In] int Flags, [In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseButtonUp([In] MouseButtonEnum MouseButton, [In] int Flags, [In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseDoubleClick([In] int Flags, [In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseMove([In] int Flags, [In] int X, [In] int Y);

        /// <summary>
        /// ZDelta sits between Flags and the coordinates, unlike the other mouse callbacks;
        /// parameter order must match the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseWheel([In] int Flags, [In] int ZDelta, [In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnScroll([In] int HorzScrollBarCode, [In] int VertScrollBarCode, [In] int Position, [In] int Count, out bool Cancel);
    }
}
