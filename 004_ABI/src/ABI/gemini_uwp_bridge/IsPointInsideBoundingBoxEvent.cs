/*
 * Lets native code ask managed code whether a Point lies inside a bounding box, and lets managed
 * code hold native implementations of the same check, through the IsPointInsideBoundingBoxEvent
 * delegate. Do_Abi_Invoke receives the point by value and a pointer to one byte for the answer. It
 * calls the managed delegate and writes the boolean back as 1 or 0. The other members convert the
 * delegate to and from native pointers and dispose of the marshalers and pointers they produce.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using Windows.Foundation;
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("81F53F9F-6AE9-308E-8681-B95F909CC9D9")]
    public static partial class IsPointInsideBoundingBoxEvent
    {
        /// <summary>
        /// Entered from native code through a stdcall function pointer. ret must point to one
        /// writable byte, which receives the answer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point pos, byte* ret)
        {
            *ret = default;
            // ret was already zeroed above, so if the delegate throws, the native caller reads
            // false rather than whatever the byte held before.
            bool __ret = default;
            try
            {
                // The delegate answers through an out parameter. Its value reaches *ret only after
                // Invoke returns normally; for example, true is stored as byte 1.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>(thisPtr).Invoke(pos, out __ret);
                *ret = __ret ? (byte)1 : (byte)0;
            }
            catch (Exception __exception__)
            {
                // The exception cannot propagate into native code. It becomes error info plus a
                // failing HRESULT, and *ret keeps its zero.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// The IID from InterfaceIIDs must match the one native code uses, or the marshaled delegate
        /// will not be recognized.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointInsideBoundingBoxEvent) : null;
        /// <summary>
        /// Null handling here is left to MarshalDelegate.CreateMarshaler2, unlike CreateMarshaler,
        /// which checks for null itself.
        /// </summary>
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointInsideBoundingBoxEvent);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>(nativeDelegate);
        public static global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointInsideBoundingBoxEvent)).Invoke);
        /// <summary>
        /// Detach transfers the reference to the caller along with the raw pointer. Pair it with
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>.DisposeAbi(abi);
    }
}
