/*
 * Wraps a native Windows Runtime coaching-context object so managed code can call it: every public
 * method, the static Instance call and the CoachingContextEvent event forward through
 * IObjectReference handles to ABI helper methods. The per-object handle _inner is fixed in the
 * constructors. The statics handle and the protected-interface handle are created on first use and
 * published with a compare-exchange. The class also carries the CsWinRT plumbing (IWinRTObject
 * caches and ICustomQueryInterface), so the runtime can cast the wrapper to further interfaces and
 * answer native interface queries made against it.
 */
namespace gemini_uwp_bridge
{
    using global::System;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CoachingContextBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ICoachingContextBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class CoachingContextBridge :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Static and volatile, so one statics reference is shared by every wrapper of this class,
        /// and a reference published by one thread is seen by the others; it stays null until
        /// Instance() first needs it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics;
        /// <summary>
        /// Per-object reference to the protected interface; it is filled on first read through the
        /// property below rather than in the constructor.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeProtectedNonVirtuals;
        /// <summary>
        /// Native reference already queried for the public-non-virtuals interface; every forwarding
        /// method, ThisPtr, equality and hashing read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Both dictionaries are keyed by RuntimeTypeHandle and start as null; they are created
        /// only when the IWinRTObject properties below are first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer used for ComWrappers registration, equality and hashing; in practice
        /// it comes from _inner, which both constructors set.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// No extra query is needed here, because the internal constructor already converted objRef
        /// to this interface's IID when it stored _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICoachingContextBridgePublicNonVirtuals => _inner;

        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICoachingContextBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeProtectedNonVirtuals();
        /// <summary>
        /// CompareExchange stores the new reference only if the field is still null, so when two
        /// threads race the first store wins, the loser's reference is dropped, and both return the
        /// stored value.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeProtectedNonVirtuals()         {             System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeProtectedNonVirtuals, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICoachingContextBridgeProtectedNonVirtuals), null); return ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeProtectedNonVirtuals; }

        private __ICoachingContextBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a fresh native object through the activation factory as a plain IUnknown
        /// reference and passes it to the internal constructor, which queries it for the public
        /// interface.
        /// </summary>
        public CoachingContextBridge() : this(global::WinRT.ActivationFactory<CoachingContextBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration has to come after the chained constructor has set _inner, because
            // ThisPtr reads it; it ties the native pointer to this managed object, so later
            // FromAbi calls on the same pointer can map back to it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the class's activation factory directly for interface I; no instance is
        /// involved.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<CoachingContextBridge>.AsInterface<I>();
        /// <summary>
        /// Same first-store-wins pattern as the protected reference, but on the static field, and
        /// the statics interface is obtained from the activation factory rather than from an
        /// instance.
        /// </summary>
        private static WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics()         {             System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics, global::WinRT.ActivationFactory<CoachingContextBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICoachingContextBridgeStatics), null); return ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics; }

        private static WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics => ___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics();

        /// <summary>
        /// Obtains an instance through the statics interface, so the first call also creates and
        /// caches the statics reference.
        /// </summary>
        public static global::gemini_uwp_bridge.CoachingContextBridge Instance() => global::ABI.gemini_uwp_bridge.__ICoachingContextBridgeStaticsMethods.Instance(_objRef_global__gemini_uwp_bridge___ICoachingContextBridgeStatics);

        /// <summary>
        /// A zero pointer yields null without touching the marshaler; any other pointer is mapped
        /// to a wrapper by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.CoachingContextBridge FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CoachingContextBridge>.FromAbi(thisPtr);

        internal CoachingContextBridge(WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICoachingContextBridgePublicNonVirtuals);

        /// <summary>
        /// Compares native pointers rather than managed references, with null read as zero: two
        /// wrappers over the same pointer are equal, and null == null is true.
        /// </summary>
        public static bool operator ==(CoachingContextBridge x, CoachingContextBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(CoachingContextBridge x, CoachingContextBridge y) => !(x == y);
        public bool Equals(CoachingContextBridge other) => this == other;
        public override bool Equals(object obj) => obj is CoachingContextBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that compare equal also hash equal
        /// in dictionaries and sets.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()             { System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        /// <summary>
        /// Reading the property creates the dictionary once through the same compare-exchange
        /// pattern; later reads return the stored instance.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()             { System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// AddWatchers and RemoveWatchers only forward through the public interface reference; the
        /// wrapper keeps no managed record of whether watchers are added.
        /// </summary>
        public void AddWatchers()
        {
            global::ABI.gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtualsMethods.AddWatchers(_objRef_global__gemini_uwp_bridge___ICoachingContextBridgePublicNonVirtuals);
        }
        public void RemoveWatchers()
        {
            global::ABI.gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtualsMethods.RemoveWatchers(_objRef_global__gemini_uwp_bridge___ICoachingContextBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The enum value is passed through unchanged; any check on it happens on the native side.
        /// </summary>
        public void RecordUserEvent(global::gemini_uwp_bridge.CoachingUserEventType userEventType)
        {
            global::ABI.gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtualsMethods.RecordUserEvent(_objRef_global__gemini_uwp_bridge___ICoachingContextBridgePublicNonVirtuals, userEventType);
        }
        /// <summary>
        /// Like RecordUserEvent, this forwards the enum argument as it stands and returns nothing.
        /// </summary>
        public void DeactivateCoachmark(global::gemini_uwp_bridge.CoachingCoachmarkType coachmarkType)
        {
            global::ABI.gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtualsMethods.DeactivateCoachmark(_objRef_global__gemini_uwp_bridge___ICoachingContextBridgePublicNonVirtuals, coachmarkType);
        }
        /// <summary>
        /// Each add or remove fetches a fresh pair from Get_CoachingContextEvent, with this wrapper
        /// passed in, and invokes the first item with the handler on add and the second item on
        /// remove.
        /// </summary>
        public event global::gemini_uwp_bridge.CoachingContextEventHandler CoachingContextEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtualsMethods.Get_CoachingContextEvent(_objRef_global__gemini_uwp_bridge___ICoachingContextBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtualsMethods.Get_CoachingContextEvent(_objRef_global__gemini_uwp_bridge___ICoachingContextBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Every operand is the literal false, so the method returns false for any iid and only the
        /// IInspectable test in GetInterface can decline a query early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)         {
            return false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false;
             } unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)         {
            // Returning NotHandled for IInspectable leaves that interface to the runtime's default
            // handling instead of forwarding it to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is forwarded to the native object; a non-negative HRESULT means ppv
            // now holds the interface pointer, and a failure ends in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
