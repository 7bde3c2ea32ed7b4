/*
 * Converts the HitHandlePointEvent delegate between its managed form and a Windows Runtime
 * interface pointer. Outbound, a managed delegate is wrapped in a marshaler keyed to this
 * delegate's IID; inbound, a native pointer becomes a managed delegate whose calls reach native
 * code through NativeDelegateWrapper. This class declares no unmanaged entry point of its own, so
 * it offers only conversion and lifetime helpers.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("E53FB9D2-F017-3CFF-92A3-51FAD22D48F2")]
    public static partial class HitHandlePointEvent
    {
        /// <summary>
        /// As a static readonly field, this can only be assigned during type initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// Null gives null; any other delegate is wrapped under the HitHandlePointEvent IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HitHandlePointEvent managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HitHandlePointEvent, true);
        
        /// <summary>
        /// With no null check here, a null delegate goes straight to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HitHandlePointEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HitHandlePointEvent, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HitHandlePointEvent>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HitHandlePointEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HitHandlePointEvent>(nativeDelegate);
        
        /// <summary>
        /// The delegate returned here is bound to NativeDelegateWrapper.Invoke over an object
        /// reference for this IID, so each call goes to the native object.
        /// </summary>
        public static global::gemini_uwp_bridge.HitHandlePointEvent CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HitHandlePointEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HitHandlePointEvent)).Invoke);
        
        /// <summary>
        /// Detach hands ownership of the pointer to the caller, who must free it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HitHandlePointEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HitHandlePointEvent>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HitHandlePointEvent>.DisposeAbi(abi);
    }
}
