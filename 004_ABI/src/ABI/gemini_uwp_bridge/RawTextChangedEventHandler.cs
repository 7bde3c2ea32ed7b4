/*
 * Carries a callback that reports changed raw text, with its sender, across the Windows Runtime
 * ABI. The static constructor fills a delegate vtable whose Invoke slot is Do_Abi_Invoke and
 * copies it to memory from ComWrappersSupport, published as AbiToProjectionVftablePtr. Native
 * calls land in Do_Abi_Invoke, which turns the sender pointer and string handle into managed
 * values before calling the delegate. The remaining helpers wrap delegates in either direction
 * under an IID computed from this class's helper type.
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
    [global::System.Runtime.InteropServices.Guid("2BE47A83-B684-3749-82DA-79D6C4966FAA")]
    public static partial class RawTextChangedEventHandler
    {
        /// <summary>
        /// Managed template only; native callers see the copy at AbiToProjectionVftablePtr.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe RawTextChangedEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // Invoke's pointer type takes this, the sender pointer and the string handle and
                // returns an int HRESULT, matching Do_Abi_Invoke.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_Invoke
            };
            // Memory is allocated for this type at the size of IDelegateVftbl, and the template is
            // copied in to give native code a stable address.
            var nativeVftbl = (IDelegateVftbl*)ComWrappersSupport.AllocateVtableMemory(typeof(RawTextChangedEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *nativeVftbl = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = (IntPtr)nativeVftbl;
        }
        /// <summary>
        /// Null gives a null reference here; CreateMarshaler2 instead forwards null to
        /// MarshalDelegate.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.RawTextChangedEventHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(RawTextChangedEventHandler).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.RawTextChangedEventHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(RawTextChangedEventHandler).GetHelperType()));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RawTextChangedEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.RawTextChangedEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.RawTextChangedEventHandler>(nativeDelegate);
        /// <summary>
        /// Gets an object reference for ptr under the computed IID and binds
        /// NativeDelegateWrapper's Invoke as the new delegate's target.
        /// </summary>
        public static global::gemini_uwp_bridge.RawTextChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.RawTextChangedEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(RawTextChangedEventHandler).GetHelperType()))).Invoke);
        /// <summary>
        /// The detached pointer is owned by the caller and is released with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.RawTextChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RawTextChangedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RawTextChangedEventHandler>.DisposeAbi(abi);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr rawText)
        {
            try
            {
                // The sender is rebuilt through TextKeyboardInputBridge's ABI helper and rawText
                // is read as a Windows Runtime string before the managed delegate found from
                // thisPtr runs.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.RawTextChangedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextKeyboardInputBridge.FromAbi(sender), global::WinRT.MarshalString.FromAbi(rawText));
            }
            catch (global::System.Exception __ex)
            {
                // Exceptions must not cross the native boundary, so error info is stored and the
                // exception becomes an HRESULT.
                ExceptionHelpers.SetErrorInfo(__ex);
                return ExceptionHelpers.GetHRForException(__ex);
            }
            // Zero, S_OK, is returned only when the delegate completed without throwing.
            return 0;
        }
     }
 }
