/*
 * Wraps a native Windows Runtime brush-position object so managed code can create one, read its
 * four values and compare it. The public constructor asks a shared factory singleton for a raw
 * native pointer, wraps it in an object reference stored in _inner, releases the raw pointer and
 * then registers this wrapper against the native pointer. Every property and the IsEqual and
 * EqualsCollection calls forward through _inner to static ABI method tables, while NullPosition
 * goes through a statics interface that is fetched lazily and cached once per process. The ==
 * operator, Equals and GetHashCode compare native pointers, not the four values. Per-instance
 * caches for interface queries and extra type data are created on first use and handed to the
 * runtime through IWinRTObject.
 */
#pragma warning disable 0108
#pragma warning disable 0169
#pragma warning disable 0649
#pragma warning disable 1591

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BrushPosition))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IBrushPositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class BrushPosition :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<BrushPosition>
    {
        /// <summary>
        /// The reference that every instance member forwards through; each constructor assigns it
        /// before the object is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Raw native pointer that identity rests on: ==, GetHashCode and the registration in the
        /// constructor all read it, so it must not be read before _inner is assigned.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IBrushPositionPublicNonVirtuals _default => null;
        /// <summary>
        /// The four arguments go straight to the native factory; this code does no range or null
        /// checks on them.
        /// </summary>
        public BrushPosition(int brushIndex, int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            // CreateInstance returns a raw pointer that this constructor now owns and must
            // release.
            nint ptr = global::gemini_uwp_bridge.BrushPosition.___IBrushPositionFactory.Instance.CreateInstance(brushIndex, collectionIndex, sectionIndex, filter);
            try
            {
                // The object reference built here keeps its own hold on the native object, which
                // is why the raw pointer can be released in the finally block.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs whether or not wrapping succeeds, so the pointer from CreateInstance is
                // released exactly once on both paths; without it, every construction would leak
                // one native reference.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is set, because ThisPtr reads _inner; it ties this managed
            // wrapper to the native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushPosition>.AsInterface<I>();
        /// <summary>
        /// Cache for the statics interface, read without a lock; volatile makes a value stored by
        /// one thread visible to the others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics;
        /// <summary>
        /// Lock-free publish: CompareExchange stores the new reference only if the field is still
        /// null and returns the old value. If threads A and B both find null, A stores refA and
        /// gets null back, so ?? rereads the field and returns refA; B gets refA back and returns
        /// it, and B's extra reference is dropped.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushPositionStatics() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushPosition>.As(new global::System.Guid(wy.did())), null) ?? ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics;
        /// <summary>
        /// Fast path returns the cached reference; only the first caller, or callers racing with
        /// it, pay for the factory lookup.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushPositionStatics => ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics ?? Make___objRef_global__gemini_uwp_bridge___IBrushPositionStatics();
        public static global::gemini_uwp_bridge.BrushPosition NullPosition() => global::ABI.gemini_uwp_bridge.__IBrushPositionStaticsMethods.NullPosition(_objRef_global__gemini_uwp_bridge___IBrushPositionStatics);
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper around nothing.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushPosition FromAbi(nint thisPtr) => thisPtr != (nint)0 ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushPosition>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Wraps an existing native reference by querying it for the interface named by the Guid
        /// built here; unlike the public constructor, it makes no factory call and does no
        /// registration.
        /// </summary>
        internal BrushPosition(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(wy.cut()));

        /// <summary>
        /// Identity comparison: a null side counts as pointer 0, so null == null is true and null
        /// against a live object is false. Two wrappers over the same native object are equal,
        /// while two native objects holding the same indices are not; IsEqual asks the native side
        /// instead.
        /// </summary>
        public static bool operator ==(BrushPosition x, BrushPosition y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(BrushPosition x, BrushPosition y) => !(x == y);
        public bool Equals(BrushPosition other) => this == other;
        public override bool Equals(object obj) => obj is BrushPosition other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created on first use by MakeQueryInterfaceCache with the same CompareExchange publish as
        /// the statics cache, so racing threads all end up with one dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            return System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            return System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Both comparisons and the four properties below cross into native code on every call;
        /// nothing is cached on the managed side.
        /// </summary>
        public bool IsEqual(global::gemini_uwp_bridge.BrushPosition other) => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.IsEqual(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals, other);
        public bool EqualsCollection(global::gemini_uwp_bridge.BrushCollectionPosition other) => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.EqualsCollection(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals, other);
        public int BrushIndex => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_BrushIndex(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);
        public int CollectionIndex => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);
        public global::gemini_uwp_bridge.BrushCollectionFilter Filter => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_Filter(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);
        public int SectionIndex => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_SectionIndex(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);
        /// <summary>
        /// Always false here, so the first test in GetInterface reduces to the IInspectable check.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable requests are left to the runtime's default handling. Any other IID is
        /// forwarded to the native object, and a non-negative HRESULT from TryAs means ppv now
        /// holds the interface. A failed query leaves the request unhandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Holds the class's factory interface, which the public constructor uses to create native
        /// instances.
        /// </summary>
        internal sealed class ___IBrushPositionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;

            private nint ThisPtr => _obj.ThisPtr;

            public ___IBrushPositionFactory()
            {
                // The factory IID is computed from the helper type of the factory interface, then
                // requested from the class's activation factory.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushPosition>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IBrushPositionFactory))));
            }

            /// <summary>
            /// Created eagerly during type initialization, so if activation fails there, that
            /// access and every later use of Instance throw.
            /// </summary>
            private static ___IBrushPositionFactory _instance = new ___IBrushPositionFactory();
            internal static ___IBrushPositionFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the outer class, so this factory object is not treated as
            /// unwrappable to its native pointer.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                return System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                return System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
