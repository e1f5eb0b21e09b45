/*
 * Declares a dual, non-extensible COM interface for a collection of SpellReplacement items, with
 * insert-at-index, append, remove-by-index, clear and copy-from-collection members.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    /// <summary>
    /// FNonExtensible means no members can be added to the dispatch interface at run time; FDual
    /// exposes both vtable and IDispatch binding.
    /// </summary>
    [ComImport]
    [Guid("E216876C-A548-4E38-A8F4-35C5A80F37B7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISpellReplacementCollection
    {
        /// <summary>
        /// Takes the value first and the index second; both are passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Insert([In] [MarshalAs(UnmanagedType.Interface)] SpellReplacement Value, [In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] SpellReplacement Value);

        /// <summary>
        /// Removes by position rather than by value, so callers need the item's index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void RemoveAll();

        /// <summary>
        /// Source is another SpellReplacementCollection passed as a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void CopyFrom([In] [MarshalAs(UnmanagedType.Interface)] SpellReplacementCollection From);
    }
}
