#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member, respectively
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ApplicationBridge
    {
        /// <summary>
        /// A null bridge yields a null reference instead of a marshaler, so callers must check
        /// before calling GetAbi.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ApplicationBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ApplicationBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, typeof(global::gemini_uwp_bridge.ApplicationBridge).GUID) : null;
        /// <summary>
        /// Unlike CreateMarshaler this has no null check here, so null handling rests on the
        /// library call.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ApplicationBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, typeof(global::gemini_uwp_bridge.ApplicationBridge).GUID);
        /// <summary>
        /// A null reference maps to a zero pointer, which the native side reads as a null object.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.ApplicationBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ApplicationBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands ownership of the reference to the caller, who must release it with
        /// DisposeAbi; a null bridge gives a zero pointer and nothing to release.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ApplicationBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2 so the array gets the same interface
        /// GUID as a single object.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ApplicationBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ApplicationBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ApplicationBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ApplicationBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ApplicationBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ApplicationBridge>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ApplicationBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ApplicationBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases the reference held by a marshaler from CreateMarshaler; call once per
        /// marshaler.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ApplicationBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ApplicationBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged; releasing it twice would drop a reference
        /// the native side still owns.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("4AD96F63-09BC-3F24-9AC4-8D8FF2274480")]
    public static unsafe partial class ArchivedViewAssetContextChangeHandler
    {
        /// <summary>
        /// Backing table of function pointers that native code calls when invoking the managed
        /// delegate; its address is published through AbiToProjectionVftablePtr.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Create a IObjectReference to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>IObjectReference to the delegate.</returns>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler).GUID) : null;
        /// <summary>
        /// Create a ObjectReferenceValue to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>ObjectReferenceValue to the delegate.</returns>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler).GUID);
        /// <summary>
        /// Get the ABI for the delegate from the IObjectReference.
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        /// <returns>ABI pointer for the delegate.</returns>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>.GetAbi(value);
        /// <summary>
        /// Get the projected delegate from the ABI.
        /// </summary>
        /// <param name="nativeDelegate">ABI of the delegate.</param>
        /// <returns>Projected delegate</returns>
        public static global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>(nativeDelegate);
        /// <summary>
        /// Wraps a native delegate pointer so managed code can call it; the object reference keeps
        /// the native delegate alive as long as the managed delegate exists.
        /// </summary>
        public static global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler).GUID)).Invoke);
        /// <summary>
        /// Get the ABI of the delegate
        /// </summary>
        /// <param name="managedDelegate">Delegate to get ABI of</param>
        /// <returns>The ABI of the delegate</returns>
        public static nint FromManaged(global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Dispose the delegate's marshaller
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Dispose the delegate's ABI
        /// </summary>
        /// <param name="abi">ABI to the delegate.</param>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>.DisposeAbi(abi);
        /// <summary>
        /// Stdcall matches the calling convention the native component uses for delegate Invoke
        /// slots; a mismatch would corrupt the stack on 32-bit targets.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, byte assetsReady)
        {
            // Exceptions must never cross the unmanaged boundary from an UnmanagedCallersOnly
            // method, so every failure is caught and turned into an HRESULT for the native caller.
            try
            {
                // The native caller passes the delegate's own COM pointer as thisPtr; FindObject
                // maps it back to the managed delegate that was marshaled out, so the managed
                // target is reached without a lookup table here.
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>(thisPtr);
                // The ABI carries the boolean as a byte; any nonzero value is treated as true, so
                // a caller passing 0xFF and one passing 1 both arrive as true.
                __this.Invoke(ArchivedViewBridge.FromAbi(sender), assetsReady != 0);

                // Zero is S_OK; the native side treats any other value as a failure.
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is computed so the native caller can
                // retrieve the message and details along with the failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("81CA6108-1689-3CC6-AD4F-FBCD0184CD1B")]
    public static unsafe partial class ArchivedViewAttachAssetFolderEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Create a IObjectReference to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>IObjectReference to the delegate.</returns>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler).GUID) : null;
        /// <summary>
        /// Create a ObjectReferenceValue to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>ObjectReferenceValue to the delegate.</returns>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler).GUID);
        /// <summary>
        /// Get the ABI for the delegate from the IObjectReference.
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        /// <returns>ABI pointer for the delegate.</returns>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>.GetAbi(value);
        /// <summary>
        /// Get the projected delegate from the ABI.
        /// </summary>
        /// <param name="nativeDelegate">ABI of the delegate.</param>
        /// <returns>Projected delegate</returns>
        public static global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler).GUID)).Invoke);
        /// <summary>
        /// Get the ABI of the delegate
        /// </summary>
        /// <param name="managedDelegate">Delegate to get ABI of</param>
        /// <returns>The ABI of the delegate</returns>
        public static nint FromManaged(global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Dispose the delegate's marshaller
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Dispose the delegate's ABI
        /// </summary>
        /// <param name="abi">ABI to the delegate.</param>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Same contract as the other handlers: stdcall, no exception escapes, and the return value
        /// is an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, byte shouldAttach)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>(thisPtr);
                // shouldAttach arrives as a byte where zero is false and every other value is
                // true.
                __this.Invoke(ArchivedViewBridge.FromAbi(sender), shouldAttach != 0);

                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                // Sets error info first so the HRESULT below comes with the exception details.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ArchivedViewBridge
    {
        /// <summary>
        /// Null input yields null instead of a marshaler, so a null view crosses the boundary as a
        /// zero pointer.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ArchivedViewBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, typeof(global::gemini_uwp_bridge.ArchivedViewBridge).GUID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, typeof(global::gemini_uwp_bridge.ArchivedViewBridge).GUID);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Defers to the projected class's own FromAbi, which builds or reuses the managed wrapper
        /// for the native pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.ArchivedViewBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ArchivedViewBridge.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer belongs to the caller and must be freed with DisposeAbi; null gives
        /// zero with nothing to free.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ArchivedViewBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ArchivedViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ArchivedViewBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewBridge>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ArchivedViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Pair each call with exactly one FromManaged result to keep the reference count balanced.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("CB3F273F-E40D-3DBE-AF76-45EBF15599FA")]
    public static unsafe partial class ArchivedViewDeleteAssetAtIndexEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Create a IObjectReference to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>IObjectReference to the delegate.</returns>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler).GUID) : null;
        /// <summary>
        /// Create a ObjectReferenceValue to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>ObjectReferenceValue to the delegate.</returns>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler).GUID);
        /// <summary>
        /// Get the ABI for the delegate from the IObjectReference.
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        /// <returns>ABI pointer for the delegate.</returns>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>.GetAbi(value);
        /// <summary>
        /// Get the projected delegate from the ABI.
        /// </summary>
        /// <param name="nativeDelegate">ABI of the delegate.</param>
        /// <returns>Projected delegate</returns>
        public static global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler).GUID)).Invoke);
        /// <summary>
        /// Get the ABI of the delegate
        /// </summary>
        /// <param name="managedDelegate">Delegate to get ABI of</param>
        /// <returns>The ABI of the delegate</returns>
        public static nint FromManaged(global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Dispose the delegate's marshaller
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Dispose the delegate's ABI
        /// </summary>
        /// <param name="abi">ABI to the delegate.</param>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Any exception from the handler is returned as an HRESULT rather than thrown into native
        /// code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, int index)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>(thisPtr);
                // index is passed through unchecked; any range check belongs to the handler, and a
                // negative value reaches it unchanged.
                __this.Invoke(ArchivedViewBridge.FromAbi(sender), index);

                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("18AC0EBB-E0F4-38D1-910E-131111A9F932")]
    public static unsafe partial class ArchivedViewInitialLoadEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Create a IObjectReference to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>IObjectReference to the delegate.</returns>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler).GUID) : null;
        /// <summary>
        /// Create a ObjectReferenceValue to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>ObjectReferenceValue to the delegate.</returns>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler).GUID);
        /// <summary>
        /// Get the ABI for the delegate from the IObjectReference.
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        /// <returns>ABI pointer for the delegate.</returns>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>.GetAbi(value);
        /// <summary>
        /// Get the projected delegate from the ABI.
        /// </summary>
        /// <param name="nativeDelegate">ABI of the delegate.</param>
        /// <returns>Projected delegate</returns>
        public static global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler).GUID)).Invoke);
        /// <summary>
        /// Get the ABI of the delegate
        /// </summary>
        /// <param name="managedDelegate">Delegate to get ABI of</param>
        /// <returns>The ABI of the delegate</returns>
        public static nint FromManaged(global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Dispose the delegate's marshaller
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Dispose the delegate's ABI
        /// </summary>
        /// <param name="abi">ABI to the delegate.</param>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Entry point native code calls through the vtable; it must not let a managed exception
        /// escape.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>(thisPtr);
                // The initial-load callback carries only the sender, so the handler must query the
                // view itself for its contents.
                __this.Invoke(ArchivedViewBridge.FromAbi(sender));

                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("E9E68893-AE22-3894-B127-F50405505BD1")]
    public static unsafe partial class ArchivedViewInsertAssetAtIndexEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Create a IObjectReference to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>IObjectReference to the delegate.</returns>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler).GUID) : null;
        /// <summary>
        /// Create a ObjectReferenceValue to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>ObjectReferenceValue to the delegate.</returns>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler).GUID);
        /// <summary>
        /// Get the ABI for the delegate from the IObjectReference.
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        /// <returns>ABI pointer for the delegate.</returns>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>.GetAbi(value);
        /// <summary>
        /// Get the projected delegate from the ABI.
        /// </summary>
        /// <param name="nativeDelegate">ABI of the delegate.</param>
        /// <returns>Projected delegate</returns>
        public static global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler).GUID)).Invoke);
        /// <summary>
        /// Get the ABI of the delegate
        /// </summary>
        /// <param name="managedDelegate">Delegate to get ABI of</param>
        /// <returns>The ABI of the delegate</returns>
        public static nint FromManaged(global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Dispose the delegate's marshaller
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Dispose the delegate's ABI
        /// </summary>
        /// <param name="abi">ABI to the delegate.</param>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Entry point for insert notifications; failures come back to native code as HRESULTs.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, int index)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>(thisPtr);
                // index is forwarded as-is with no bounds check, so the handler sees whatever
                // position the native view reports.
                __this.Invoke(ArchivedViewBridge.FromAbi(sender), index);

                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("A90F14B5-A8BD-3AF5-95B7-7733ED97ED1C")]
    public static unsafe partial class ArchivedViewMovedAssetEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Create a IObjectReference to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>IObjectReference to the delegate.</returns>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler).GUID) : null;
        /// <summary>
        /// Create a ObjectReferenceValue to the delegate.
        /// </summary>
        /// <param name="managedDelegate">Projected delegate</param>
        /// <returns>ObjectReferenceValue to the delegate.</returns>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler).GUID);
        /// <summary>
        /// Get the ABI for the delegate from the IObjectReference.
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        /// <returns>ABI pointer for the delegate.</returns>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>.GetAbi(value);
        /// <summary>
        /// Get the projected delegate from the ABI.
        /// </summary>
        /// <param name="nativeDelegate">ABI of the delegate.</param>
        /// <returns>Projected delegate</returns>
        public static global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler).GUID)).Invoke);
        /// <summary>
        /// Get the ABI of the delegate
        /// </summary>
        /// <param name="managedDelegate">Delegate to get ABI of</param>
        /// <returns>The ABI of the delegate</returns>
        public static nint FromManaged(global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Dispose the delegate's marshaller
        /// </summary>
        /// <param name="value">IObjectReference to the delegate.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Dispose the delegate's ABI
        /// </summary>
        /// <param name="abi">ABI to the delegate.</param>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Entry point for move notifications; a zero return means the handler completed without
        /// throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, int fromIndex, int toIndex)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>(thisPtr);
                // Both positions are forwarded in the order received, fromIndex first; swapping
                // them here would reverse every move the handler applies.
                __this.Invoke(ArchivedViewBridge.FromAbi(sender), fromIndex, toIndex);

                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
    }
}
