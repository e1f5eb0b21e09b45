/*
 * Handler type matching IInputEvents.OnChar: Character, Count and Flags in, plus an out Cancel
 * flag the handler must assign.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComVisible(false)]
    public delegate void IInputEvents_OnCharEventHandler([In] int Character, [In] int Count, [In] int Flags, out bool Cancel);
}
