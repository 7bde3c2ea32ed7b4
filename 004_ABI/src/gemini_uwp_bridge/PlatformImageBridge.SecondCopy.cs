/*
 * Exposes a native Windows Runtime image object to managed code and lets callers fetch its
 * contents as XAML WriteableBitmap objects. There is no public constructor, so instances arrive
 * through FromAbi or through the internal constructor. The internal constructor narrows a native
 * reference to the default interface and keeps it in _inner. The two bitmap methods pass that
 * reference to static ABI helpers, which make the native call and marshal the result. Equality,
 * hashing and interface queries all work on the native pointer held by _inner.
 */
using System;
using global::WinRT;
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.PlatformImageBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class PlatformImageBridge: 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.IEquatable<PlatformImageBridge>
    {
        /// <summary>
        /// The default-interface reference that both bitmap methods call through. Only the internal
        /// constructor sets it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPlatformImageBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// A zero pointer yields null; any other pointer is handed to the runtime's inspectable
        /// marshaling, which produces the managed wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.PlatformImageBridge FromAbi(nint thisPtr) => (thisPtr == global::System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.PlatformImageBridge>.FromAbi(thisPtr);

        /// <summary>
        /// The only constructor, so a wrapper always starts from an existing native reference
        /// narrowed to the IID of the default interface's helper type.
        /// </summary>
        internal PlatformImageBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtuals).GetHelperType()));

        /// <summary>
        /// Equality is native-pointer identity, with null mapped to zero: two nulls are equal, and
        /// null against a live wrapper is not.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.PlatformImageBridge x, global::gemini_uwp_bridge.PlatformImageBridge y) => (((x is not null) ? x.ThisPtr : global::System.IntPtr.Zero) == ((y is not null) ? y.ThisPtr : global::System.IntPtr.Zero));
        public static bool operator !=(global::gemini_uwp_bridge.PlatformImageBridge x, global::gemini_uwp_bridge.PlatformImageBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.PlatformImageBridge other) => this == other;
        public override bool Equals(object obj) => (obj is global::gemini_uwp_bridge.PlatformImageBridge that) && (this == that);
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange sets the field only while it is still null, so racing callers all
            // end up returning the same dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The reference passed here is _inner under another name. Each call goes to the native
        /// object and returns whatever bitmap the ABI helper marshals back.
        /// </summary>
        public global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmap() => global::ABI.gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtualsMethods.GetWriteableBitmap(
            this._objRef_global__gemini_uwp_bridge___IPlatformImageBridgePublicNonVirtuals);

        /// <summary>
        /// Takes the same path as GetWriteableBitmap but calls a different ABI helper on the same
        /// interface.
        /// </summary>
        public global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmapWithWhiteBackground() => global::ABI.gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtualsMethods.GetWriteableBitmapWithWhiteBackground(
            this._objRef_global__gemini_uwp_bridge___IPlatformImageBridgePublicNonVirtuals);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface returns false for every IID, so only IInspectable is declined
            // and left to the runtime.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The query is handled when TryAs returns a non-negative HRESULT, with ppv holding the
            // interface pointer. Otherwise it falls through to not handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
