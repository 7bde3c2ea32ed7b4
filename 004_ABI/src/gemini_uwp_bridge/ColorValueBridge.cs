/*
 * Wraps a Windows Runtime color object so that managed code can call it. Each instance holds one
 * native reference, `_inner`, and reaches the object's other interfaces by querying that reference
 * on first use and caching the result. An instance is built either by activating a new native
 * object or by adopting a reference handed over during marshaling. The static `FromHSV` and
 * `FromRGB` factories go through a statics interface that is cached once for all instances. The
 * `IColorData` members forward to the native object, while equality and hashing compare native
 * pointers.
 */
#pragma warning disable 0169
#pragma warning disable 0114
#nullable enable

#pragma warning disable CA2200

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ColorValueBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IColorValueBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class ColorValueBridge : global::gemini_uwp_bridge.IColorData, System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Shared by every instance and filled on the first static factory call; once it is set, it
        /// is never cleared.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics;
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge_IColorData;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// `NativeObject` returns `_inner` itself, so both branches read the same reference and the
        /// fallback changes nothing while `_inner` is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge_IColorData()
        {
            // `CompareExchange` stores the new reference only if the field is still null. If two
            // threads race, both query, but only the first result is kept and both return that
            // stored value.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge_IColorData, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.IColorData), null);
            return ___objRef_global__gemini_uwp_bridge_IColorData;
        }
        /// <summary>
        /// After the first successful query, the `??` returns the cached reference without asking
        /// the native object again.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge_IColorData => ___objRef_global__gemini_uwp_bridge_IColorData ?? Make___objRef_global__gemini_uwp_bridge_IColorData();
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorValueBridgePublicNonVirtuals => _inner;
        private __IColorValueBridgePublicNonVirtuals _default => default;
        /// <summary>
        /// The chained constructor runs first and narrows the freshly activated object to the
        /// public interface, so `_inner` and `ThisPtr` are valid when the body starts.
        /// </summary>
        public ColorValueBridge() : this(global::WinRT.ActivationFactory<ColorValueBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration maps the native pointer back to this wrapper, so marshaling that
            // pointer later can find this managed object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the class's activation factory, not any instance, so `I` must be an interface
        /// the factory supports.
        /// </summary>
        public static new I As<I>() => global::WinRT.ActivationFactory<ColorValueBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics, global::WinRT.ActivationFactory<ColorValueBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorValueBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics => ___objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics();
        public static global::gemini_uwp_bridge.ColorValueBridge FromHSV(double hue, double saturation, double val, double alpha) => global::ABI.gemini_uwp_bridge.__IColorValueBridgeStaticsMethods.FromHSV(_objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics, hue, saturation, val, alpha);
        public static global::gemini_uwp_bridge.ColorValueBridge FromRGB(double red, double green, double blue, double alpha) => global::ABI.gemini_uwp_bridge.__IColorValueBridgeStaticsMethods.FromRGB(_objRef_global__gemini_uwp_bridge___IColorValueBridgeStatics, red, green, blue, alpha);
        /// <summary>
        /// A zero pointer short-circuits to null and never reaches the marshaler.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorValueBridge FromAbi(nint thisPtr) => thisPtr == System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorValueBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Keeps only the reference to the public interface; the `IColorData` reference is derived
        /// from it later, on demand.
        /// </summary>
        internal ColorValueBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorValueBridgePublicNonVirtuals);
        /// <summary>
        /// Compares native pointers, so two wrappers around the same native object are equal. With
        /// two nulls, both sides become zero and compare equal; with one null, the other must have
        /// a non-zero pointer, so they are unequal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.ColorValueBridge x, global::gemini_uwp_bridge.ColorValueBridge y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.ColorValueBridge x, global::gemini_uwp_bridge.ColorValueBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.ColorValueBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.ColorValueBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that `==` compares, which keeps hashing consistent with
        /// equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Uses the same first-writer-wins pattern as the interface references, so concurrent
            // callers all see one dictionary.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Goes through the lazily queried `IColorData` reference rather than `_inner`, so the
        /// first call on each instance pays for one interface query.
        /// </summary>
        public global::gemini_uwp_bridge.ColorCoords Color() => global::ABI.gemini_uwp_bridge.IColorDataMethods.Color(_objRef_global__gemini_uwp_bridge_IColorData);
        /// <summary>
        /// The interface implementation delegates to the public method; the cast does not change
        /// the value.
        /// </summary>
        ColorCoords global::gemini_uwp_bridge.IColorData.Color()
        {
            return (ColorCoords)this.Color();
        }
        public global::Microsoft.UI.Xaml.Media.ImageBrush Image() => global::ABI.gemini_uwp_bridge.IColorDataMethods.Image(_objRef_global__gemini_uwp_bridge_IColorData);
        Microsoft.UI.Xaml.Media.ImageBrush global::gemini_uwp_bridge.IColorData.Image()
        {
            return (Microsoft.UI.Xaml.Media.ImageBrush)this.Image();
        }
        public bool IsEquivalentTo(global::gemini_uwp_bridge.IColorData other) => global::ABI.gemini_uwp_bridge.IColorDataMethods.IsEquivalentTo(_objRef_global__gemini_uwp_bridge_IColorData, other);
        bool global::gemini_uwp_bridge.IColorData.IsEquivalentTo(IColorData other)
        {
            return this.IsEquivalentTo(other);
        }
        public global::Windows.UI.Color ColorToUIColor() => global::ABI.gemini_uwp_bridge.IColorDataMethods.ColorToUIColor(_objRef_global__gemini_uwp_bridge_IColorData);
        Windows.UI.Color global::gemini_uwp_bridge.IColorData.ColorToUIColor()
        {
            return (Windows.UI.Color)this.ColorToUIColor();
        }
        /// <summary>
        /// Because this always returns false, only the `IInspectable` check below decides which
        /// requests are left unhandled.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) =>
            false;
        /// <summary>
        /// `IInspectable` requests get `NotHandled`, leaving them to the default handling. Every
        /// other IID is answered by querying the native object: a non-negative HRESULT returns
        /// `Handled` with that pointer, and a failure falls through to `NotHandled`.
        /// </summary>
        System.Runtime.InteropServices.CustomQueryInterfaceResult System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
