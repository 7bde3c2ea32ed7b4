/*
 * Converts the gemini_uwp_bridge.AnimateShapePreviewHandler delegate to and from its WinRT ABI
 * form under one interface GUID. It also gives native code an entry point that runs the managed
 * handler. Outgoing delegates become references through CreateMarshaler or CreateMarshaler2, or
 * become raw pointers through FromManaged, which later go to DisposeAbi. Incoming pointers become
 * delegates through FromAbi or CreateRcw. Native calls land in Do_Abi_Invoke, which finds the
 * managed delegate behind the pointer and returns an HRESULT.
 */
using System;
using global::System;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("FBD2037A-E7D9-3A34-ACFF-75F4B713DDAF")]
    public static partial class AnimateShapePreviewHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        
        /// <summary>
        /// Returns null for a null delegate rather than creating a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnimateShapePreviewHandler managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((Delegate)(object)managedDelegate, global::System.Guid.Parse("FBD2037A-E7D9-3A34-ACFF-75F4B713DDAF"), true) : null;
        
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnimateShapePreviewHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2((Delegate)(object)managedDelegate, global::System.Guid.Parse("FBD2037A-E7D9-3A34-ACFF-75F4B713DDAF"), true);
        
        public static nint GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnimateShapePreviewHandler>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.AnimateShapePreviewHandler FromAbi(nint nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AnimateShapePreviewHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.AnimateShapePreviewHandler CreateRcw(nint ptr)
        {
            // Binds the wrapper's Invoke, so invoking the result calls back into the native
            // delegate queried for this GUID.
            return new global::gemini_uwp_bridge.AnimateShapePreviewHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("FBD2037A-E7D9-3A34-ACFF-75F4B713DDAF"))).Invoke);
        }

        /// <summary>
        /// Detaching leaves the caller owning the returned pointer.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.AnimateShapePreviewHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnimateShapePreviewHandler>.DisposeMarshaler(value);
        
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnimateShapePreviewHandler>.DisposeAbi(abi);
        
        /// <summary>
        /// Native code calls this with the stdcall convention, so no exception may leave it. Every
        /// outcome is reported as an int status code instead.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr __sender, byte __start)
        {
            try
            {
                // thisPtr is resolved back to the managed delegate and sender is converted through
                // ShapesBridge.FromAbi. The start byte becomes a bool by testing for nonzero, so 1
                // and 2 both give true and only 0 gives false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AnimateShapePreviewHandler>(thisPtr).Invoke(ShapesBridge.FromAbi(__sender), __start != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is recorded as error info before its HRESULT is returned, so
                // native callers can retrieve the details.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is the success HRESULT.
            return 0;
        }
    }
}
