/*
 * Wraps a native runtime class whose many static methods each return one boolean flag, and which
 * can also be created as an instance. All static flag calls share one reference to the factory's
 * statics interface. That reference is fetched on the first such call and published with
 * Interlocked.CompareExchange, so concurrent first callers agree on a single reference. The
 * instance parts work as in the other wrappers: a reference held in _inner, equality by native
 * pointer, caches built on first access, and interface queries passed through to the native object
 * except for IInspectable.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FeatureAvailabilityBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IFeatureAvailabilityBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class FeatureAvailabilityBridge : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Static, so one reference serves every flag method and every thread; it stays null until
        /// the first flag call.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics;
        /// <summary>
        /// Public-interface reference for an instance; NativeObject, ThisPtr and equality all read
        /// it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Caches that IWinRTObject requires, created only on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer used for equality, hashing and registration.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IObjectReference _objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Always null.
        /// </summary>
        private __IFeatureAvailabilityBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a new native instance through the factory and passes it to the internal
        /// constructor, which queries the public interface. Registration and Init run only after
        /// that chained constructor has set _inner.
        /// </summary>
        public FeatureAvailabilityBridge() : this(ActivationFactory<FeatureAvailabilityBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Gives access to any interface of the class's activation factory, queried by type each
        /// call.
        /// </summary>
        public static I As<I>() => ActivationFactory<FeatureAvailabilityBridge>.AsInterface<I>();

        /// <summary>
        /// Stores the statics reference only if the field is still null, then rereads it, so a
        /// racing thread's extra reference is discarded and all callers share one.
        /// </summary>
        private static IObjectReference Make___objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics, ActivationFactory<FeatureAvailabilityBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureAvailabilityBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics;
        }

        /// <summary>
        /// After the first call, reads the field with no further querying.
        /// </summary>
        private static IObjectReference _objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics => ___objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics();

        /// <summary>
        /// Each flag forwards to the native statics interface. Nothing is cached here, so every
        /// call asks the native side again.
        /// </summary>
        public static bool Animation() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.Animation(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool AnimationExperimental() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.AnimationExperimental(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool AutomaticMigration() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.AutomaticMigration(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool BrushStampOutlineHover() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.BrushStampOutlineHover(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool CDOVersioning() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.CDOVersioning(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool LayerChangeTool() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.LayerChangeTool(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool LuminanceMasks() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.LuminanceMasks(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool ShapesEnabled() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.ShapesEnabled(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool SlackFeedback() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.SlackFeedback(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool ColoredGrids() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.ColoredGrids(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool AdjustmentLayers() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.AdjustmentLayers(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool VectorBrushAzimuthAndAltitude() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.VectorBrushAzimuthAndAltitude(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool PerspectiveGrid() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.PerspectiveGrid(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        /// <summary>
        /// Like each flag here, a failure on the native side or in getting the factory surfaces
        /// from this call as an exception rather than as false.
        /// </summary>
        public static bool CCSpaces() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.CCSpaces(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool DeleteVectors() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.DeleteVectors(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool PerspectiveCapture() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.PerspectiveCapture(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool PerspectiveCaptureFeedback() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.PerspectiveCaptureFeedback(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool MultiLayerSelectionArea() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.MultiLayerSelectionArea(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool ReportAbuse() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.ReportAbuse(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool CacheMotionFramesForExport() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.CacheMotionFramesForExport(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool ColorPaletteGeneration() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.ColorPaletteGeneration(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool MultipleAssetSelection() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.MultipleAssetSelection(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool SendToIllustrator() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.SendToIllustrator(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool VectorStrokeOutlineColor() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.VectorStrokeOutlineColor(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        /// <summary>
        /// Called and evaluated the same way as the other flags; the method name alone decides
        /// which native method answers.
        /// </summary>
        public static bool EnableTimelapseOnARM64() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.EnableTimelapseOnARM64(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool BrushManagement() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.BrushManagement(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool EnableSmudgeBrushInARM64() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.EnableSmudgeBrushInARM64(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool Watercolor() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.Watercolor(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool ShowWinAppDebugDialog() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.ShowWinAppDebugDialog(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool Motion360SwaySpin() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.Motion360SwaySpin(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        public static bool MotionExportLoops() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.MotionExportLoops(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);
        /// <summary>
        /// Same forwarding as every flag above, through the shared statics reference.
        /// </summary>
        public static bool FreeFresco() => global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStaticsMethods.FreeFresco(_objRef_global__gemini_uwp_bridge___IFeatureAvailabilityBridgeStatics);

        /// <summary>
        /// A zero pointer maps to null instead of a wrapper.
        /// </summary>
        public static FeatureAvailabilityBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            return MarshalInspectable<FeatureAvailabilityBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying the public interface; it does no registration,
        /// unlike the public constructor.
        /// </summary>
        internal FeatureAvailabilityBridge(IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureAvailabilityBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Null counts as pointer zero, so two nulls compare equal and null never equals a live
        /// instance.
        /// </summary>
        public static bool operator ==(FeatureAvailabilityBridge x, FeatureAvailabilityBridge y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(FeatureAvailabilityBridge x, FeatureAvailabilityBridge y) => !(x == y);
        public bool Equals(FeatureAvailabilityBridge other) => this == other;
        public override bool Equals(object obj) => obj is FeatureAvailabilityBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer equality uses, keeping equal wrappers in one hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Publish-once creation of the query cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same pattern for the type-data cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Always false, leaving IInspectable as the only IID declined up front.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// IInspectable is left to the runtime. Every other IID is asked of the native object
        /// through TryAs, and a non-negative HRESULT means the query succeeded and ppv holds the
        /// interface pointer.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
