/*
 * Marshals CurrentColorChangedHandler, a delegate with no parameters, across the WinRT boundary in
 * both directions. The CreateMarshaler variants and FromManaged turn a managed delegate into a
 * native reference, and the two Dispose methods release those results. FromAbi and CreateRcw turn
 * a native pointer into a managed delegate. Do_Abi_Invoke is the entry native code uses to run a
 * managed delegate, and it converts exceptions into HRESULTs.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("A4476FBB-6BD4-3D48-A681-71EC0F4AC226")]
    public static partial class CurrentColorChangedHandler
    {
        /// <summary>
        /// The native delegate vtable for this type, together with a pointer to it.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public unsafe static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CurrentColorChangedHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CurrentColorChangedHandler) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this variant does not test for null itself; it returns an
        /// ObjectReferenceValue, which FromManaged detaches.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CurrentColorChangedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CurrentColorChangedHandler);
        /// <summary>
        /// Reads the native pointer out of a reference made by CreateMarshaler, while that
        /// reference still owns it.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CurrentColorChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.CurrentColorChangedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CurrentColorChangedHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.CurrentColorChangedHandler CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CurrentColorChangedHandler)).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CurrentColorChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CurrentColorChangedHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CurrentColorChangedHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // With no arguments to convert, the delegate that is found is invoked directly.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CurrentColorChangedHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // SetErrorInfo records the exception so that the native side can read details
                // beyond the bare HRESULT.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Only reached when the delegate returned normally.
            return 0;
        }
    }
}
