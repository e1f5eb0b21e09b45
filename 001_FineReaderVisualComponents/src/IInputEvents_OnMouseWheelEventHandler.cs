/*
 * Handler type matching IInputEvents.OnMouseWheel, taking Flags, ZDelta, X and Y in that order.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnMouseWheelEventHandler([In] int Flags, [In] int ZDelta, [In] int X, [In] int Y);
}
