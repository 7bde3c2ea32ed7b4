/*
 * Exposes four Windows Runtime classes to C# through the C#/WinRT library. Each class keeps its
 * native object reference in `_inner` and forwards every call to static helpers in the ABI
 * namespace, passing that reference. Instances compare by native pointer, not by managed
 * reference. COM interface queries other than IInspectable go to the native object.
 * `ReportAbuseBridge` and `ScriptManagerBridge` activate through the default activation factory,
 * `ReportAbuseSourceData` through a nested factory helper that takes arguments, and
 * `RecoveryFailedStatus` only wraps native pointers it is given.
 */
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The library attributes name the runtime namespace, the default interface, the field that
    /// holds the native reference (`_inner`) and the ABI helper type used when marshaling.
    /// `RecoveryFailedStatus` has no public constructor, so instances come only from `FromAbi` or
    /// the internal constructor.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.RecoveryFailedStatus))]
    public sealed class RecoveryFailedStatus : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the native reference after it has been queried for the default interface. Every
        /// forwarded call, the identity comparison and `NativeObject` read this one field.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Per-instance cache of interface references, keyed by managed type, that the library
        /// fills during dynamic casts. It stays null until first requested through
        /// `QueryInterfaceCache`.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type side data the library attaches to this wrapper. Like the cache above, it is
        /// created lazily on first access.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The default-interface reference is `_inner` itself, because the constructor already
        /// queried `_inner` for the default IID. No second query is needed per call.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals _default { get; }
        /// <summary>
        /// Raw native pointer of the wrapped interface. Equality, hashing and object registration
        /// all use it, so two wrappers over the same native interface pointer count as the same
        /// object.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Turns a native pointer from an ABI call into a managed wrapper. A zero pointer gives
        /// null, and any other pointer is resolved by `MarshalInspectable`, which can return an
        /// existing wrapper for that pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.RecoveryFailedStatus FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return default;

            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.RecoveryFailedStatus>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries `objRef` for the IID that `GuidGenerator` computes from the projected type and
        /// stores the result. `_inner` is that queried reference, not `objRef` itself.
        /// </summary>
        internal RecoveryFailedStatus(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.RecoveryFailedStatus)));
        }

        /// <summary>
        /// Maps null to a zero pointer on either side before comparing. For example, null == null
        /// compares 0 with 0 and is true, and a wrapper compared with null is false unless its
        /// pointer is zero.
        /// </summary>
        public static bool operator ==(RecoveryFailedStatus x, RecoveryFailedStatus y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(RecoveryFailedStatus x, RecoveryFailedStatus y) => !(x == y);
        public bool Equals(RecoveryFailedStatus other) => this == other;
        /// <summary>
        /// Gives false for null or any object that is not this class, and otherwise uses the
        /// pointer comparison of `==`.
        /// </summary>
        public override bool Equals(object obj) => obj is RecoveryFailedStatus other && this == other;
        /// <summary>
        /// Hashes the same pointer that `==` compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true here, marking `_inner` as the object's own native identity. The factory
        /// helper further down reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // `CompareExchange` stores the new dictionary only if the field is still null. When
            // two threads race, both may allocate, but only the first store survives, and
            // re-reading the field hands every caller that same dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Reads the field first, so the allocation and interlocked exchange happen only on the
        /// first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Same lazy pattern as `QueryInterfaceCache`, but for `_additionalTypeData`.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// `Retry` and `Discard` keep no managed state. Each call crosses straight to the native
        /// object through the default-interface reference.
        /// </summary>
        public void Retry() => global::ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.Retry(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        public void Discard() => global::ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.Discard(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        /// <summary>
        /// `ErrorCode` is a method, not a cached value, so each call asks the native object again.
        /// </summary>
        public int ErrorCode() => global::ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.ErrorCode(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        /// <summary>
        /// Each of these three properties calls its native `get_` accessor on every read. Values
        /// read at different times may differ if the native state changes in between.
        /// </summary>
        public bool CanDiscardChanges => global::ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.get_CanDiscardChanges(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        public bool IsFatalFailure => global::ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.get_IsFatalFailure(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        public bool IsGenericError => global::ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.get_IsGenericError(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        /// <summary>
        /// Always false, so in `GetInterface` only the IInspectable check can short-circuit a
        /// query.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        /// <summary>
        /// For IInspectable it returns `NotHandled`, which leaves the runtime's own handling in
        /// place. For any other IID it asks the native object through `TryAs`, returning `Handled`
        /// with `ppv` filled on success and `NotHandled` otherwise.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // `ppv` is an out parameter, so it must be assigned before the first `NotHandled`
            // return.
            ppv = default;
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // HRESULT success codes are non-negative, so `>= 0` accepts both 0 and 1 as success.
            // Negative failure codes fall through to `NotHandled`.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace gemini_uwp_bridge
{
    /// <summary>
    /// Wraps a native object that takes abuse reports through `submitReportAbuse`. Unlike
    /// `RecoveryFailedStatus`, managed code can create it with a public parameterless constructor.
    /// Its fields, equality, caches and `GetInterface` behave exactly as in `RecoveryFailedStatus`.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ReportAbuseBridge))]
    public sealed class ReportAbuseBridge : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner = null;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IReportAbuseBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals _default { get; }
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// The lambda is invoked inline so activation runs before chaining to the internal
        /// constructor. That constructor then queries the activated IUnknown reference for the
        /// default interface and stores it in `_inner`.
        /// </summary>
        public ReportAbuseBridge()
            : this(((global::System.Func<global::WinRT.IObjectReference>)(() =>
            {
                // Activates a new native instance through the class's default activation factory
                // and returns it as an IUnknown reference.
                global::WinRT.IObjectReference objRef = WinRT.ActivationFactory<ReportAbuseBridge>.ActivateInstance<WinRT.Interop.IUnknownVftbl>();
                return objRef;
            }))())
        {
            // Runs only after `_inner` is set, because `ThisPtr` reads it. The call registers this
            // wrapper under its native pointer, so later marshaling of that pointer can resolve to
            // this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero gives null; otherwise `MarshalInspectable` resolves or creates the wrapper, as in
        /// `RecoveryFailedStatus`.
        /// </summary>
        public static global::gemini_uwp_bridge.ReportAbuseBridge FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return default;

            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ReportAbuseBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used both by the public constructor chain and by marshaling code that already holds a
        /// reference. It does not register the object itself.
        /// </summary>
        internal ReportAbuseBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.ReportAbuseBridge)));
        }

        /// <summary>
        /// Pointer-based identity with null mapped to zero, matching the other classes.
        /// </summary>
        public static bool operator ==(ReportAbuseBridge x, ReportAbuseBridge y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(ReportAbuseBridge x, ReportAbuseBridge y) => !(x == y);
        public bool Equals(ReportAbuseBridge other) => this == other;
        public override bool Equals(object obj) => obj is ReportAbuseBridge other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// `NativeObject` returns `_inner`, which `GetInterface` uses for its `TryAs` calls.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same race-tolerant lazy creation as in `RecoveryFailedStatus`: only the first stored
            // dictionary is kept.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards both arguments to the ABI helper, which marshals `sourceData` and `handler` for
        /// the native call. The method returns nothing, so any outcome must come back through
        /// `handler`.
        /// </summary>
        public void submitReportAbuse(global::gemini_uwp_bridge.ReportAbuseSourceData sourceData, global::gemini_uwp_bridge.ReportAbuseResponseHandler handler) => global::ABI.gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtualsMethods.submitReportAbuse(_objRef_global__gemini_uwp_bridge___IReportAbuseBridgePublicNonVirtuals, sourceData, handler);
        /// <summary>
        /// Never treats an interface as overridable, so in `GetInterface` only IInspectable is
        /// refused outright.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        /// <summary>
        /// Same query path as the other classes: IInspectable is left to the runtime, and other
        /// IIDs are tried on the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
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

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ReportAbuseSourceData))]
    public sealed partial class ReportAbuseSourceData : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the native report data built from the constructor's five arguments. It is read
        /// back through five getter methods that each cross to the native object. Unlike the two
        /// bridge classes, its creation goes through the nested factory helper.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IReportAbuseSourceDataPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals _default { get; }
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Creates the native object through the factory and wraps the raw pointer it returns. The
        /// constructor then registers this wrapper, in the same order as the bridge constructors.
        /// </summary>
        public ReportAbuseSourceData(
                        string Email,
                        string Name,
                        global::gemini_uwp_bridge.AdobeAssetWrapper Asset,
                        global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType,
                        string Reason)
        {
            // `CreateInstance` returns a raw pointer that carries a reference owned by this
            // constructor. That reference must be released whatever happens next.
            var ___obj = global::gemini_uwp_bridge.ReportAbuseSourceData.___IReportAbuseSourceDataFactory.Instance.CreateInstance(Email, Name, Asset, OptionType, Reason);
            try
            {
                // Wraps the raw pointer in a reference-counted object reference of its own, so
                // `_inner` stays valid after the raw pointer is released below.
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(___obj);
            }
            finally
            {
                // Releases the raw pointer's reference even if wrapping threw, so a failed
                // construction does not leave the native object with an extra reference.
                WinRT.MarshalInspectable<object>.DisposeAbi(___obj);
            }
            // Registration needs `ThisPtr`, so it must come after `_inner` is assigned in the
            // `try` block.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero gives null, and any other pointer is resolved through `MarshalInspectable`.
        /// </summary>
        public static global::gemini_uwp_bridge.ReportAbuseSourceData FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return default;

            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ReportAbuseSourceData>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The marshaling path bypasses the factory and only queries an existing reference for the
        /// default interface.
        /// </summary>
        internal ReportAbuseSourceData(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.ReportAbuseSourceData)));
        }

        /// <summary>
        /// Identity is the native pointer, so two wrappers built from the same native data object
        /// compare equal.
        /// </summary>
        public static bool operator ==(ReportAbuseSourceData x, ReportAbuseSourceData y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(ReportAbuseSourceData x, ReportAbuseSourceData y) => !(x == y);
        public bool Equals(ReportAbuseSourceData other) => this == other;
        public override bool Equals(object obj) => obj is ReportAbuseSourceData other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// `NativeObject` exposes `_inner` to the library for casts and to `GetInterface` for its
        /// queries.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Interlocked install of the lazily created cache; losing racers discard their own
            // dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each getter is a method that fetches from the native object on every call. The values
        /// are not copied into managed fields at construction.
        /// </summary>
        public string Email() => global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtualsMethods.Email(_objRef_global__gemini_uwp_bridge___IReportAbuseSourceDataPublicNonVirtuals);
        public string Name() => global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtualsMethods.Name(_objRef_global__gemini_uwp_bridge___IReportAbuseSourceDataPublicNonVirtuals);
        /// <summary>
        /// Returns the asset as a projected wrapper, which the ABI helper produces from the native
        /// pointer.
        /// </summary>
        public global::gemini_uwp_bridge.AdobeAssetWrapper Asset() => global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtualsMethods.Asset(_objRef_global__gemini_uwp_bridge___IReportAbuseSourceDataPublicNonVirtuals);
        public global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType() => global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtualsMethods.OptionType(_objRef_global__gemini_uwp_bridge___IReportAbuseSourceDataPublicNonVirtuals);
        public string Reason() => global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtualsMethods.Reason(_objRef_global__gemini_uwp_bridge___IReportAbuseSourceDataPublicNonVirtuals);
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        /// <summary>
        /// Delegates non-IInspectable queries to the native object and reports `Handled` only when
        /// `TryAs` succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // Helper type for implementing factory methods.
        internal sealed partial class ___IReportAbuseSourceDataFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals the three strings to native strings and the asset to an object reference
            /// value, then passes `OptionType` by value as an enum. It calls the factory's native
            /// method and turns a failing HRESULT into an exception. It returns the new instance's
            /// pointer, whose reference the caller must release.
            /// </summary>
            public unsafe nint CreateInstance(string Email, string Name, global::gemini_uwp_bridge.AdobeAssetWrapper Asset, global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType, string Reason)
            {
                // Each marshaled value starts at default so the `finally` block can run even when
                // an earlier marshaling step throws partway through.
                nint __Email = default;
                nint __Name = default;
                global::WinRT.ObjectReferenceValue __Asset = default;
                nint __Reason = default;
                nint __retval = default;
                try
                {
                    __Email = global::WinRT.MarshalString.FromManaged(Email);
                    __Name = global::WinRT.MarshalString.FromManaged(Name);
                    // `CreateMarshaler2` yields a disposable value, and its `GetAbi` supplies the
                    // pointer passed to the native call.
                    __Asset = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AdobeAssetWrapper>.CreateMarshaler2(Asset);
                    __Reason = global::WinRT.MarshalString.FromManaged(Reason);
                    // Reads the factory interface pointer used as both the vtable source and the
                    // native `this` argument.
                    nint __this = _obj.ThisPtr;
                    // Under the WinRT ABI, every interface vtable starts with three IUnknown and
                    // three IInspectable slots, so index 6 is the factory interface's first own
                    // method. The last argument receives the created object's pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, global::gemini_uwp_bridge.ReportAbuseChoiceOptionType, nint, nint*, int>**)__this)[6](__this, __Email, __Name, __Asset.GetAbi(), OptionType, __Reason, &__retval));
                    // Returning from inside `try` still runs `finally`. `__retval` is deliberately
                    // left out of the cleanup because ownership passes to the caller.
                    return __retval;
                }
                finally
                {
                    // Frees the temporary native strings and the asset marshaler on both the
                    // success path and the exception path.
                    global::WinRT.MarshalString.DisposeAbi(__Email);
                    global::WinRT.MarshalString.DisposeAbi(__Name);
                    __Asset.Dispose();
                    global::WinRT.MarshalString.DisposeAbi(__Reason);
                }
            }
            /// <summary>
            /// Reference to the factory interface obtained from the activation factory. It is fixed
            /// once in the constructor.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// One shared factory instance per process, created in the static constructor, which
            /// the runtime runs exactly once before first use.
            /// </summary>
            private static readonly ReportAbuseSourceData.___IReportAbuseSourceDataFactory _instance;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            static ___IReportAbuseSourceDataFactory() { _instance = new ReportAbuseSourceData.___IReportAbuseSourceDataFactory(); }
            private nint ThisPtr => _obj.ThisPtr;
            public ___IReportAbuseSourceDataFactory()
            {
                // Gets the activation factory for `ReportAbuseSourceData` and queries it for the
                // IID of the factory interface's helper type.
                _obj = WinRT.ActivationFactory<ReportAbuseSourceData>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(__IReportAbuseSourceDataFactory))));
            }
            /// <summary>
            /// All constructions of `ReportAbuseSourceData` go through this shared instance, so
            /// they share one factory reference.
            /// </summary>
            internal static ReportAbuseSourceData.___IReportAbuseSourceDataFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the runtime classes, because this object only fronts the
            /// activation factory.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same lazy, race-tolerant cache creation as the outer classes, here on the
                // factory helper.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        }
    }
}

