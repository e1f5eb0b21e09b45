/*
 * Handler type matching IInputEvents.OnKeyDown: KeyCode, Count and Flags in, plus an out Cancel
 * flag the handler must set.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnKeyDownEventHandler([In] int KeyCode, [In] int Count, [In] int Flags, out bool Cancel);
}
