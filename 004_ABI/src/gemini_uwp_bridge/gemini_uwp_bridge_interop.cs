/*
 * Wraps two Windows Runtime classes from the gemini_uwp_bridge component so .NET code can call
 * them. Each instance keeps one object reference, _inner, to the class's default interface, and
 * pointer equality, hashing and the runtime's interface lookups all read it. Static methods
 * forward to a statics interface that is fetched from the activation factory on first use and then
 * shared process-wide. GeometricConstructionBridge forwards one point calculation.
 * GridCommandsBridge forwards grid settings calls that each take a DocumentBridge. Both answer COM
 * QueryInterface by delegating to the native object, except for IInspectable.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using Windows.Foundation;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.GeometricConstructionBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IGeometricConstructionBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class GeometricConstructionBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the shared statics reference. It starts null and is filled once by
        /// Make___objRef_..., and volatile makes a filled value visible to every thread without a
        /// lock.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics;
        /// <summary>
        /// Per-instance lookup cache. It is created lazily by MakeQueryInterfaceCache, so wrappers
        /// that are never queried don't allocate it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Only the internal constructor assigns this, and ThisPtr, the equality operators and
        /// IWinRTObject.NativeObject all depend on it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgePublicNonVirtuals => this._inner;
        private __IGeometricConstructionBridgePublicNonVirtuals _default => default;
        /// <summary>
        /// This raw native pointer is the identity that ==, Equals and GetHashCode compare.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Activates a new native instance as IUnknown and hands it to the internal constructor,
        /// which narrows it to the default interface before this body runs.
        /// </summary>
        public GeometricConstructionBridge() : this(global::WinRT.ActivationFactory<GeometricConstructionBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration reads ThisPtr, so it can only run here, after the chained constructor
            // has set _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the activation factory for interface I, not this instance, so it reaches
        /// class-level interfaces.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<GeometricConstructionBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics()
        {
            // Stores the factory's reference only if the field is still null. If two threads race,
            // the loser's reference is discarded and both return the winner's value on the next
            // line.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics, global::WinRT.ActivationFactory<GeometricConstructionBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGeometricConstructionBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics;
        }
        /// <summary>
        /// Fast path: after the first call the field is non-null and no factory call is made.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics => ___objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics();
        /// <summary>
        /// The three points go by readonly reference and d by value. The result is whatever the
        /// native statics method returns, and nothing is checked on this side.
        /// </summary>
        public static global::Windows.Foundation.Point PointAlongNormalAtDistance(in global::Windows.Foundation.Point p0, in global::Windows.Foundation.Point p1, in global::Windows.Foundation.Point q, double d) =>
            ABI.gemini_uwp_bridge.__IGeometricConstructionBridgeStaticsMethods.PointAlongNormalAtDistance(_objRef_global__gemini_uwp_bridge___IGeometricConstructionBridgeStatics, in p0, in p1, in q, d);
        /// <summary>
        /// A zero pointer becomes null rather than a wrapper; any other pointer goes through the
        /// runtime's inspectable marshaling.
        /// </summary>
        public static GeometricConstructionBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<GeometricConstructionBridge>.FromAbi(thisPtr);
        internal GeometricConstructionBridge(global::WinRT.IObjectReference objRef)
        {
            // Narrows whatever reference is passed in to the default interface by its IID, so
            // _inner always refers to that interface.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGeometricConstructionBridgePublicNonVirtuals);
        }
        /// <summary>
        /// A null operand counts as IntPtr.Zero, so null == null is true. Two distinct wrappers
        /// around the same native pointer are equal, while a live wrapper compares unequal to null
        /// unless its pointer is zero.
        /// </summary>
        public static bool operator ==(GeometricConstructionBridge x, GeometricConstructionBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(GeometricConstructionBridge x, GeometricConstructionBridge y) => !(x == y);
        public bool Equals(GeometricConstructionBridge other) => this == other;
        public override bool Equals(object obj) => obj is GeometricConstructionBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Hands the runtime the same reference the instance methods use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => this._inner;
        /// <summary>
        /// CompareExchange returns the field's previous value. If that was null, this call
        /// installed its new dictionary and ?? reads it back from the field. Otherwise the existing
        /// dictionary is returned and the new one is dropped, so every caller sees one dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? this._queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same lazy, race-tolerant creation as MakeQueryInterfaceCache, here for the additional
        /// type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so GetInterface never skips an IID on this check.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path; it stays zero unless the native lookup succeeds.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable is reported NotHandled so the runtime applies its default handling for
            // it.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.GridCommandsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IGridCommandsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class GridCommandsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Plays the same role as the statics field in GeometricConstructionBridge, but caches this
        /// class's own statics interface.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// As in the other class, _inner is set only by the internal constructor and backs ThisPtr,
        /// equality and NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IGridCommandsBridgePublicNonVirtuals => this._inner;
        private __IGridCommandsBridgePublicNonVirtuals _default => default;
        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Same activation order as the other class: activate, narrow to the default interface,
        /// then register against ThisPtr.
        /// </summary>
        public GridCommandsBridge() : this(global::WinRT.ActivationFactory<GridCommandsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static I As<I>() => global::WinRT.ActivationFactory<GridCommandsBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics()
        {
            // If concurrent first callers race, only the first reference is kept and every thread
            // returns it.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, global::WinRT.ActivationFactory<GridCommandsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridCommandsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics();
        /// <summary>
        /// Each grid method passes documentBridge and its value to the native statics unchanged. No
        /// null or range check happens here, so for example an opacity or spacing outside any
        /// expected range reaches the native side as given.
        /// </summary>
        public static void EnableGrid(global::gemini_uwp_bridge.DocumentBridge documentBridge, bool enable) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.EnableGrid(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, enable);
        public static void SetGridType(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.GridType gridType) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.SetGridType(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, gridType);
        public static void SetGridSpacing(global::gemini_uwp_bridge.DocumentBridge documentBridge, double gridSpacing) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.SetGridSpacing(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, gridSpacing);
        public static void SetGridOpacity(global::gemini_uwp_bridge.DocumentBridge documentBridge, double opacity) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.SetGridOpacity(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, opacity);
        /// <summary>
        /// The enum value is forwarded as is, so adding an enum member needs no change here.
        /// </summary>
        public static void SetGridVanishingPointOption(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.GridVanishingPointOption vanishingPointOption) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.SetGridVanishingPointOption(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, vanishingPointOption);
        public static void SetSnapToLines(global::gemini_uwp_bridge.DocumentBridge documentBridge, bool snapToLines) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.SetSnapToLines(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, snapToLines);
        public static void SetGridVisible(global::gemini_uwp_bridge.DocumentBridge documentBridge, bool visible) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.SetGridVisible(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, visible);
        /// <summary>
        /// vanishingPointIndex is passed through without bounds checking alongside the colour data.
        /// </summary>
        public static void SetGridColor(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.IColorData colorData, int vanishingPointIndex) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.SetGridColor(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, colorData, vanishingPointIndex);
        /// <summary>
        /// This is the only grid call here that returns a value, a bool from the native side.
        /// </summary>
        public static bool CanShowCyclePerspectivePlaneButton(global::gemini_uwp_bridge.DocumentBridge documentBridge) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.CanShowCyclePerspectivePlaneButton(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// Returns void, so there is no task to await here. The capture type and
        /// asyncProgressBridge are forwarded unchanged with the document.
        /// </summary>
        public static void CreateGridAsync(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.PerspectiveCaptureType type, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) =>
            ABI.gemini_uwp_bridge.__IGridCommandsBridgeStaticsMethods.CreateGridAsync(_objRef_global__gemini_uwp_bridge___IGridCommandsBridgeStatics, documentBridge, type, asyncProgressBridge);
        /// <summary>
        /// A zero pointer yields null, and any other pointer is marshaled through the runtime.
        /// </summary>
        public static GridCommandsBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<GridCommandsBridge>.FromAbi(thisPtr);
        internal GridCommandsBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridCommandsBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Compares by native pointer with null treated as zero, exactly as in
        /// GeometricConstructionBridge.
        /// </summary>
        public static bool operator ==(GridCommandsBridge x, GridCommandsBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(GridCommandsBridge x, GridCommandsBridge y) => !(x == y);
        public bool Equals(GridCommandsBridge other) => this == other;
        public override bool Equals(object obj) => obj is GridCommandsBridge other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => this._inner;
        /// <summary>
        /// Returns the previously stored dictionary when one exists; otherwise it reads back the
        /// one this call just installed.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? this._queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;
        /// <summary>
        /// Follows the same order as the other class: the overridable check, which is always false,
        /// then IInspectable, then a native TryAs whose HRESULT decides Handled or NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
