/*
 * Wraps a native Windows Runtime object that exposes six layer attributes: clipped, motion-layer
 * and selected flags, a status, a type and a mask density. The public constructor activates a
 * fresh native instance, while FromAbi and the internal constructor wrap an existing one; either
 * way _inner ends up as the native default interface. Every property getter and setter goes
 * straight to that interface, so the managed object stores no attribute values. Equality and
 * hashing compare native pointers, and COM interface queries other than IInspectable are passed to
 * the native object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to
#pragma warning disable 8019 // Unnecessary using directive
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable CS0649
#pragma warning disable CS1591
#pragma warning disable CS8305

namespace gemini_uwp_bridge
{
#pragma warning disable CA1416
#pragma warning disable CA1418
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.LayerAppearance))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILayerAppearancePublicNonVirtuals))]
    public sealed partial class LayerAppearance : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Default-interface reference for the native object; every property reads and writes
        /// through it, and ThisPtr and NativeObject return it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Per-instance caches handed to the interop runtime via IWinRTObject; both start null and
        /// are built on first use.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr 
        { 
            get 
            { 
                // Falls back to IWinRTObject.NativeObject, which here also returns _inner, so both
                // branches read the same reference.
                return (_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; 
            }
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals => _inner;
        private __ILayerAppearancePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance from the activation factory as IUnknown; the chained
        /// internal constructor casts it to the default interface before this body runs.
        /// </summary>
        public LayerAppearance() :
            this(global::WinRT.ActivationFactory<LayerAppearance>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper for its native pointer with the ComWrappers support and then
            // initializes it; both steps need _inner, which is set by this point.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static LayerAppearance FromAbi(nint thisPtr)
        {
            // A zero pointer yields null instead of a wrapper.
            if (thisPtr == default)
            {
                return null;
            }
            // Other pointers are wrapped by MarshalInspectable, which may reuse a wrapper already
            // registered for that object.
            return global::WinRT.MarshalInspectable<LayerAppearance>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Stores the result of casting objRef to the default interface IID, not objRef itself.
        /// </summary>
        internal LayerAppearance(global::WinRT.IObjectReference objRef) 
            => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerAppearancePublicNonVirtuals);

        /// <summary>
        /// Null counts as pointer zero, so null == null is true; wrappers over one native object
        /// compare equal even when they are different managed instances.
        /// </summary>
        public static bool operator ==(LayerAppearance x, LayerAppearance y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(LayerAppearance x, LayerAppearance y) => !(x == y);
        public bool Equals(LayerAppearance other) => this == other;
        public override bool Equals(object obj) => obj is LayerAppearance other && this == other;
        /// <summary>
        /// Uses the pointer that equality compares, keeping equal wrappers' hashes equal.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // First store wins: concurrent callers may each build a dictionary, but all of them
            // return the one that landed in the field.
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
        /// No property caches its value: each get and each set is one call to the native object.
        /// Reading right after writing returns whatever the native side reports, and reading in a
        /// loop makes a native call every time.
        /// </summary>
        public bool IsClipped { get => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.get_IsClipped(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.set_IsClipped(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals, value); }
        public bool IsMotionLayer { get => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.get_IsMotionLayer(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.set_IsMotionLayer(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals, value); }
        public bool IsSelected { get => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.get_IsSelected(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.set_IsSelected(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals, value); }
        public global::gemini_uwp_bridge.LayerStatus LayerStatusAttribute { get => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.get_LayerStatusAttribute(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.set_LayerStatusAttribute(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals, value); }
        public global::gemini_uwp_bridge.LayerType LayerTypeAttribute { get => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.get_LayerTypeAttribute(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.set_LayerTypeAttribute(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals, value); }
        /// <summary>
        /// The double passes both ways with no range check in this wrapper.
        /// </summary>
        public double MaskDensityAttribute { get => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.get_MaskDensityAttribute(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtualsMethods.set_MaskDensityAttribute(_objRef_global__gemini_uwp_bridge___ILayerAppearancePublicNonVirtuals, value); }

        /// <summary>
        /// Determines whether the <paramref name="iid"/> is one of the overridable
        /// gemini_uwp_bridge interfaces that are on the activation factory such as statics and composable interfaces
        /// that the WinRT provided CCW would not implement as well as the WinRT base
        /// class that the managed object derives from.
        /// </summary>
        /// <param name="iid">IID of the interface being queried</param>
        /// <returns>True if the IID is an overridable interface on the static factory</returns>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No IID is treated as overridable, so the first test in GetInterface matches only
            // IInspectable.
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Stays zero unless TryAs succeeds and supplies an interface pointer.
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A nonnegative HRESULT from TryAs means the native object supports iid; its pointer
            // comes back in ppv and the query is reported Handled, while failures fall through to
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
#pragma warning restore CA1418
#pragma warning restore CA1416
}
