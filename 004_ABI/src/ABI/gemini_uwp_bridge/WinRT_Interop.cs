#pragma warning disable 0169
#pragma warning disable 0649
#pragma warning disable 1591
#nullable enable

namespace ABI.gemini_uwp_bridge
{
    using global::gemini_uwp_bridge;
    using global::System;
    using global::WinRT;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("5AD9C530-8BBB-379A-9A4B-1AE28B2267A3")]
    public static partial class ChangedRecentFontCollection
    {
        /// <summary>
        /// Both vtable fields are static readonly with no initializer, so only a static initializer
        /// or static constructor of this class can set them, and they stay fixed after the type is
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields a null reference rather than a native object, so an absent
        /// handler can be passed through. Otherwise the delegate is wrapped as an object reference
        /// under the ChangedRecentFontCollection IID, which GetAbi reads and DisposeMarshaler
        /// releases.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ChangedRecentFontCollection managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ChangedRecentFontCollection) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this method makes no null check of its own. The
        /// ObjectReferenceValue it returns is a struct, and FromManaged detaches the pointer from
        /// it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ChangedRecentFontCollection managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ChangedRecentFontCollection);
        /// <summary>
        /// Reads the native pointer from a reference built by CreateMarshaler. Call
        /// DisposeMarshaler on that same reference once the native side no longer needs the
        /// pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ChangedRecentFontCollection>.GetAbi(value);
        /// <summary>
        /// Used when native code hands one of these delegates to managed code.
        /// MarshalDelegate.FromAbi maps the pointer to a ChangedRecentFontCollection instance.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ChangedRecentFontCollection FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ChangedRecentFontCollection>(nativeDelegate);
        /// <summary>
        /// Queries the pointer for the delegate IID and stores the reference in a
        /// NativeDelegateWrapper. The new delegate is bound to that wrapper's Invoke, and binding
        /// to an instance method keeps the wrapper, and the reference it holds, reachable as long
        /// as the delegate is.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ChangedRecentFontCollection CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ChangedRecentFontCollection(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ChangedRecentFontCollection)).Invoke);
        /// <summary>
        /// Detach takes the pointer out of the short-lived marshaler so it outlives this call.
        /// Whoever receives the pointer then holds that reference and releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ChangedRecentFontCollection managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Pairs with CreateMarshaler, and DisposeAbi below pairs with FromManaged. Each release
        /// matches the way the pointer was produced.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ChangedRecentFontCollection>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ChangedRecentFontCollection>.DisposeAbi(abi);
        /// <summary>
        /// Native code calls this method directly with the stdcall convention, so it is private and
        /// takes only blittable arguments. An exception must not propagate out of it, which is why
        /// the body is wrapped in try/catch.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // FindObject maps thisPtr, the native object that was invoked, back to its managed
                // delegate. The sender pointer is rebuilt as a FontBrowserBridge before the
                // handler runs, so an exception from the lookup, the conversion or the handler all
                // lands in the catch.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ChangedRecentFontCollection>((IntPtr)thisPtr)(global::ABI.gemini_uwp_bridge.FontBrowserBridge.FromAbi((nint)sender));
            }
            catch (Exception __exception__)
            {
                // SetErrorInfo records the exception's details for the native caller first, so
                // more than a bare status code crosses the boundary.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception is reduced to an HRESULT, which is the only failure signal a
                // native caller of this entry point receives.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned only when the handler finished without throwing.
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("D2F2CEDC-4B07-3226-AC78-BC55E2B1F6DC")]
    public static partial class CloudIdCreatedEvent
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Same null-to-null rule as the other delegate marshalers, here keyed by the
        /// CloudIdCreatedEvent IID so the native side sees the right interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CloudIdCreatedEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudIdCreatedEvent) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CloudIdCreatedEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudIdCreatedEvent);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudIdCreatedEvent>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.CloudIdCreatedEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CloudIdCreatedEvent>(nativeDelegate);
        /// <summary>
        /// Wraps a native CloudIdCreatedEvent pointer in a managed delegate bound to
        /// NativeDelegateWrapper.Invoke, which takes no arguments because this delegate has no
        /// parameters.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CloudIdCreatedEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.CloudIdCreatedEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudIdCreatedEvent)).Invoke);
        /// <summary>
        /// The detached pointer carries a reference that DisposeAbi must release.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CloudIdCreatedEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudIdCreatedEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudIdCreatedEvent>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // The only input is thisPtr, so the handler is found and called with no argument
                // conversion. Any exception still comes only from the lookup or from the handler
                // itself.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CloudIdCreatedEvent>((IntPtr)thisPtr)();
            }
            catch (Exception __exception__)
            {
                // Error details are stored before the HRESULT is computed, matching the order in
                // every Do_Abi_Invoke here.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success returns zero to the native caller.
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("1DA6C3E5-B2E5-3F82-AC79-77FFD8A7CB54")]
    public static partial class CloudFontCollectionsDownloaded
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null CloudFontCollectionsDownloaded produces null. Any other value is wrapped under
        /// this delegate's own IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CloudFontCollectionsDownloaded managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudFontCollectionsDownloaded) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CloudFontCollectionsDownloaded managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudFontCollectionsDownloaded);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.CloudFontCollectionsDownloaded FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>(nativeDelegate);
        /// <summary>
        /// The inbound wrapper built here calls the native delegate with a FontBrowserBridge sender
        /// and a bool, mirroring Do_Abi_Invoke below.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CloudFontCollectionsDownloaded CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.CloudFontCollectionsDownloaded(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudFontCollectionsDownloaded)).Invoke);
        /// <summary>
        /// FromManaged detaches the pointer, so it must later be freed with DisposeAbi rather than
        /// DisposeMarshaler.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CloudFontCollectionsDownloaded managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte assetsReady)
        {
            try
            {
                // assetsReady arrives as a byte because the ABI boolean is one byte wide. Any
                // non-zero value becomes true, so 1 or 255 gives true and only 0 gives false. The
                // sender is rebuilt as a FontBrowserBridge, as for ChangedRecentFontCollection.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>((IntPtr)thisPtr)(global::ABI.gemini_uwp_bridge.FontBrowserBridge.FromAbi((nint)sender), assetsReady != 0);
            }
            catch (Exception __exception__)
            {
                // The error info is recorded here so the native caller can read more than the
                // status code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero tells the native caller the handler succeeded.
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("2F643ED5-1840-3668-AFEB-0AFC739477FA")]
    public static partial class CapsVariantChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null handler produces null. Any other value is wrapped under the
        /// CapsVariantChangedHandler IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CapsVariantChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CapsVariantChangedHandler) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CapsVariantChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CapsVariantChangedHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CapsVariantChangedHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.CapsVariantChangedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CapsVariantChangedHandler>(nativeDelegate);
        /// <summary>
        /// The managed delegate returned here forwards calls through NativeDelegateWrapper.Invoke
        /// with a TextBridge sender and a FontCapsOption.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CapsVariantChangedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.CapsVariantChangedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CapsVariantChangedHandler)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CapsVariantChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CapsVariantChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CapsVariantChangedHandler>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, global::gemini_uwp_bridge.FontCapsOption option)
        {
            try
            {
                // The sender here is rebuilt as a TextBridge, not a FontBrowserBridge. The
                // FontCapsOption enum is passed by value across the ABI and handed to the handler
                // unchanged.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CapsVariantChangedHandler>((IntPtr)thisPtr)(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi((nint)sender), option);
            }
            catch (Exception __exception__)
            {
                // Any exception from the TextBridge conversion or from the handler is reported
                // through the error info set here.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero signals success.
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("76592ABE-E155-3A8A-92B1-298307BDFDD6")]
    public static partial class ChangeEyeDropperPosition
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null ChangeEyeDropperPosition produces null. Any other value is wrapped under its IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ChangeEyeDropperPosition managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ChangeEyeDropperPosition) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ChangeEyeDropperPosition managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ChangeEyeDropperPosition);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ChangeEyeDropperPosition>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ChangeEyeDropperPosition FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ChangeEyeDropperPosition>(nativeDelegate);
        /// <summary>
        /// The wrapper returned forwards a Point and a bool to the native delegate via
        /// NativeDelegateWrapper.Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ChangeEyeDropperPosition CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ChangeEyeDropperPosition(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ChangeEyeDropperPosition)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ChangeEyeDropperPosition managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ChangeEyeDropperPosition>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ChangeEyeDropperPosition>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point pos, byte shouldShowTriangle)
        {
            try
            {
                // pos is a Windows.Foundation.Point struct passed by value, so it needs no
                // conversion. This delegate and CloudIdCreatedEvent are the two here without a
                // sender object. shouldShowTriangle follows the byte-to-bool rule: 0 is false and
                // anything else is true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ChangeEyeDropperPosition>((IntPtr)thisPtr)(pos, shouldShowTriangle != 0);
            }
            catch (Exception __exception__)
            {
                // The exception's details are recorded for the native caller before the HRESULT is
                // derived from it.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is returned only when the handler completed without throwing.
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("82762D38-D1E7-3C61-B012-A3A2F6117487")]
    public static partial class CloudSyncUpdateHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null CloudSyncUpdateHandler produces null. Any other value is wrapped under its IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CloudSyncUpdateHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudSyncUpdateHandler) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CloudSyncUpdateHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudSyncUpdateHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudSyncUpdateHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.CloudSyncUpdateHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CloudSyncUpdateHandler>(nativeDelegate);
        /// <summary>
        /// The managed delegate built here invokes the native one through
        /// NativeDelegateWrapper.Invoke with a CloudUtilitiesBridge sender and a CloudSyncStatus.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CloudSyncUpdateHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.CloudSyncUpdateHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CloudSyncUpdateHandler)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CloudSyncUpdateHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudSyncUpdateHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudSyncUpdateHandler>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, global::gemini_uwp_bridge.CloudSyncStatus status)
        {
            try
            {
                // The sender goes through the CloudUtilitiesBridge struct at the end of this file,
                // which forwards to the projected class's own FromAbi. status is a CloudSyncStatus
                // enum handed on unchanged.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CloudSyncUpdateHandler>((IntPtr)thisPtr)(global::ABI.gemini_uwp_bridge.CloudUtilitiesBridge.FromAbi((nint)sender), status);
            }
            catch (Exception __exception__)
            {
                // The error info is set before the HRESULT is computed, so the native caller can
                // read it.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero means the handler succeeded.
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("122B1BEF-5628-3EBD-A325-73D5BF421606")]
    public static partial class CheckInstalledDesktopApplicationResponseHandlerAsync
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null handler produces null. Any other value is wrapped under the
        /// CheckInstalledDesktopApplicationResponseHandlerAsync IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CheckInstalledDesktopApplicationResponseHandlerAsync) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CheckInstalledDesktopApplicationResponseHandlerAsync);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>(nativeDelegate);
        /// <summary>
        /// The wrapper returned calls the native delegate with a ShareToDesktopApplicationBridge
        /// sender, a bool and an ErrorBridge through NativeDelegateWrapper.Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CheckInstalledDesktopApplicationResponseHandlerAsync)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte isIllustratorAvailable, IntPtr error)
        {
            try
            {
                // Three arguments are converted in order before the handler runs: the sender as a
                // ShareToDesktopApplicationBridge, the availability byte as a bool (non-zero means
                // true), and error as an ErrorBridge. If any conversion throws, the handler is
                // never called and the catch turns the exception into an HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>((IntPtr)thisPtr)(global::ABI.gemini_uwp_bridge.ShareToDesktopApplicationBridge.FromAbi((nint)sender), isIllustratorAvailable != 0, global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi((nint)error));
            }
            catch (Exception __exception__)
            {
                // Whether the lookup, a conversion or the handler failed, the details are recorded
                // here first.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is returned only after all three conversions and the handler succeed.
            return 0;
        }
    }
    /// <summary>
    /// Marshals the CloudUtilitiesBridge runtime class through the
    /// __ICloudUtilitiesBridgePublicNonVirtuals IID. Unlike the delegate classes, GetAbi and
    /// FromManaged map null to IntPtr.Zero, and the single-object helpers have array forms that
    /// apply them element by element.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CloudUtilitiesBridge
    {
        /// <summary>
        /// A null object yields a null reference. Otherwise the object is wrapped as an inspectable
        /// reference using the IUnknown vtable layout under the public non-virtuals IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CloudUtilitiesBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CloudUtilitiesBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICloudUtilitiesBridgePublicNonVirtuals) : null;
        /// <summary>
        /// Uses MarshalInspectable over object with the same IID. CreateMarshalerArray reuses this
        /// method for each element.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CloudUtilitiesBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICloudUtilitiesBridgePublicNonVirtuals);
        /// <summary>
        /// A null reference yields IntPtr.Zero, so a null result from CreateMarshaler can be passed
        /// straight through as a native null.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Forwards to the static FromAbi on the projected class of the same name. FromAbiArray
        /// reuses this method for every element.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CloudUtilitiesBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.CloudUtilitiesBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero. Otherwise the pointer is detached, and its receiver releases
        /// the reference with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CloudUtilitiesBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2. The MarshalerArray returned should be passed
        /// to DisposeMarshalerArray once the native call is over.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.CloudUtilitiesBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted with FromAbi above, giving a managed array of projected
        /// CloudUtilitiesBridge objects.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CloudUtilitiesBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged. For a two-element array { a, null }, the native
        /// buffer holds a's detached pointer followed by IntPtr.Zero, and the pair returned has
        /// length 2.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.CloudUtilitiesBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Pairs with CreateMarshaler, while DisposeAbi below pairs with FromManaged.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CloudUtilitiesBridge>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the MarshalerArray that CreateMarshalerArray produced.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CloudUtilitiesBridge>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray for the native array it handed out.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CloudUtilitiesBridge>.DisposeAbiArray(box);
    }
}
