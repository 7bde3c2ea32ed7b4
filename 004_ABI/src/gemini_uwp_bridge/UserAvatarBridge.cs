/*
 * Wraps a native Windows Runtime object in a sealed .NET class and forwards its members to it. The
 * public constructor activates a native instance through the activation factory, and the internal
 * constructor queries it for one interface, stored in `_inner`. Every forwarding member, the
 * identity pointer and the native object reference read `_inner`. Equality and hashing compare
 * native pointers rather than .NET references. Each lazily built reference or cache is published
 * with `Interlocked.CompareExchange`, so threads racing on first use all end up sharing one
 * instance.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UserAvatarBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class UserAvatarBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Yields the native interface pointer behind `_inner`, which equality, hashing and COM
        /// wrapper registration use as the object's identity.
        /// </summary>
        private nint ThisPtr { get => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals()
        {
            // The exchange stores the queried reference only while the field is still null, so a
            // thread losing a race drops its own result. Reading the field afterwards returns the
            // shared winner.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("7BB111C8-655F-4F3C-8632-D1DA57BAD3C8")), null);
            return ___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Fast path: reads the field directly and builds the reference only on the first access.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// The factory creates the native instance and hands it to the internal constructor, which
        /// sets `_inner`. Registration must come after that, because `ThisPtr` reads `_inner`.
        /// </summary>
        public UserAvatarBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UserAvatarBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes through `MarshalInspectable` to
        /// produce a wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.UserAvatarBridge FromAbi(nint thisPtr) => thisPtr == default ? default : (global::gemini_uwp_bridge.UserAvatarBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UserAvatarBridge>.FromAbi(thisPtr);
        internal UserAvatarBridge(global::WinRT.IObjectReference objRef)
        {
            // Queries the supplied reference for the class's interface. The resulting reference
            // backs every forwarding member below.
            _inner = objRef.As(new global::System.Guid("5681CFB7-41C1-534F-9315-DD070C9B7D70"));
        }
        /// <summary>
        /// A null operand counts as a zero pointer, so two nulls are equal and null never equals a
        /// live wrapper. Two distinct wrappers over the same native pointer compare equal.
        /// </summary>
        public static bool operator ==(UserAvatarBridge x, UserAvatarBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(UserAvatarBridge x, UserAvatarBridge y) => !(x == y);
        public bool Equals(UserAvatarBridge other) => this == other;
        public override bool Equals(object obj) => obj is UserAvatarBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Uses the same publish-once exchange as above, so concurrent first callers share a
            // single dictionary.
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
        public void GetUserAvatar() => global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtualsMethods.GetUserAvatar(_objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals);
        /// <summary>
        /// Each accessor fetches the event's add/remove pair from the ABI helper. `Item1`
        /// subscribes the handler and `Item2` unsubscribes it.
        /// </summary>
        public event global::gemini_uwp_bridge.UserAvatarResponseHandler userAvatarResponseEvent { add => global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtualsMethods.Get_userAvatarResponseEvent(_objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtualsMethods.Get_userAvatarResponseEvent(_objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Always false, so only the IInspectable check below can skip the native query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Requests for IInspectable are left to the runtime's default handling, not answered
            // by the wrapped object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Asks the native object for the requested interface. A negative HRESULT is a failure
            // and is reported as NotHandled; success returns Handled with the pointer in `ppv`.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
