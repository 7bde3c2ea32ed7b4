/*
 * Wraps a native Windows Runtime color collection that managed code only receives, never creates,
 * because no public constructor exists. Its methods forward through the public interface reference
 * to native code: counts of swatches, multi-color swatches and themes, a total color count,
 * index-based accessors, and lookups from a GUID string to an index. Nothing is cached on the
 * managed side, so each call crosses into native code. Equality and hashing use the native
 * pointer, and interface queries are forwarded except for IInspectable.
 */
namespace gemini_uwp_bridge
{
    using global::System;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorCollection))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IColorCollectionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ColorCollection :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set only by the internal constructor, which already queried it for the public interface;
        /// every forwarding method reads it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used by equality and hashing; it comes from _inner, set in the only
        /// constructor.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals => _inner;

        private __IColorCollectionPublicNonVirtuals _default => null;

        /// <summary>
        /// The usual way to obtain a ColorCollection: zero yields null, and any other pointer is
        /// resolved to a wrapper by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorCollection FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorCollection>.FromAbi(thisPtr);

        /// <summary>
        /// There is no activation path here, and unlike the activating wrappers this constructor
        /// does no ComWrappers registration itself.
        /// </summary>
        internal ColorCollection(WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorCollectionPublicNonVirtuals);

        /// <summary>
        /// Equal when both native pointers match, and null is read as pointer zero, so two null
        /// references compare equal.
        /// </summary>
        public static bool operator ==(ColorCollection x, ColorCollection y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ColorCollection x, ColorCollection y) => !(x == y);
        public bool Equals(ColorCollection other) => this == other;
        public override bool Equals(object obj) => obj is ColorCollection other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal collections hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()             { System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        /// <summary>
        /// Created once on first read through a compare-exchange; concurrent first readers get the
        /// same dictionary.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()             { System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Name, Guid and IsShared are methods rather than properties, and each call fetches the
        /// value from native code afresh.
        /// </summary>
        public string Name() => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.Name(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals);
        public string Guid() => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.Guid(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals);
        public bool IsShared() => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.IsShared(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals);
        /// <summary>
        /// The counts are not stored on the managed side, so a loop that tests NumberOfSwatches()
        /// on each pass makes one native call per pass.
        /// </summary>
        public int NumberOfSwatches() => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.NumberOfSwatches(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals);
        public int NumberOfMultiColorSwatches() => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.NumberOfMultiColorSwatches(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals);
        public int NumberOfThemes() => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.NumberOfThemes(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals);
        public int TotalNumberOfColors() => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.TotalNumberOfColors(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals);
        /// <summary>
        /// The index is passed to native code unchecked; any range check happens there.
        /// </summary>
        public global::gemini_uwp_bridge.ColorSwatch SwatchAtIndex(int index) => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.SwatchAtIndex(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals, index);
        /// <summary>
        /// Looks a swatch up by its GUID string on the native side and returns its index, so it
        /// pairs with SwatchAtIndex for a round trip from GUID to swatch.
        /// </summary>
        public int IndexOfSwatch(string guid) => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.IndexOfSwatch(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals, guid);
        /// <summary>
        /// A separate index space from SwatchAtIndex: it pairs with NumberOfMultiColorSwatches and
        /// IndexOfMultiColorSwatch, and returns the same ColorSwatch type.
        /// </summary>
        public global::gemini_uwp_bridge.ColorSwatch MultiColorSwatchAtIndex(int index) => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.MultiColorSwatchAtIndex(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals, index);
        public int IndexOfMultiColorSwatch(string guid) => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.IndexOfMultiColorSwatch(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals, guid);
        /// <summary>
        /// Themes have their own index space, bounded by NumberOfThemes and resolved from a GUID
        /// through IndexOfTheme.
        /// </summary>
        public global::gemini_uwp_bridge.ColorTheme ThemeAtIndex(int index) => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.ThemeAtIndex(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals, index);
        public int IndexOfTheme(string guid) => global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtualsMethods.IndexOfTheme(_objRef_global__gemini_uwp_bridge___IColorCollectionPublicNonVirtuals, guid);
        /// <summary>
        /// Returns false for every iid, leaving IInspectable as the only interface GetInterface
        /// declines early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)         {
            return false;
         } unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)         {
            // IInspectable is answered by the runtime's default handling, because NotHandled is
            // returned for it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to the native object; a non-negative HRESULT gives Handled with ppv
            // set, and otherwise the result is NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
