/*
 * Connects a delegate that takes a new size, a resize flag and a rotation direction to the Windows
 * Runtime ABI, in both directions. Going out, the marshaler methods wrap a managed delegate in a
 * native object reference tagged with the delegate's interface GUID. Coming in, FromAbi and
 * CreateRcw turn a native pointer back into a delegate the caller can invoke. Native calls on a
 * managed delegate land in Do_Abi_Invoke, which finds the delegate behind the pointer, converts
 * the arguments and returns any failure as an HRESULT. The GUID text in every Parse call has to
 * stay equal to the Guid attribute above the class.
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
    [global::System.Runtime.InteropServices.Guid("A21FE31C-BC78-3B77-B0BF-FBB3592CD098")]
    public static unsafe partial class DocumentFormatChangedHandler
    {
        /// <summary>
        /// Both fields are static and read-only, so every marshaled instance of this delegate type
        /// shares them.
        /// </summary>
        private readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference, so an absent handler can be marshaled without
        /// creating a native object.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DocumentFormatChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("a21fe31c-bc78-3b77-b0bf-fbb3592cd098")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DocumentFormatChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("a21fe31c-bc78-3b77-b0bf-fbb3592cd098"));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.DocumentFormatChangedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DocumentFormatChangedHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.DocumentFormatChangedHandler CreateRcw(IntPtr ptr) => new DocumentFormatChangedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("a21fe31c-bc78-3b77-b0bf-fbb3592cd098"))).Invoke;
        /// <summary>
        /// After Detach the pointer no longer belongs to the marshaler. Whoever receives it owns it
        /// and must free it, for example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DocumentFormatChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatChangedHandler>.DisposeAbi(abi);
        /// <summary>
        /// Native code calls this method directly with the stdcall convention. An exception that
        /// escapes an UnmanagedCallersOnly method ends the process, which is why the body catches
        /// everything.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::Windows.Foundation.Size newSize, byte canvasResized, global::gemini_uwp_bridge.RotationDirection rotationDirection)
        {
            try
            {
                // canvasResized arrives as a byte. Any nonzero value becomes true, so 1 and 255
                // both mean resized and only 0 means false. newSize and rotationDirection are
                // passed through unchanged.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DocumentFormatChangedHandler>(thisPtr).Invoke(newSize, canvasResized != 0, rotationDirection);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The native caller can read the error info stored on the line above. This line
                // returns the exception's failure code as the HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns 0 (S_OK) only when the delegate returned without throwing.
            return 0;
        }
    }
}
