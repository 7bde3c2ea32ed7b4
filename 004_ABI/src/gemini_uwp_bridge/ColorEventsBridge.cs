#pragma warning disable 0108
namespace gemini_uwp_bridge
{
    /// <summary>
    /// These attributes tie the class to its ABI helper type and its public interface, and name
    /// _inner as the field holding the native reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ColorEventsBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class ColorEventsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Public interface reference for an instance. It is set by the internal constructor, which
        /// the public one chains to.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Process-wide statics reference used by every report method; null until the first report
        /// call.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics;
        /// <summary>
        /// Pointer used by ==, GetHashCode and registration.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorEventsBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a default native instance as a plain IUnknown reference, and the chained
        /// internal constructor then queries it for the public interface. The registration in the
        /// body runs afterwards, once _inner is set, because ThisPtr needs it.
        /// </summary>
        public ColorEventsBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorEventsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns the activation factory viewed as interface I, checked at run time.
        /// </summary>
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorEventsBridge>.AsInterface<I>();
        }

        /// <summary>
        /// Activates the statics interface and publishes it with CompareExchange. If threads race,
        /// each may activate, but only the first stored reference is kept and returned to all.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorEventsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorEventsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics;
        }

        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics
        {
            // Returns the stored reference directly once it exists.
            get => ___objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics();
        }

        /// <summary>
        /// Like every report method below, this returns nothing and only forwards its arguments.
        /// The first report call in the process triggers the statics activation through the
        /// property read.
        /// </summary>
        public static void reportColorSampled(global::gemini_uwp_bridge.IColorData color)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportColorSampled(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, color);
        }

        /// <summary>
        /// The color object and the enum go across in this order; the enum crosses by value.
        /// </summary>
        public static void reportColorSelected(global::gemini_uwp_bridge.IColorData color,
            global::gemini_uwp_bridge.AnalyticsSubcategoryType subCat)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportColorSelected(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, color, subCat);
        }

        /// <summary>
        /// The single enum argument passes through unchanged.
        /// </summary>
        public static void reportSavedColorTabClick(global::gemini_uwp_bridge.AnalyticsSubEventType tab)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportSavedColorTabClick(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, tab);
        }

        /// <summary>
        /// The string is marshaled by the ABI helper; nothing here parses or validates it.
        /// </summary>
        public static void reportLibraryRender(string libraryGuid)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportLibraryRender(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, libraryGuid);
        }

        /// <summary>
        /// Same single-string shape as reportLibraryRender, sent to its own native method.
        /// </summary>
        public static void reportLibraryClick(string libraryGuid)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportLibraryClick(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, libraryGuid);
        }

        /// <summary>
        /// One string argument, forwarded unchanged.
        /// </summary>
        public static void reportSwatchesRender(string libraryGuid)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportSwatchesRender(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, libraryGuid);
        }

        /// <summary>
        /// One string argument, forwarded to the multi-color counterpart of reportSwatchesRender.
        /// </summary>
        public static void reportMultiColorSwatchesRender(string libraryGuid)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportMultiColorSwatchesRender(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, libraryGuid);
        }

        /// <summary>
        /// Same string-only forwarding as the other render calls.
        /// </summary>
        public static void reportThemesRender(string libraryGuid)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportThemesRender(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, libraryGuid);
        }

        /// <summary>
        /// Three arguments, sent in order: the string, the color object and the element-type enum.
        /// </summary>
        public static void reportLibraryColorClick(string libraryGuid,
            global::gemini_uwp_bridge.IColorData color,
            global::gemini_uwp_bridge.ColorLibraryElementType type)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportLibraryColorClick(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, libraryGuid, color, type);
        }

        /// <summary>
        /// The string is forwarded as is.
        /// </summary>
        public static void reportLibraryBackButtonClick(string libraryGuid)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportLibraryBackButtonClick(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, libraryGuid);
        }

        /// <summary>
        /// Forwards the color object unchanged.
        /// </summary>
        public static void reportAddRecentColor(global::gemini_uwp_bridge.IColorData color)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportAddRecentColor(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, color);
        }

        /// <summary>
        /// Same shape as reportAddRecentColor, with its own native method.
        /// </summary>
        public static void reportSelectRecentColor(global::gemini_uwp_bridge.IColorData color)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportSelectRecentColor(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, color);
        }

        /// <summary>
        /// The enum and the bool are passed as given.
        /// </summary>
        public static void reportExpandCollapseSection(global::gemini_uwp_bridge.AnalyticsSubEventType subType,
            bool didExpand)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportExpandCollapseSection(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, subType, didExpand);
        }

        /// <summary>
        /// opacity is not clamped or range-checked before it crosses.
        /// </summary>
        public static void reportOpacityChanged(double opacity)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportOpacityChanged(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, opacity);
        }

        /// <summary>
        /// The single enum is forwarded by value.
        /// </summary>
        public static void reportColorSliderModeChanged(global::gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportColorSliderModeChanged(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, subEventType);
        }

        /// <summary>
        /// Two enums and a double, forwarded in this order with no checks on the value.
        /// </summary>
        public static void reportColorSliderValuesChanged(global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType,
            global::gemini_uwp_bridge.AnalyticsSubEventType subEventType,
            double value)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportColorSliderValuesChanged(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, subCategoryType, subEventType, value);
        }

        /// <summary>
        /// Two enums, forwarded in order.
        /// </summary>
        public static void reportColorInputClicked(global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType,
            global::gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportColorInputClicked(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, subCategoryType, subEventType);
        }

        /// <summary>
        /// chipType is a free string rather than an enum, so any value reaches the native side.
        /// </summary>
        public static void reportColorChipClicked(string chipType)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportColorChipClicked(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, chipType);
        }

        /// <summary>
        /// The double goes across unchanged, with no range check.
        /// </summary>
        public static void reportColorMarginChanged(double value)
        {
            global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStaticsMethods.reportColorMarginChanged(_objRef_global__gemini_uwp_bridge___IColorEventsBridgeStatics, value);
        }

        /// <summary>Returns an object from the ABI for the current type.</summary>
        public static global::gemini_uwp_bridge.ColorEventsBridge FromAbi(nint thisPtr)
        {
            // A zero pointer yields null.
            if (thisPtr == default) return default;
            
            // Otherwise the interop layer supplies the wrapper, possibly one it registered
            // earlier.
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorEventsBridge>.FromAbi(thisPtr);
        }

        internal ColorEventsBridge(global::WinRT.IObjectReference objRef) : base()
        {
            // Queries the given reference for the public interface; the public constructor relies
            // on this before it registers.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorEventsBridgePublicNonVirtuals);
        }

        /// <summary>Returns a value indicating whether two instances represent the same native object.</summary>
        public static bool operator ==(ColorEventsBridge x, ColorEventsBridge y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        /// <summary>Returns a value indicating whether two instances do not represent the same native object.</summary>
        public static bool operator !=(ColorEventsBridge x, ColorEventsBridge y) => !(x == y);
        /// <summary>Returns a value indicating whether the current instance is equal to another instances.</summary>
        public bool Equals(ColorEventsBridge other) => this == other;
        /// <summary>Returns a value indicating whether the current instance is equal to a specified object.</summary>
        public override bool Equals(object obj) => obj is ColorEventsBridge other && this == other;
        /// <summary>Returns the hash code for the current instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that _inner may be unwrapped to reach the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily creates the query cache; only the first stored dictionary is kept.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same one-winner lazy creation for the type-data map.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns false for every IID, so GetInterface has no overridable interfaces to skip.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Leaves IInspectable to the runtime's default handling. Any other IID is tried on the
        /// native object, returning Handled with ppv filled when the HRESULT is non-negative and
        /// NotHandled otherwise.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            var nativeObject = ((global::WinRT.IWinRTObject)this).NativeObject;
            if (nativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
