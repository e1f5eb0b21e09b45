/*
 * Handler type matching IInputEvents.OnMouseDoubleClick, taking Flags, X and Y and returning
 * nothing.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnMouseDoubleClickEventHandler([In] int Flags, [In] int X, [In] int Y);
}