namespace gemini_uwp_bridge
{
    /// <summary>
    /// Wraps a native object that records actions to a file and plays script files back against a
    /// `DocumentBridge`. It is activated through the default factory, exactly like
    /// `ReportAbuseBridge`.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ScriptManagerBridge))]
    public sealed class ScriptManagerBridge : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner = null;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtuals _default { get; }
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Activates first, then chains to the internal constructor, which queries the default
        /// interface into `_inner`.
        /// </summary>
        public ScriptManagerBridge()
            : this(((global::System.Func<global::WinRT.IObjectReference>)(() =>
            {
                global::WinRT.IObjectReference objRef = WinRT.ActivationFactory<ScriptManagerBridge>.ActivateInstance<WinRT.Interop.IUnknownVftbl>();
                return objRef;
            }))())
        {
            // Registration must follow the constructor chain because `ThisPtr` reads the `_inner`
            // that the chain set.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null; other pointers go through `MarshalInspectable`.
        /// </summary>
        public static global::gemini_uwp_bridge.ScriptManagerBridge FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return default;

            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ScriptManagerBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used by the public constructor and by marshaling. It only queries the default interface
        /// and does no registration.
        /// </summary>
        internal ScriptManagerBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.ScriptManagerBridge)));
        }

        /// <summary>
        /// Equality follows the native pointer, as in the other classes.
        /// </summary>
        public static bool operator ==(ScriptManagerBridge x, ScriptManagerBridge y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(ScriptManagerBridge x, ScriptManagerBridge y) => !(x == y);
        public bool Equals(ScriptManagerBridge other) => this == other;
        public override bool Equals(object obj) => obj is ScriptManagerBridge other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Recording state lives in the native object, and `isRecording` asks it on each call
        /// rather than tracking starts and stops in managed code.
        /// </summary>
        public bool isRecording() => global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtualsMethods.isRecording(_objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals);
        public void startRecording() => global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtualsMethods.startRecording(_objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals);
        /// <summary>
        /// Both files are projected storage objects that the ABI helper marshals to native
        /// references. This wrapper does not open or validate either file.
        /// </summary>
        public void stopRecording(global::Windows.Storage.StorageFile destinationFile, global::Windows.Storage.StorageFile tempDestinationFile) => global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtualsMethods.stopRecording(_objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals, destinationFile, tempDestinationFile);
        public void playFrescriptFile(global::Windows.Storage.StorageFile file, global::gemini_uwp_bridge.DocumentBridge docBridge) => global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtualsMethods.playFrescriptFile(_objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals, file, docBridge);
        /// <summary>
        /// The three setters below only pass a flag through. This wrapper stores none of them, so
        /// their effect is decided entirely by the native object.
        /// </summary>
        public void setClearDocumentBeforePlayback(bool clearDoc) => global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtualsMethods.setClearDocumentBeforePlayback(_objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals, clearDoc);
        public void setDocumentFormatBeforePlayback(bool setDocSize) => global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtualsMethods.setDocumentFormatBeforePlayback(_objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals, setDocSize);
        public void setShouldLogScriptResults(bool logResults) => global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtualsMethods.setShouldLogScriptResults(_objRef_global__gemini_uwp_bridge___IScriptManagerBridgePublicNonVirtuals, logResults);
        /// <summary>
        /// Always false, so in `GetInterface` only IInspectable is left unhandled without first
        /// asking the native object.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        /// <summary>
        /// Same query path as every class in this file: IInspectable is left to the runtime, and
        /// other IIDs go through `TryAs` on `_inner`.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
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
