/*
 * Wraps a native asset object that is built from a DocumentBridge, and exposes its cloud id,
 * resource id, view URL, name, sync-error flag and size as ordinary .NET calls. The public
 * constructor asks the nested factory for a new native instance, keeps it in _inner and registers
 * this wrapper against its pointer. Every getter then hands _inner to a static helper that makes
 * the native call. Identity, equality and hashing all rest on that native pointer. The two
 * per-instance caches and the IDisposable view are created lazily on first use with a
 * compare-exchange, so concurrent callers end up sharing one instance.
 */
#pragma warning disable 0169, 1591, 8981

#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AssetsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IAssetsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class AssetsBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Per-instance cache of interface references keyed by .NET type. It stays null until
        /// QueryInterfaceCache is first read, and it is volatile so a reader sees the dictionary
        /// another thread published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance store of extra type data, filled lazily in the same way as the cache above.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose only job is to select an AsInternal overload by its type
        /// argument; default(InterfaceTag&lt;...&gt;) carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Reference to the native object's default interface, assigned by either constructor and
        /// read by every forwarding call.
        /// </summary>
        global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer used for identity, equality, hashing and registration, so it must not
        /// be read before _inner is assigned.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAssetsBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IAssetsBridgePublicNonVirtuals _default { get; }
        /// <summary>
        /// IDisposable view over the native object; null until Dispose first needs it.
        /// </summary>
        private global::System.IDisposable _lazy_global__System_IDisposable;

        /// <summary>
        /// Builds the IDisposable view once. CompareExchange stores the new wrapper only if the
        /// field is still null. Reading the field back means a thread that lost the race returns
        /// the winner's wrapper rather than its own.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Creates a brand-new native asset object from docBridge and wraps it.
        /// </summary>
        public AssetsBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The factory hands back a raw pointer that carries its own reference; the finally
            // block below releases it.
            nint ptr = ___IAssetsBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // Wrapping happens inside try, so a failure here still releases the raw pointer.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the raw pointer on success and on failure alike; from here on, _inner
                // is the only handle this wrapper uses.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Has to come after _inner is assigned, because ThisPtr reads it; this registers the
            // wrapper against the native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null rather than a wrapper; any other pointer goes through the
        /// runtime's inspectable marshaling.
        /// </summary>
        public static global::gemini_uwp_bridge.AssetsBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AssetsBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps a native object that already exists by asking it for the class's default
        /// interface. Unlike the public constructor, it neither registers nor initializes the
        /// wrapper.
        /// </summary>
        internal AssetsBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid(global::Helpers.ABITypeSignature("rc(gemini_uwp_bridge.AssetsBridge;{c4847fdd-ac24-5a08-8dc8-a037e5aa1cae})")));
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer. Null counts as pointer
        /// zero, so null == null is true and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.AssetsBridge x, global::gemini_uwp_bridge.AssetsBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.AssetsBridge x, global::gemini_uwp_bridge.AssetsBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.AssetsBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.AssetsBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the runtime that this wrapper can be unwrapped to a native object, which
        /// NativeObject below supplies as _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Uses the same first-writer-wins pattern as the IDisposable view: the losing thread's
        /// dictionary is dropped and every caller gets the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the cached IDisposable view, building it on the first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Forwards Dispose to the native object through its IDisposable view; repeated calls reuse
        /// the same view.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        /// <summary>
        /// Each getter passes _inner to the matching static helper, which makes the native call and
        /// converts the result. Nothing is cached on the .NET side, so every call reaches the
        /// native object again.
        /// </summary>
        public string getAssetCloudId()
        {
            return global::ABI.gemini_uwp_bridge.__IAssetsBridgePublicNonVirtualsMethods.getAssetCloudId(_objRef_global__gemini_uwp_bridge___IAssetsBridgePublicNonVirtuals);
        }
        public string getAssetResourceId()
        {
            return global::ABI.gemini_uwp_bridge.__IAssetsBridgePublicNonVirtualsMethods.getAssetResourceId(_objRef_global__gemini_uwp_bridge___IAssetsBridgePublicNonVirtuals);
        }
        public string getAssetResourceViewUrl()
        {
            return global::ABI.gemini_uwp_bridge.__IAssetsBridgePublicNonVirtualsMethods.getAssetResourceViewUrl(_objRef_global__gemini_uwp_bridge___IAssetsBridgePublicNonVirtuals);
        }
        public string getAssetName()
        {
            return global::ABI.gemini_uwp_bridge.__IAssetsBridgePublicNonVirtualsMethods.getAssetName(_objRef_global__gemini_uwp_bridge___IAssetsBridgePublicNonVirtuals);
        }

        public bool isAssetInSyncError()
        {
            return global::ABI.gemini_uwp_bridge.__IAssetsBridgePublicNonVirtualsMethods.isAssetInSyncError(_objRef_global__gemini_uwp_bridge___IAssetsBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The size comes back as an unsigned 64-bit value, so it is never negative.
        /// </summary>
        public ulong getAssetSize()
        {
            return global::ABI.gemini_uwp_bridge.__IAssetsBridgePublicNonVirtualsMethods.getAssetSize(_objRef_global__gemini_uwp_bridge___IAssetsBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Always false, so GetInterface below treats only IInspectable specially.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;
        /// <summary>
        /// Answers the runtime's interface queries by delegating them to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so that every NotHandled path returns a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // Requests for IInspectable are left to the runtime's default handling instead of
            // being passed to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            var _obj = ((global::WinRT.IWinRTObject)this).NativeObject;
            // A negative HRESULT from TryAs maps to NotHandled. Zero or positive means ppv now
            // holds the native interface and the query counts as Handled.
            return _obj.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        internal sealed partial class ___IAssetsBridgeFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Calls the factory's create method with docBridge and returns the new object's raw
            /// pointer; the caller owns that pointer's reference.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // Marshals docBridge into an ABI reference; the finally block disposes the
                    // marshaler whether or not the call succeeds.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the three IUnknown slots (0–2) and the
                    // three IInspectable slots (3–5). ThrowExceptionForHR throws on a failing
                    // HRESULT, so __retval is returned only when the call succeeds.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Reference to the activation factory's creation interface, set once in the
            /// constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The single shared factory, created by the static constructor at the end of this
            /// class.
            /// </summary>
            private static ___IAssetsBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Obtains the class's activation factory and queries it for the IID of the creation
            /// interface.
            /// </summary>
            public ___IAssetsBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<AssetsBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IAssetsBridgeFactory))));
            }

            internal static ___IAssetsBridgeFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory does not offer itself as an unwrappable native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// The static constructor creates the one instance that Instance returns, so using the
            /// factory for the first time triggers the activation-factory lookup.
            /// </summary>
            static ___IAssetsBridgeFactory() => _instance = new();
        }
    }
}
