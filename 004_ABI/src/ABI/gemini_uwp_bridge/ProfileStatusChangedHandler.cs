/*
 * Lets a callback taking one boolean cross between managed code and the Windows Runtime ABI in
 * both directions. The static constructor builds a delegate vtable whose Invoke slot points at
 * Do_Abi_Invoke and copies it to memory from ComWrappersSupport, so native callers reach the
 * managed delegate through AbiToProjectionVftablePtr. The marshaling helpers all use an IID
 * computed from this class's helper type. CreateRcw wraps a native pointer as a managed delegate,
 * and CreateMarshaler, CreateMarshaler2 and FromManaged expose a managed delegate to native code.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("55589091-A2A0-3950-A9F9-B5FF8220F430")]
    public static partial class ProfileStatusChangedHandler
    {
        /// <summary>
        /// Managed template of the vtable; native callers use the copy at
        /// AbiToProjectionVftablePtr, not this field.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe ProfileStatusChangedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // IUnknown slots come from the shared table; Invoke takes the this pointer and a
                // byte for the boolean and returns an int HRESULT, matching Do_Abi_Invoke exactly.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_Invoke
            };
            // The table is copied into memory allocated for this type and sized to IDelegateVftbl,
            // giving native code a fixed address to hold.
            var nativeVftbl = (IDelegateVftbl*)ComWrappersSupport.AllocateVtableMemory(typeof(ProfileStatusChangedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *nativeVftbl = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = (IntPtr)nativeVftbl;
        }
        /// <summary>
        /// A null delegate gives a null reference here, while CreateMarshaler2 passes null on to
        /// MarshalDelegate unchecked.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ProfileStatusChangedHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(ProfileStatusChangedHandler).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ProfileStatusChangedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(ProfileStatusChangedHandler).GetHelperType()));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProfileStatusChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ProfileStatusChangedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ProfileStatusChangedHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ProfileStatusChangedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ProfileStatusChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(ProfileStatusChangedHandler).GetHelperType()))).Invoke);
        /// <summary>
        /// Detach hands out a raw pointer that the caller then owns and must release, for example
        /// through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ProfileStatusChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProfileStatusChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProfileStatusChangedHandler>.DisposeAbi(abi);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, byte isNoCloudStorageAvailable)
        {
            try
            {
                // thisPtr is mapped back to the managed delegate, and the byte is compared with
                // zero, so any nonzero value such as 2 arrives as true.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ProfileStatusChangedHandler>(thisPtr).Invoke(isNoCloudStorageAvailable != 0);
            }
            catch (global::System.Exception __ex)
            {
                // Error info is stored before the HRESULT is computed so the native caller can
                // fetch details about the failure.
                ExceptionHelpers.SetErrorInfo(__ex);
                return ExceptionHelpers.GetHRForException(__ex);
            }
            // Zero is S_OK, returned only when the delegate ran without throwing.
            return 0;
        }
     }
 }
