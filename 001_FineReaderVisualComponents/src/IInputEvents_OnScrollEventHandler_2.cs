/*
 * Identical in signature to IInputEvents_OnScrollEventHandler, but a distinct delegate type not
 * assignable to or from it.
 */
namespace FineReaderVisualComponents
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;

    [ComVisible(false)]
    public delegate void IInputEvents_OnScrollEventHandler_2([In] int HorzScrollBarCode, [In] int VertScrollBarCode, [In] int Position, [In] int Count, out bool Cancel);
}
