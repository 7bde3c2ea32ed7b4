/*
 * Lets a one-argument callback carrying a ShapesBridge sender cross the Windows Runtime ABI. The
 * static constructor prepares a delegate vtable with Do_Abi_Invoke in its Invoke slot and copies
 * it to memory from ComWrappersSupport, exposing the address through AbiToProjectionVftablePtr.
 * When native code calls through it, Do_Abi_Invoke finds the managed delegate, converts the
 * sender, and reports any exception as an HRESULT. The other members wrap delegates in either
 * direction under an IID from this class's helper type.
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
    [global::System.Runtime.InteropServices.Guid("CDA05CA6-F9AE-34A4-AB48-17573E527E98")]
    public static partial class ReachedShapeTransformLimitEventHandler
    {
        /// <summary>
        /// Template table; the native copy at AbiToProjectionVftablePtr is what callers get.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe ReachedShapeTransformLimitEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // Invoke is typed as taking this and the sender pointer and returning an int
                // HRESULT, the same shape as Do_Abi_Invoke.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Invoke
            };
            // Allocates vtable-sized memory tied to this type and copies the template in, so the
            // pointer has a fixed native address.
            var nativeVftbl = (IDelegateVftbl*)ComWrappersSupport.AllocateVtableMemory(typeof(ReachedShapeTransformLimitEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *nativeVftbl = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = (IntPtr)nativeVftbl;
        }
        /// <summary>
        /// Returns null for a null delegate; CreateMarshaler2 performs no such check.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(ReachedShapeTransformLimitEventHandler).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(ReachedShapeTransformLimitEventHandler).GetHelperType()));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>(nativeDelegate);
        /// <summary>
        /// Wraps ptr, looked up under the computed IID, in a NativeDelegateWrapper whose Invoke
        /// becomes the delegate's target.
        /// </summary>
        public static global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(ReachedShapeTransformLimitEventHandler).GetHelperType()))).Invoke);
        /// <summary>
        /// Detach passes ownership of the pointer to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>.DisposeAbi(abi);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // thisPtr resolves to the managed delegate, and the sender pointer is turned into
                // a managed object by ShapesBridge's ABI FromAbi.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ShapesBridge.FromAbi(sender));
            }
            catch (global::System.Exception __ex)
            {
                // Storing error info first lets the native caller query details of the failure
                // along with the HRESULT.
                ExceptionHelpers.SetErrorInfo(__ex);
                return ExceptionHelpers.GetHRForException(__ex);
            }
            // Zero means S_OK and is reached only if no exception was thrown.
            return 0;
        }
     }
 }
