/*
 * Presents a native runtime class for account and sign-in data to .NET code: static members,
 * instance methods and events each pass straight to native interface methods. Static calls go
 * through one factory reference that is fetched on first use and shared by all of them. Instance
 * calls and event accessors go through _inner, which the internal constructor gets by querying the
 * wrapped object for a fixed IID. The public constructor activates a new native object, chains to
 * that internal constructor, and only then registers itself, because registration needs the
 * pointer from _inner. Equality and hashing compare native pointers, not .NET references.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AccountModelBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class AccountModelBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Shared by every static member; it stays null until the first static call, then holds one
        /// factory reference for the rest of the process.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics;
        /// <summary>
        /// Per-instance reference obtained lazily by querying this object's native reference; it is
        /// separate from _inner.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeProtectedNonVirtuals;
        /// <summary>
        /// Assigned only in the internal constructor; every instance method and event accessor
        /// reads it through the alias below.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used for equality, hashing and registration; when _inner is null it reads
        /// through IWinRTObject.NativeObject instead.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAccountModelBridgeProtectedNonVirtuals()
        {
            // Queries the native object for the interface and stores the result only if the field
            // is still null, so concurrent first callers keep one reference and the losing result
            // is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("8391DBAB-1819-56CA-90EC-E5E1258E7D56")), null);
            return ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAccountModelBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IAccountModelBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activation yields an IUnknown-based reference, which the chained internal constructor
        /// narrows into _inner before this body runs.
        /// </summary>
        public AccountModelBridge() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AccountModelBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Needs ThisPtr, so it can only run after _inner has been set by the chained
            // constructor.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration on the same _inner reference.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Asks the class's activation factory, not any instance, for interface I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AccountModelBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics()
        {
            // Same publish-once pattern as the instance caches: the factory query result is kept
            // only if no other thread stored one first.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AccountModelBridge>.As(new global::System.Guid("860C770B-6F61-51CC-96D2-697C14E1ED26")), null);
            return ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics => ___objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics();
        /// <summary>
        /// Returns whatever object the native statics method hands back; unlike the public
        /// constructor, it does not activate a new instance here.
        /// </summary>
        public static global::gemini_uwp_bridge.AccountModelBridge Instance() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.Instance(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        /// <summary>
        /// Each static member from here on makes exactly one native call on the shared statics
        /// reference; the first of them to run triggers the factory lookup. getUserEmail here and
        /// GetUserEmail below are separate native methods, and nothing in this class relates their
        /// results.
        /// </summary>
        public static string getUserEmail() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getUserEmail(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string getUserAdobeId() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getUserAdobeId(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static bool getUserIsPaid() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getUserIsPaid(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string getUserToken() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getUserToken(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string getUsernme() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getUsernme(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string getApiKey() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getApiKey(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string getAppId() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getAppId(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string getClientId() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getClientId(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string getEnvironment() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.getEnvironment(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        /// <summary>
        /// Returns nothing; any outcome of the workflow has to be observed some other way, for
        /// example through the events declared below.
        /// </summary>
        public static void BeginPurchaseWorkflow() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.BeginPurchaseWorkflow(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string GetUsersFirstName() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.GetUsersFirstName(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string GetUsersLastName() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.GetUsersLastName(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string GetUsersCountryCode() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.GetUsersCountryCode(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static bool IsUserBasedInUnitedStates() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.IsUserBasedInUnitedStates(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static string GetUserEmail() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.GetUserEmail(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        public static bool IsEnterpriseUser() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.IsEnterpriseUser(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        /// <summary>
        /// A plain forwarding call like the others; this wrapper neither enforces nor checks that
        /// it runs before the other statics.
        /// </summary>
        public static void InitializeAccountModel() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStaticsMethods.InitializeAccountModel(_objRef_global__gemini_uwp_bridge___IAccountModelBridgeStatics);
        /// <summary>
        /// A zero pointer returns null without touching the marshaler; any other pointer is handed
        /// to MarshalInspectable to produce the wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.AccountModelBridge FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AccountModelBridge>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Only the narrowed result of As is kept; the objRef passed in is not stored on this
        /// object.
        /// </summary>
        internal AccountModelBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid("8391DBAB-1819-56CA-90EC-E5E1258E7D56"));
        }
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls compare equal, while a null and a
        /// live object do not. Two different wrappers holding the same native pointer also compare
        /// equal.
        /// </summary>
        public static bool operator==(AccountModelBridge x, AccountModelBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator!=(AccountModelBridge x, AccountModelBridge y) => !(x == y);
        /// <summary>
        /// Both Equals overloads go through the pointer comparison, so they agree with == in every
        /// case.
        /// </summary>
        public bool Equals(AccountModelBridge other) => this == other;
        public override bool Equals(object obj) => obj is AccountModelBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal get equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Returns true here, while the protected factory wrapper returns false for the same
        /// property.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, which ThisPtr also uses when _inner is set.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A dictionary is built on every call, but only the first one stored survives; all
            // callers get the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once rule as the interface cache above.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// AddWatchers and RemoveWatchers each forward a single call on _inner; this wrapper does
        /// not track whether watchers were already added.
        /// </summary>
        public void AddWatchers()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.AddWatchers(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        public void RemoveWatchers()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.RemoveWatchers(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        /// <summary>
        /// The AuthState value comes straight from the native call, with no caching here, so every
        /// call asks the native side again.
        /// </summary>
        public global::gemini_uwp_bridge.AuthState CheckIfSignedIn()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.CheckIfSignedIn(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        public bool IsPaidUser()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.IsPaidUser(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        public bool IsFreeTestUser()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.IsFreeTestUser(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        public bool IsImsOutage()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.IsImsOutage(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        /// <summary>
        /// Returns the native string unchanged; no null check or URL parsing is done here.
        /// </summary>
        public string GetContinuableAuthenticationEventJumpURL()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.GetContinuableAuthenticationEventJumpURL(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        public void ResetAuthenticationActionRequired()
        => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.ResetAuthenticationActionRequired(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        /// <summary>
        /// Returns the native asynchronous operation as it is; the bool is available only once that
        /// operation completes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> IsEnterpriseOrTeamCodeMember() => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.IsEnterpriseOrTeamCodeMember(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals);
        /// <summary>
        /// Each accessor passes this wrapper to Get_ImsOutageEvent and receives a pair of
        /// delegates: Item1 subscribes the handler and Item2 unsubscribes it. The pair is fetched
        /// again on every add or remove. All events below follow the same pattern.
        /// </summary>
        public event global::gemini_uwp_bridge.AuthActionRequiredHandler ImsOutageEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_ImsOutageEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_ImsOutageEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Handler type is AuthActionRequiredHandler, the same as ImsOutageEvent, but the pair
        /// comes from a different native getter.
        /// </summary>
        public event global::gemini_uwp_bridge.AuthActionRequiredHandler AuthActionRequiredEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AuthActionRequiredEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AuthActionRequiredEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.AccessTokenRefreshedHandler AccessTokenRefreshedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AccessTokenRefreshedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AccessTokenRefreshedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.NglWorkflowHandler NglWorkflowInProgressEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_NglWorkflowInProgressEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_NglWorkflowInProgressEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.UserActionRequiredHandler UserActionRequiredEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_UserActionRequiredEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_UserActionRequiredEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.AuthStateChangedHandler AuthStatusChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AuthStatusChangedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AuthStatusChangedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.AccessTokenAvailableHandler AccessTokenAvailableEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AccessTokenAvailableEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_AccessTokenAvailableEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Subscriptions go to native code; this class keeps no list of handlers of its own.
        /// </summary>
        public event global::gemini_uwp_bridge.ProfileStatusChangedHandler ProfileStatusChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_ProfileStatusChangedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_ProfileStatusChangedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.IsPaidUserChangedHandler IsPaidUserChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_IsPaidUserChangedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtualsMethods.Get_IsPaidUserChangedEvent(_objRef_global__gemini_uwp_bridge___IAccountModelBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Always returns false, so the overridable-interface test in GetInterface never decides
        /// the result.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) { return false; }
        /// <summary>
        /// Requests for IInspectable are left to the default runtime handling. Any other IID is
        /// tried on the native object, and a non-negative HRESULT returns Handled with ppv set by
        /// TryAs. A negative HRESULT returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned before the early return, because it is an out parameter.
            ppv = default;
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
