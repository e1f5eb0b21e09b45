/*
 * Declares a dual, non-extensible COM interface for a collection of SpellWord items, using the
 * same member layout and DispIds 3 to 7 as ISpellReplacementCollection.
 */
namespace FineReaderVisualComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("B4A9B92A-7C05-4951-8D5D-226D118A15BC")]
    public interface ISpellWordCollection
    {
        /// <summary>
        /// Value comes first and the index second, matching the order of
        /// ISpellReplacementCollection.Insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Insert([In] [MarshalAs(UnmanagedType.Interface)] SpellWord Value, [In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] SpellWord Value);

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
        /// Source is another SpellWordCollection passed as a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void CopyFrom([In] [MarshalAs(UnmanagedType.Interface)] SpellWordCollection From);
    }
}
