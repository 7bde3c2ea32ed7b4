/*
 * Wraps a native Windows Runtime class for managed callers. Each instance keeps a reference to the
 * native object's default interface in _inner. The static command methods pass each call, with its
 * DocumentBridge and sample arguments, to a statics interface. That interface is fetched once from
 * the class's activation factory and cached in a static field. Identity is by native pointer:
 * equality and hashing compare ThisPtr, so two wrappers over one native object are equal. The
 * IWinRTObject members give the interop runtime lazily created per-instance caches, and
 * GetInterface answers COM queries from the native object, leaving IInspectable to the runtime.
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
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.LassoCommandsBridge))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILassoCommandsBridgePublicNonVirtuals))]
    public sealed partial class LassoCommandsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface reference shared by all the static methods; it is null until the first
        /// static call, and volatile so a reference stored by one thread is seen by others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics;
        /// <summary>
        /// Native object cast to its default interface; set by the internal constructor, which the
        /// public constructor chains into, and read by ThisPtr and NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Per-instance caches the interop runtime reaches through IWinRTObject; each starts null
        /// and is created on first access by MakeQueryInterfaceCache or MakeAdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr 
        { 
            get 
            { 
                // Prefers _inner; the fallback goes through IWinRTObject.NativeObject, which in
                // this class also returns _inner, so both branches read the same reference.
                return (_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; 
            }
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILassoCommandsBridgePublicNonVirtuals => _inner;
        private __ILassoCommandsBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance through the activation factory as a plain IUnknown
        /// reference; the chained internal constructor casts it to the default interface before
        /// this body runs.
        /// </summary>
        public LassoCommandsBridge() :
            this(global::WinRT.ActivationFactory<LassoCommandsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper with the ComWrappers support for its native pointer and then
            // initializes it; both steps need _inner, which the chained constructor has already
            // set.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Asks the class's activation factory, not an instance, for interface T, so it reaches
        /// factory-level interfaces.
        /// </summary>
        public static T As<T>()
            => global::WinRT.ActivationFactory<LassoCommandsBridge>.AsInterface<T>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics()
        {
            // Fetches the statics interface and stores it only if the field is still null; racing
            // threads may each fetch one, but the first store wins and the field is returned, so
            // every caller gets the same reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, global::WinRT.ActivationFactory<LassoCommandsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILassoCommandsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics;
        }
        /// <summary>
        /// Fast path reads the cached field; only a null value falls through to the factory lookup.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics();
        /// <summary>
        /// Each static command passes the cached statics reference and its arguments unchanged to
        /// the matching native method; this class keeps no managed state between the calls.
        /// </summary>
        public static void BeginSamples(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool isTap)
            => global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.BeginSamples(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge, bridge, isTap);
        public static void AddPoint(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples)
            => global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.AddPoint(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge, samples);
        public static void EndSamples(global::gemini_uwp_bridge.DocumentBridge documentBridge, double time)
            => global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.EndSamples(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge, time);
        public static void CancelLasso(global::gemini_uwp_bridge.DocumentBridge documentBridge)
            => global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.CancelLasso(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge);
        public static void CancelPath(global::gemini_uwp_bridge.DocumentBridge documentBridge)
            => global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.CancelPath(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge);
        public static void BeginRubberBand(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge)
            => global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.BeginRubberBand(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge, bridge);
        public static void EndRubberBand(global::gemini_uwp_bridge.DocumentBridge documentBridge)
            => global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.EndRubberBand(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// Returns the bool produced by the native method; nothing is computed on the managed side.
        /// </summary>
        public static bool LassoBigEnough(global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            return global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStaticsMethods.LassoBigEnough(_objRef_global__gemini_uwp_bridge___ILassoCommandsBridgeStatics, documentBridge);
        }
        public static LassoCommandsBridge FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null rather than to a wrapper, so a null native reference
            // comes back as null.
            if (thisPtr == default)
            {
                return null;
            }
            // Nonzero pointers go through MarshalInspectable, which may hand back a wrapper
            // already registered for that object.
            return global::WinRT.MarshalInspectable<LassoCommandsBridge>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The result of casting objRef to the default interface IID becomes _inner, not objRef
        /// itself.
        /// </summary>
        internal LassoCommandsBridge(global::WinRT.IObjectReference objRef) 
            => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILassoCommandsBridgePublicNonVirtuals);

        /// <summary>
        /// Compares native pointers, with null standing for pointer zero: two nulls give 0 == 0 and
        /// are equal, and two distinct wrapper objects over one native object are equal because
        /// their ThisPtr values match.
        /// </summary>
        public static bool operator ==(LassoCommandsBridge x, LassoCommandsBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(LassoCommandsBridge x, LassoCommandsBridge y) => !(x == y);
        public bool Equals(LassoCommandsBridge other) => this == other;
        public override bool Equals(object obj) => obj is LassoCommandsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if none exists yet; a thread that loses the race
            // drops its own and returns the winner's, so all callers share one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-store-wins creation as the query interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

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
            // Nothing counts as overridable here, so GetInterface sets aside only IInspectable and
            // sends every other IID to the native object.
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path; it stays zero unless TryAs supplies a pointer.
            ppv = default;

            // IInspectable is left to the runtime's default handling instead of being answered
            // from the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any nonnegative value is success: the native object
            // supports iid and ppv holds its interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Failed queries report NotHandled, so the runtime continues its usual lookup instead
            // of the call failing here.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
#pragma warning restore CA1418
#pragma warning restore CA1416
}
#pragma warning restore CS1591
#pragma warning restore CS0649
#pragma warning restore CS0414
#pragma warning restore CS0169
#pragma warning restore CS8305
#pragma warning restore 1591
#pragma warning restore 8305
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8019
#pragma warning restore 0169
