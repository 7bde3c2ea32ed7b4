/*
 * Converts the gemini_uwp_bridge.AnchorHandlePointEvent delegate to and from its WinRT ABI form,
 * with every conversion keyed to the same interface GUID. Outgoing delegates go through
 * CreateMarshaler or CreateMarshaler2, whose reference GetAbi reads and DisposeMarshaler releases.
 * Incoming native pointers become delegates through FromAbi or CreateRcw.
 */
using System;
using global::System;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("72C5AE80-E203-3A01-8DE8-4EB9ED1F33F8")]
    public static partial class AnchorHandlePointEvent
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        
        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler, so callers must accept
        /// null back.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnchorHandlePointEvent managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((Delegate)(object)managedDelegate, global::System.Guid.Parse("72C5AE80-E203-3A01-8DE8-4EB9ED1F33F8"), true) : null;
        
        /// <summary>
        /// Unlike CreateMarshaler, this passes the delegate on without a null check and returns a
        /// value holder that the caller must detach or dispose.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnchorHandlePointEvent managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2((Delegate)(object)managedDelegate, global::System.Guid.Parse("72C5AE80-E203-3A01-8DE8-4EB9ED1F33F8"), true);
        
        public static nint GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnchorHandlePointEvent>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.AnchorHandlePointEvent FromAbi(nint nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AnchorHandlePointEvent>(nativeDelegate);

        public static global::gemini_uwp_bridge.AnchorHandlePointEvent CreateRcw(nint ptr)
        {
            // The returned delegate is bound to the wrapper's Invoke, so calling it forwards to
            // the native object behind ptr, obtained for this GUID.
            return new global::gemini_uwp_bridge.AnchorHandlePointEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("72C5AE80-E203-3A01-8DE8-4EB9ED1F33F8"))).Invoke);
        }

        /// <summary>
        /// Detach takes the pointer out of the holder, so the caller owns it and must release it
        /// later through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.AnchorHandlePointEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnchorHandlePointEvent>.DisposeMarshaler(value);
        
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnchorHandlePointEvent>.DisposeAbi(abi);
        
    }
}
