/*
 * Wraps a native progress object that is created with a flag saying whether it can be cancelled.
 * Its methods read cancellation state and details of the asset being worked on: ids, name, index,
 * storage, how it was opened, joined user names, brush ids and extra errors. Four events let .NET
 * code react to cancel, count, progress and finish notifications. The constructor gets the native
 * object from the nested factory, keeps it in _inner and registers this wrapper. Every method and
 * event accessor then passes _inner to a static helper, while equality, hashing and interface
 * queries all use the same native pointer.
 */
#pragma warning disable 0169, 1591, 8981

#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AsyncProgressBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class AsyncProgressBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Interface-reference cache keyed by .NET type. It is created on first read and marked
        /// volatile so other threads see the published dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data for the runtime, created lazily like the cache above.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Default-interface reference of the native progress object, assigned by both
        /// constructors.
        /// </summary>
        global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw pointer behind _inner, used for equality, hashing and registration; it is valid only
        /// once _inner is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Second interface reference to the same native object, filled in on first access.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAsyncProgressBridgeProtectedNonVirtuals;

        /// <summary>
        /// Queries the native object for the interface with the fixed IID. CompareExchange keeps
        /// whichever reference is stored first, and the field is read back so racing callers share
        /// it.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAsyncProgressBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAsyncProgressBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(global::Helpers.ABITypeSignature("{73ea43b5-7145-58f2-a48d-7bf7d90c0556}"))), null);
            return ___objRef_global__gemini_uwp_bridge___IAsyncProgressBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Returns the stored reference, or builds it on first use.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAsyncProgressBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IAsyncProgressBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IAsyncProgressBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtuals _default { get; }

        /// <summary>
        /// Creates a new native progress object; isCancellable is passed straight to the factory.
        /// </summary>
        public AsyncProgressBridge(bool isCancellable)
        {
            // The returned pointer holds a reference that this constructor must release, which the
            // finally block does.
            nint ptr = ___IAsyncProgressBridgeFactory.Instance.CreateInstance(isCancellable);
            try
            {
                // Wraps the pointer in an object reference; doing this inside try guarantees the
                // raw pointer is released even if wrapping throws.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the factory's raw pointer on every path. From here on the wrapper works
                // only through _inner.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration reads ThisPtr, so it has to follow the assignment of _inner above.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise lets the runtime marshaling produce the
        /// wrapper for that native object.
        /// </summary>
        public static global::gemini_uwp_bridge.AsyncProgressBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AsyncProgressBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native object by querying it for the class's default interface. This
        /// path skips the registration and initialization that the public constructor performs.
        /// </summary>
        internal AsyncProgressBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid(global::Helpers.ABITypeSignature("rc(gemini_uwp_bridge.AsyncProgressBridge;{1bd1ade8-b5fc-5278-a537-56d263194151})")));
        }

        /// <summary>
        /// Compares native pointers, with null standing for zero. Two nulls are equal, and a null
        /// never equals a wrapper that holds a live pointer.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.AsyncProgressBridge x, global::gemini_uwp_bridge.AsyncProgressBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.AsyncProgressBridge x, global::gemini_uwp_bridge.AsyncProgressBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.AsyncProgressBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.AsyncProgressBridge that && this == that;
        /// <summary>
        /// Hashes the pointer that equality compares, which keeps hashing consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Marks this wrapper as unwrappable to the native object that NativeObject returns.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The first thread to store its dictionary wins; a thread that loses the race throws its
        /// dictionary away and returns the stored one.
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
        /// Passes value through to the native object, which decides what a cancel request does.
        /// </summary>
        public void CancelProgress(bool value)
        {
            global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.CancelProgress(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, value);
        }
        /// <summary>
        /// Each query method below hands _inner to its static helper and returns whatever the
        /// native object reports at that moment. Nothing is kept on the .NET side.
        /// </summary>
        public bool IsCancellable()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.IsCancellable(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Answers whether cancellation has happened, as opposed to IsCancellable, which answers
        /// whether it is allowed at all.
        /// </summary>
        public bool IsCancelled()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.IsCancelled(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }

        public bool IsConflictFree()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.IsConflictFree(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }

        public bool IsSharedDoc()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.IsSharedDoc(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The string getters return what the helper converts from the native call; this wrapper
        /// does no checking of its own.
        /// </summary>
        public string AssetCloudId()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetCloudId(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }
        public string AssetLocalId()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetLocalId(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }
        public string SpaceId()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.SpaceId(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The list comes from the helper, and this wrapper adds no copying or checking of its own.
        /// </summary>
        public global::System.Collections.Generic.IList<string> JoinedUserNames()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.JoinedUserNames(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The list is typed as ErrorBridge, so each entry is itself a wrapped native object.
        /// </summary>
        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.ErrorBridge> AdditionalErrors()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AdditionalErrors(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }

        public global::System.Collections.Generic.IList<string> BrushGuids()
        {
            return global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.BrushGuids(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The remaining getters are written as expression bodies but forward exactly like the
        /// methods above.
        /// </summary>
        public int AssetIndex() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetIndex(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        public string AssetName() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetName(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        public int AssetStorage() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetStorage(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        public bool AssetOpenedUsingJoinFlow() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetOpenedUsingJoinFlow(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        public bool AssetOpenedUsingCanvasLinkProtocol() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetOpenedUsingCanvasLinkProtocol(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        public string AssetTemplateId() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.AssetTemplateId(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        public bool CanCreateAIDoc() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.CanCreateAIDoc(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);
        /// <summary>
        /// Typed as object because the helper can return any inspectable; callers need to cast the
        /// result to the concrete bridge type they expect.
        /// </summary>
        public object ChildBridge() => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.ChildBridge(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// The helper is called with _inner and this, and returns a pair of delegates. Item1
        /// subscribes a handler and Item2 unsubscribes it.
        /// </summary>
        public event global::gemini_uwp_bridge.CancelAsyncProgressEventHandler CancelProgressEvent
        {
            // The pair is fetched again on every add, so subscribing keeps no extra state in this
            // class.
            add => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_CancelProgressEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            // Removal goes through the matching Item2 from the same helper, so it should be given
            // the same handler that was added.
            remove => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_CancelProgressEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Count updates use the same add/remove pairing as the cancel event above.
        /// </summary>
        public event global::gemini_uwp_bridge.UpdateProgressCountEventHandler UpdateProgressCountEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_UpdateProgressCountEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_UpdateProgressCountEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Progress updates follow the same pairing, via their own helper.
        /// </summary>
        public event global::gemini_uwp_bridge.UpdateProgressEventHandler UpdateProgressEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_UpdateProgressEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_UpdateProgressEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// The finish notification follows the same pairing, via its own helper.
        /// </summary>
        public event global::gemini_uwp_bridge.FinishedEventHandler FinishedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Always false, so the only special case in GetInterface is IInspectable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;
        /// <summary>
        /// Routes interface queries from the runtime to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clears the out pointer up front so every NotHandled return hands back zero.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime, not to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            var _obj = ((global::WinRT.IWinRTObject)this).NativeObject;
            // TryAs returns an HRESULT. A negative value (failure) gives NotHandled, and any other
            // value gives Handled with ppv holding the native interface.
            return _obj.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        internal sealed partial class ___IAsyncProgressBridgeFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Invokes the factory's create method and returns the new object's raw pointer, which
            /// the caller has to release.
            /// </summary>
            public unsafe nint CreateInstance(bool isCancellable)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // The bool crosses the boundary as one byte: true becomes 1 and false becomes
                    // 0. Slot 6 follows the three IUnknown and three IInspectable slots, and a
                    // failing HRESULT throws before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, nint*, int>**)__this)[6](__this, (byte)(isCancellable ? 1 : 0), &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Creation-interface reference on the activation factory, assigned once in the
            /// constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The sole factory instance, built by the static constructor.
            /// </summary>
            private static ___IAsyncProgressBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Looks up the class's activation factory and asks it for the creation interface by
            /// IID.
            /// </summary>
            public ___IAsyncProgressBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<AsyncProgressBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IAsyncProgressBridgeFactory))));
            }

            /// <summary>
            /// Read-only access to the shared factory; every AsyncProgressBridge construction goes
            /// through it.
            /// </summary>
            internal static ___IAsyncProgressBridgeFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory does not present itself as an unwrappable native object.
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
            /// The static constructor runs once per type, so the activation-factory lookup happens
            /// once, before the first creation.
            /// </summary>
            static ___IAsyncProgressBridgeFactory() => _instance = new();
        }
    }
}
