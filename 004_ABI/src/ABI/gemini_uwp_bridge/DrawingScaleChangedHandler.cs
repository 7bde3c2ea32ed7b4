/*
 * Bridges a delegate that takes a double scale and a Vector2 composition scale between managed
 * code and the Windows Runtime ABI. The marshaler methods wrap a managed delegate under the
 * interface GUID given in the Guid attribute. FromAbi and CreateRcw return a managed delegate for
 * a native pointer. Native calls into a wrapped managed delegate reach Do_Abi_Invoke, which passes
 * both values through by value without conversion. An exception is turned into error info and an
 * HRESULT instead of escaping to the native caller.
 */
#pragma warning disable CS0105
using global::gemini_uwp_bridge;
using global::System;
using global::System.Diagnostics;
using global::System.Numerics;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;
#pragma warning restore CS0105

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("5FEED972-A1EB-3F6E-9956-93CFE9F01471")]
    public static unsafe partial class DrawingScaleChangedHandler
    {
        /// <summary>
        /// Static readonly vtable shared by every instance of this delegate type.
        /// </summary>
        private readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null for a null delegate, so an unset handler crosses the boundary as no object.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DrawingScaleChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("5feed972-a1eb-3f6e-9956-93cfe9f01471")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DrawingScaleChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("5feed972-a1eb-3f6e-9956-93cfe9f01471"));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingScaleChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.DrawingScaleChangedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DrawingScaleChangedHandler>(nativeDelegate);
        /// <summary>
        /// Returns the wrapper's Invoke as the delegate, so each call forwards through an object
        /// reference obtained for the native pointer under this type's GUID.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawingScaleChangedHandler CreateRcw(IntPtr ptr) => new DrawingScaleChangedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("5feed972-a1eb-3f6e-9956-93cfe9f01471"))).Invoke;
        /// <summary>
        /// After Detach the caller owns the pointer and must release it, for example with
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DrawingScaleChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingScaleChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingScaleChangedHandler>.DisposeAbi(abi);
        /// <summary>
        /// scale and compositionScale are plain value types, so they arrive already in their
        /// managed form and need no conversion, unlike the byte flags used elsewhere.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, double scale, global::System.Numerics.Vector2 compositionScale)
        {
            try
            {
                // Finds the managed delegate behind the native pointer and calls it with the two
                // values exactly as received.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DrawingScaleChangedHandler>(thisPtr).Invoke(scale, compositionScale);
            }
            catch (Exception __exception__)
            {
                // Stores the exception as error info for the native caller to read alongside the
                // returned HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, returned only when no exception was thrown.
            return 0;
        }
    }
}
