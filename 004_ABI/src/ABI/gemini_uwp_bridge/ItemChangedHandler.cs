/*
 * Relays an item-changed notification, made of a sender object, an integer index and a string,
 * from native code to a managed ItemChangedHandler delegate and back. Do_Abi_Invoke converts each
 * native argument into its managed form before invoking the delegate, and reports failures as
 * HRESULTs. The marshaling members move the delegate itself across the boundary using the IID from
 * InterfaceIIDs.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("52DCED61-5BA6-3656-9586-BD326317E523")]
    public static partial class ItemChangedHandler
    {
        /// <summary>
        /// Native callers pass sender as an inspectable pointer, index as a plain 32-bit integer,
        /// and guid as a native string handle rather than a Guid structure.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, int index, IntPtr guid)
        {
            try
            {
                // The sender becomes a managed object through MarshalInspectable and guid becomes
                // a .NET string through MarshalString. The index passes through unchanged, so any
                // int value, including negatives, reaches the delegate.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ItemChangedHandler>(thisPtr).Invoke(MarshalInspectable<object>.FromAbi(sender), index, MarshalString.FromAbi(guid));
            }
            catch (Exception __exception__)
            {
                // Exceptions from the conversions or the delegate are all caught here and returned
                // as an HRESULT with error info set.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Gives null back for a null delegate rather than a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ItemChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ItemChangedHandler) : null;
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ItemChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ItemChangedHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ItemChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ItemChangedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ItemChangedHandler>(nativeDelegate);
        /// <summary>
        /// Keeps the native delegate alive through an object reference for this IID. Invoking the
        /// returned managed delegate calls into native code via NativeDelegateWrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.ItemChangedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ItemChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ItemChangedHandler)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ItemChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ItemChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ItemChangedHandler>.DisposeAbi(abi);
    }
}
