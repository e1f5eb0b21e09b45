/*
 * Another delegate type with the IInputEvents.OnChar signature; identical signatures do not make
 * delegate types assignable to each other.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnCharEventHandler_5([In] int Character, [In] int Count, [In] int Flags, out bool Cancel);
}
