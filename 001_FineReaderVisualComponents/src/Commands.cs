// Declarations of the Commands component that no other file holds.
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine;

    /// <summary>
    /// A COM dispatch interface whose single call the runtime carries out. A sink helper implements
    /// it so the component can call OnCommand on it through a connection point.
    /// </summary>
    [ComImport]
    [Guid("93F7A017-7DF6-4169-9720-3B3B5EF95F39")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DICommandEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCommand(MenuItemEnum MenuItem, ref bool Checked);
    }

    /// <summary>
    /// The interface passes Checked as ref, but this handler type takes it as out. Every handler
    /// must therefore assign it, and the sink helper hands the caller's variable straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void DICommandEvents_OnCommandEventHandler(MenuItemEnum MenuItem, out bool Checked);

    /// <summary>
    /// Pairs the managed event with the provider class whose add_ and remove_ methods connect it to
    /// the component.
    /// </summary>
    [ComEventInterface(typeof(DICommandEvents), typeof(DICommandEvents_EventProvider))]
    [ComVisible(false)]
    public interface DICommandEvents_Event
    {
        event DICommandEvents_OnCommandEventHandler OnCommand;
    }

    /// <summary>
    /// Gives ICommandEvents the same pairing, with its own provider class.
    /// </summary>
    [ComEventInterface(typeof(ICommandEvents), typeof(ICommandEvents_EventProvider))]
    [ComVisible(false)]
    public interface ICommandEvents_Event
    {
        event ICommandEvents_OnCommandEventHandler OnCommand;
    }
}
