// Declarations of the ComponentSynchronizer component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// A COM dispatch interface that a sink helper implements. Once the sink is advised, the
    /// component calls OnSynchronizationOver on it through the connection point.
    /// </summary>
    [ComImport]
    [Guid("A16A3465-B4BB-4EF1-8A78-765B9A6C5278")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIComponentSynchronizerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSynchronizationOver(SynchronizationOperationEnum a_OperationType);
    }

    /// <summary>
    /// The handler a subscriber attaches. The sink helper forwards the operation type to it
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler(SynchronizationOperationEnum a_OperationType);

    /// <summary>
    /// Names the provider class whose add_ and remove_ methods back the event declared below.
    /// </summary>
    [ComEventInterface(typeof(DIComponentSynchronizerEvents), typeof(DIComponentSynchronizerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DIComponentSynchronizerEvents_Event
    {
        event DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler OnSynchronizationOver;
    }

    /// <summary>
    /// Gives IComponentSynchronizerEvents the same pairing, with its own provider class.
    /// </summary>
    [ComEventInterface(typeof(IComponentSynchronizerEvents), typeof(IComponentSynchronizerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IComponentSynchronizerEvents_Event
    {
        event IComponentSynchronizerEvents_OnSynchronizationOverEventHandler OnSynchronizationOver;
    }
}
