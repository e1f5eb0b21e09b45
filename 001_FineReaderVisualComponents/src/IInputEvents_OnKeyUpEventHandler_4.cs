/*
 * Shares the IInputEvents.OnKeyUp signature with its siblings, but as its own delegate type it is
 * not interchangeable with them.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnKeyUpEventHandler_4([In] int KeyCode, [In] int Count, [In] int Flags, out bool Cancel);
}
