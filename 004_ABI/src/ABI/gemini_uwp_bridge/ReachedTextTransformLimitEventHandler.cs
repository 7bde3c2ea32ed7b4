/*
 * Lets a one-argument callback carrying a TextBridge sender pass through the Windows Runtime ABI.
 * A delegate vtable with Do_Abi_Invoke in its Invoke slot is built once in the static constructor
 * and copied to memory from ComWrappersSupport, whose address is AbiToProjectionVftablePtr. Native
 * invocations go to Do_Abi_Invoke, which converts the sender and calls the managed delegate,
 * returning an HRESULT. The other helpers wrap or unwrap delegates using an IID computed from this
 * class's helper type.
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
    [global::System.Runtime.InteropServices.Guid("5E21DB4B-1958-3619-B1B2-0CB8E3DE9E73")]
    public static partial class ReachedTextTransformLimitEventHandler
    {
        /// <summary>
        /// Managed template of the table; AbiToProjectionVftablePtr holds the native copy.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe ReachedTextTransformLimitEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // Invoke receives this plus a sender pointer and returns an int HRESULT, matching
                // Do_Abi_Invoke's parameters.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Invoke
            };
            // Sized to IDelegateVftbl and tied to this type; copying the template here gives
            // native code an address that does not move.
            var nativeVftbl = (IDelegateVftbl*)ComWrappersSupport.AllocateVtableMemory(typeof(ReachedTextTransformLimitEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *nativeVftbl = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = (IntPtr)nativeVftbl;
        }
        /// <summary>
        /// A null delegate gives null; CreateMarshaler2 passes null through to MarshalDelegate.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(ReachedTextTransformLimitEventHandler).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(ReachedTextTransformLimitEventHandler).GetHelperType()));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>(nativeDelegate);
        /// <summary>
        /// Looks up an object reference for ptr under the computed IID and binds
        /// NativeDelegateWrapper's Invoke as the delegate's target.
        /// </summary>
        public static global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(ReachedTextTransformLimitEventHandler).GetHelperType()))).Invoke);
        /// <summary>
        /// The caller owns the detached pointer and releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>.DisposeAbi(abi);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // The managed delegate is found from thisPtr, and the sender is rebuilt through
                // TextBridge's ABI FromAbi before the call.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender));
            }
            catch (global::System.Exception __ex)
            {
                // The exception is saved as error info and converted, since it must not propagate
                // into native code.
                ExceptionHelpers.SetErrorInfo(__ex);
                return ExceptionHelpers.GetHRForException(__ex);
            }
            // Zero, S_OK, signals the delegate returned normally.
            return 0;
        }
     }
 }
