/*
 * Carries ShapeStateVisibilityChangedHandler delegates across the WinRT boundary, where the
 * visibility flag travels as a byte. The static constructor builds a vtable once, and it routes
 * native Invoke calls to Do_Abi_Invoke. That method finds the managed delegate behind thisPtr and
 * calls it with the flag turned into a bool. CreateRcw works in the other direction, wrapping a
 * native delegate pointer in a managed delegate. The marshalers and CreateRcw take their interface
 * ID from this class's Guid attribute.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::WinRT;
    using global::WinRT.Interop;
#pragma warning disable CSWINRT3001 // Type is not projected, in which case it will not be marshaled
#pragma warning disable CSWINRT3003 // Type is from a later version of windows, and needs a newer OS to work fully
#pragma warning disable CS9216 // A value type with WinRT metadata representation is being converted to 'object' and may require boxing
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value 'x'
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("FC552580-F767-3AAC-AA53-ECC8FF005F9B")]
    public static unsafe partial class ShapeStateVisibilityChangedHandler
    {
        /// <summary>
        /// Stdcall entry point that native code reaches through the Invoke slot of the vtable built
        /// below.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, byte shapeVisibility)
        {
            // Exceptions are caught because they must not unwind into native code.
            try
            {
                // Any nonzero byte becomes true: 1 and 255 both give true, and only 0 gives false.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>(thisPtr).Invoke(shapeVisibility != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the error details so the native caller can read them along with the
                // returned code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero reports success to the native caller.
            return 0;
        }
        /// <summary>
        /// The Invoke slot's pointer type lists a byte argument to match Do_Abi_Invoke; the cast
        /// compiles only while the two signatures agree.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_Invoke
        };
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Runs after the field initializers, so the filled table exists before StructureToPtr
        /// copies it into memory allocated for this type. Passing false skips freeing an older
        /// structure, because the block is new.
        /// </summary>
        unsafe static ShapeStateVisibilityChangedHandler()
        {
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(ShapeStateVisibilityChangedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
        }
        /// <summary>
        /// Returns null for a null delegate instead of creating a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler((object)managedDelegate, typeof(global::ABI.gemini_uwp_bridge.ShapeStateVisibilityChangedHandler).GUID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2((object)managedDelegate, typeof(global::ABI.gemini_uwp_bridge.ShapeStateVisibilityChangedHandler).GUID);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>(nativeDelegate);
        /// <summary>
        /// Builds a managed delegate whose target is the Invoke of a wrapper around the native
        /// pointer, looked up under this class's Guid.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::ABI.gemini_uwp_bridge.ShapeStateVisibilityChangedHandler).GUID)).Invoke);
        /// <summary>
        /// Detach hands the raw pointer to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) { MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>.DisposeMarshaler(value); }
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>.DisposeAbi(abi);
    }
}
