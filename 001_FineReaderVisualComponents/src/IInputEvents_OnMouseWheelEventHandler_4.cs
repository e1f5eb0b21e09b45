/*
 * Shares the IInputEvents.OnMouseWheel signature with its siblings, but as its own delegate type
 * is not interchangeable.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnMouseWheelEventHandler_4([In] int Flags, [In] int ZDelta, [In] int X, [In] int Y);
}
