/*
 * Declares a dual COM interface for enabling, disabling, running, registering and unregistering
 * commands identified by MenuItemEnum. As a dual interface, it can be called through its vtable or
 * through IDispatch, where DispIds 3 to 7 select the method.
 */
namespace FineReaderVisualComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FREngine = global::FREngine;

    /// <summary>
    ///Interface ICommands ///. </summary>
    [ComImport()]
    [Guid("019F340E-F9D8-4743-8CD2-59CAB63BD925")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICommands {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void EnableCommand(
            [In()] MenuItemEnum Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void DisableCommand(
            [In()] MenuItemEnum Value);
        
        /// <summary>
        /// DoSynchronously has no [In] attribute, but as a by-value bool it still marshals inward
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void DoCommand(
            [In()] MenuItemEnum Value, 
            bool DoSynchronously);
        
        /// <summary>
        /// CommandText and IconPath are marshaled as BSTRs, so each managed string is copied into a
        /// COM-allocated string for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void RegisterUserCommand(
            [In()] MenuItemEnum CommandId, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string CommandText, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string IconPath);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void UnregisterUserCommand(
            [In()] MenuItemEnum CommandId);
    }
}
