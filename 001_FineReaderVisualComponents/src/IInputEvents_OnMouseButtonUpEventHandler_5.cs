/*
 * Another delegate type with the IInputEvents.OnMouseButtonUp signature; identical signatures do
 * not make delegates assignable.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnMouseButtonUpEventHandler_5([In] MouseButtonEnum MouseButton, [In] int Flags, [In] int X, [In] int Y);
}
