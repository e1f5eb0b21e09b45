/*
 * Same signature as IInputEvents_OnMouseDoubleClickEventHandler yet a separate,
 * non-interchangeable delegate type.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnMouseDoubleClickEventHandler_3([In] int Flags, [In] int X, [In] int Y);
}
