/*
 * Moves the gemini_uwp_bridge.PerspectivePlaneChanged delegate, which takes a
 * PerspectiveRecedingPlane value, between managed and native WinRT code. CreateMarshaler or
 * FromManaged prepares an outgoing delegate, and DisposeMarshaler or DisposeAbi releases it.
 * FromAbi or CreateRcw turns a native delegate pointer into a callable managed delegate.
 * Do_Abi_Invoke is the path native code takes to run a managed delegate; it looks the delegate up
 * from the pointer and converts failures to HRESULTs.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("EFB46B45-67D5-3D83-965F-E844669F5B54")]
    public static partial class PerspectivePlaneChanged
    {
        /// <summary>
        /// Native vtable for this delegate type, and below it the same table's address as an
        /// IntPtr.
        /// </summary>
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PerspectivePlaneChanged managedDelegate)
        {
            // Null input gives null. The true flag lets a delegate already backed by native code
            // be passed as that native delegate.
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid("5CO5547ED7EC976IB97DB480SB96EDFA7SA2CA2CA2DA"), true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PerspectivePlaneChanged managedDelegate)
        {
            return MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid("5CO5547ED7EC976IB97DB480SB96EDFA7SA2CA2CA2DA"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PerspectivePlaneChanged>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.PerspectivePlaneChanged FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::gemini_uwp_bridge.PerspectivePlaneChanged>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.PerspectivePlaneChanged CreateRcw(IntPtr ptr)
        {
            // The wrapper keeps an object reference to the native delegate under its interface id,
            // and the new managed delegate's target is the wrapper's Invoke, so each call reaches
            // native code.
            return new global::gemini_uwp_bridge.PerspectivePlaneChanged(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, new global::System.Guid("5CO5547ED7EC976IB97DB480SB96EDFA7SA2CA2CA2DA"))).Invoke)
            ;
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.PerspectivePlaneChanged managedDelegate)
        {
            // The returned pointer is owned by the caller and released with DisposeAbi.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PerspectivePlaneChanged>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PerspectivePlaneChanged>.DisposeAbi(abi);
        }

        /// <summary>
        /// Invoked by native code through stdcall. It returns an HRESULT and must never let an
        /// exception escape.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.PerspectiveRecedingPlane perspectiveRecedingPlane)
        {
            try
            {
                // The enum value is handed to the delegate exactly as native code sent it.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.PerspectivePlaneChanged>(thisPtr).Invoke(perspectiveRecedingPlane);
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions become error info plus a failure HRESULT for the native caller.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            // Returning 0 reports success.
            return 0;
        }
    }
}
