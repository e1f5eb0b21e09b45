/*
 * Declares a dual COM interface, callable through its vtable or late-bound through IDispatch,
 * whose one member CopyFrom takes a SpellReplacement.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComImport]
    [Guid("929176EA-42B0-49D8-90BC-506AD8AAF228")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISpellReplacement
    {
        /// <summary>
        /// DispId 3 must match the type library so late-bound calls reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void CopyFrom([In] [MarshalAs(UnmanagedType.Interface)] SpellReplacement Source);
    }
}
