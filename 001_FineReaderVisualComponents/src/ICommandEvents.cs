/*
 * Declares a vtable-based callback whose OnCommand receives a MenuItemEnum and an in/out Cancel
 * flag, plus a managed delegate that declares Cancel as out.
 */
namespace FineReaderVisualComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine = global::FREngine;

    /// <summary>
    ///Interface ICommandEvents ///. </summary>
    [ComImport()]
    [Guid("DF9C08C1-AFE7-4E1D-85E4-72F50FB08779")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandEvents {
        /// <summary>
        /// Because the interface is IUnknown-based, calls bind by vtable slot, so no DispId is
        /// declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCommand(
            [In()] MenuItemEnum MenuItem, 
            [In(), Out()] ref bool Cancel);
    }

    [ComVisible(false)]
    public delegate void ICommandEvents_OnCommandEventHandler(
            [In()] MenuItemEnum MenuItem, 
            out bool Cancel);
}
