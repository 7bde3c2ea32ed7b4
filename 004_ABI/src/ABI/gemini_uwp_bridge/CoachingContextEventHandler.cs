using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// ABI marshaller type for <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" />.
    /// </summary>
    /// <remarks>
    /// This type is used by generated code to marshal objects and should generally not be used by consumers of the projection.
    /// </remarks>
    [Guid("5AD4E36D-C8DE-31B4-A388-44AADC2C9D13")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class CoachingContextEventHandler
    {
        /// <summary>
        /// This vtable backs the native view of a managed handler, so its slots must keep the
        /// layout given by IDelegateVftbl.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;

        /// <summary>
        /// The pointer is published separately so that native wrappers can share one vtable and
        /// never copy it per instance.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Creates the marshaler object for an instance of <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" />.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CoachingContextEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CoachingContextEventHandler, true);
        /// <summary>
        /// Creates the marshaler object for an instance of <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" />.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CoachingContextEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CoachingContextEventHandler, true);
        /// <summary>
        /// Gets the ABI pointer for an instance of a type marshalled as <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" />.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextEventHandler>.GetAbi(value);
        /// <summary>
        /// Constructs an instance of <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" /> from an ABI pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.CoachingContextEventHandler FromAbi(IntPtr nativeDelegate) => (global::gemini_uwp_bridge.CoachingContextEventHandler)global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CoachingContextEventHandler>(nativeDelegate);
        /// <summary>
        /// Constructs an instance of <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" /> from a native interface pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.CoachingContextEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.CoachingContextEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CoachingContextEventHandler)).Invoke);
        /// <summary>
        /// Gets the ABI representation of an instance of the type marshalled as <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" />.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CoachingContextEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Disposes the memory owned by the ABI representation of a <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" />.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Disposes the memory owned by the ABI representation of a <see cref="global::gemini_uwp_bridge.CoachingContextEventHandler" />.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Stdcall matches the calling convention that native code uses when it invokes through the
        /// delegate vtable. The signature must stay blittable, here a pointer and the enum value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.CoachingCoachmarkType coachmarkType)
        {
            // No exception may leave an UnmanagedCallersOnly method, because the runtime cannot
            // unwind across the native frame. Every failure must therefore become an HRESULT.
            try
            {
                // Native callers hold only the raw delegate pointer, so the managed delegate is
                // looked up from thisPtr on every call. A failure in the lookup or in the handler
                // falls into the catch below.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CoachingContextEventHandler>(thisPtr).Invoke(coachmarkType);
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded before the HRESULT is returned, so the native caller
                // can read the original message.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The handler's exception is mapped to a failure HRESULT, which is what the native
                // side checks.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the only success value returned, and it follows a handler that
            // completed without throwing.
            return 0;
        }
    }
}
