/*
 * Declares a dual COM interface, callable through its vtable or late-bound through IDispatch,
 * whose one member CopyFrom takes a SpellWord.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComImport]
    [Guid("44E8BCDE-5CC6-4957-8BDF-756E3395D39D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISpellWord
    {
        /// <summary>
        /// DispId 4 must match the type library so late-bound calls reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void CopyFrom([In] [MarshalAs(UnmanagedType.Interface)] SpellWord Source);
    }
}
