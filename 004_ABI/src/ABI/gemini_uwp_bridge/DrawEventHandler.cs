/*
 * Carries a delegate with no arguments across the Windows Runtime ABI. Managed delegates are
 * wrapped for native code by the CreateMarshaler methods and FromManaged, using the GUID given in
 * the Guid attribute. Native delegates come back as managed ones through FromAbi or CreateRcw.
 * When a wrapped managed delegate is called from native code, Do_Abi_Invoke runs it and returns 0
 * on success or an HRESULT built from any exception, so failures reach the caller as error codes
 * instead of unwinding across the boundary.
 */
#pragma warning disable CS0105
using global::gemini_uwp_bridge;
using global::System;
using global::System.Diagnostics;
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
    [global::System.Runtime.InteropServices.Guid("EB550362-95DD-3EB5-9A27-E2C8ED8D59CD")]
    public static unsafe partial class DrawEventHandler
    {
        /// <summary>
        /// Static readonly vtable shared by every instance of this delegate type.
        /// </summary>
        private readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Gives null for a null delegate rather than creating an empty native wrapper.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DrawEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("eb550362-95dd-3eb5-9a27-e2c8ed8d59cd")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DrawEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("eb550362-95dd-3eb5-9a27-e2c8ed8d59cd"));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawEventHandler>.GetAbi(value);
        /// <summary>
        /// Converts a native delegate pointer into the matching managed delegate type.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DrawEventHandler>(nativeDelegate);
        /// <summary>
        /// The managed delegate returned here is the wrapper's Invoke method. Each call on it goes
        /// through the object reference that holds the native pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawEventHandler CreateRcw(IntPtr ptr) => new DrawEventHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("eb550362-95dd-3eb5-9a27-e2c8ed8d59cd"))).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DrawEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// The stdcall entry point native code uses to call the managed delegate. It catches every
        /// exception because one escaping an UnmanagedCallersOnly method would end the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            try
            {
                // Recovers the managed delegate from the native pointer and calls it with no
                // arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DrawEventHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info so the native side can retrieve it with the
                // failing HRESULT returned next.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success is reported as 0 (S_OK).
            return 0;
        }
    }
}
