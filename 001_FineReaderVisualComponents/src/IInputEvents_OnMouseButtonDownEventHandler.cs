/*
 * Handler type matching IInputEvents.OnMouseButtonDown: a MouseButtonEnum button, Flags, then X
 * and Y; nothing is returned.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnMouseButtonDownEventHandler([In] MouseButtonEnum MouseButton, [In] int Flags, [In] int X, [In] int Y);
}
