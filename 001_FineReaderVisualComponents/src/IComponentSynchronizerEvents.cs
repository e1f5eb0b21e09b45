/*
 * Declares a vtable-based callback reporting that a synchronization operation, named by
 * SynchronizationOperationEnum, is over, with no Cancel flag, plus a matching managed delegate.
 */
namespace FineReaderVisualComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine = global::FREngine;

    /// <summary>
    ///Interface IComponentSynchronizerEvents ///. </summary>
    [ComImport()]
    [Guid("040F9167-54B9-4700-83B2-552A3A1D6635")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComponentSynchronizerEvents {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSynchronizationOver(
            SynchronizationOperationEnum Operation);
    }

    [ComVisible(false)]
    public delegate void IComponentSynchronizerEvents_OnSynchronizationOverEventHandler(
            SynchronizationOperationEnum Operation);
}
