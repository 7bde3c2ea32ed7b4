/*
 * Wraps a Windows Runtime debounce object that is created with an interval and forwards
 * `Debounce`, `Cancel`, `Dispose` and the `ActionEvent` subscription to it. Construction goes
 * through a nested factory that calls the activation factory's vtable directly to create the
 * native instance; the wrapper then takes its own reference and releases the raw pointer. One
 * static factory instance, created once and holding the activation factory reference, serves every
 * construction. `Dispose` reaches the native object through a lazily built wrapper that exposes
 * only `IDisposable`. Equality and hashing compare native pointers.
 */
#pragma warning disable 0169
#pragma warning disable 0114
#nullable enable

#pragma warning disable CA2200

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.DebounceBlockBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IDebounceBlockBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class DebounceBlockBridge : global::System.IDisposable, System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Queried from the native object on first access of its property and cached, using
        /// first-writer-wins.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IDebounceBlockBridgeProtectedNonVirtuals;
        /// <summary>
        /// Built on the first `Dispose` call and reused afterward.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// An empty marker type whose only role is to choose an `AsInternal` overload by its type
        /// parameter.
        /// </summary>
        private struct InterfaceTag<I> { };
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // The wrapper is bound to `_inner`, or to `NativeObject` if `_inner` is null. When
            // threads race, only the first wrapper is stored and returned.
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDebounceBlockBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IDebounceBlockBridgeProtectedNonVirtuals()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IDebounceBlockBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDebounceBlockBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IDebounceBlockBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDebounceBlockBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IDebounceBlockBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IDebounceBlockBridgeProtectedNonVirtuals();
        private __IDebounceBlockBridgePublicNonVirtuals _default => default;
        /// <summary>
        /// The order matters: create the raw pointer, wrap it, release the raw pointer, then
        /// register. Registration needs `ThisPtr`, which needs `_inner`.
        /// </summary>
        public DebounceBlockBridge(double interval)
        {
            var ptr = ___IDebounceBlockBridgeFactory.Instance.CreateInstance(interval);
            try
            {
                // The `finally` releases the pointer returned by `CreateInstance` whether or not
                // wrapping succeeds. After this block, `_inner` is the only reference the wrapper
                // keeps.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Runs only after `_inner` is set. Registration maps the native pointer back to this
            // wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::gemini_uwp_bridge.DebounceBlockBridge FromAbi(nint thisPtr) => thisPtr == System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DebounceBlockBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Used when an existing native object is marshaled in. Only the reference to the public
        /// interface is kept.
        /// </summary>
        internal DebounceBlockBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDebounceBlockBridgePublicNonVirtuals);
        /// <summary>
        /// Two nulls both become zero and compare equal; wrappers around the same native pointer
        /// are equal even if they are distinct managed objects.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.DebounceBlockBridge x, global::gemini_uwp_bridge.DebounceBlockBridge y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.DebounceBlockBridge x, global::gemini_uwp_bridge.DebounceBlockBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.DebounceBlockBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.DebounceBlockBridge that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Forwards through the cached `IDisposable` wrapper, so every call reaches the same native
        /// object.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        public void Debounce() => global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtualsMethods.Debounce(_objRef_global__gemini_uwp_bridge___IDebounceBlockBridgePublicNonVirtuals);
        public void Cancel() => global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtualsMethods.Cancel(_objRef_global__gemini_uwp_bridge___IDebounceBlockBridgePublicNonVirtuals);
        /// <summary>
        /// Each add or remove fetches the event source pair for this object; `Item1` subscribes the
        /// handler and `Item2` unsubscribes it.
        /// </summary>
        public event global::System.EventHandler<EventArgs> ActionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtualsMethods.Get_ActionEvent(_objRef_global__gemini_uwp_bridge___IDebounceBlockBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtualsMethods.Get_ActionEvent(_objRef_global__gemini_uwp_bridge___IDebounceBlockBridgePublicNonVirtuals, this).Item2(value);
        }
        internal sealed partial class ___IDebounceBlockBridgeFactory : global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Returns a raw pointer owned by the caller; the `DebounceBlockBridge` constructor
            /// wraps it and then releases it.
            /// </summary>
            public unsafe nint CreateInstance(double interval)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the three `IUnknown` and three
                    // `IInspectable` slots. `ThrowExceptionForHR` turns a failing HRESULT into an
                    // exception, so the method returns only on success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, double, nint*, int>**)__this)[6](__this, interval, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public ___IDebounceBlockBridgeFactory()
            {
                // Asks the class's activation factory for the factory interface, whose IID is
                // computed from the interface's helper type.
                var activationFactory = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.DebounceBlockBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgeFactory))));
                _obj = activationFactory;
            }
            /// <summary>
            /// Created once when the nested type is first used; every `DebounceBlockBridge`
            /// constructor shares this instance and its factory reference.
            /// </summary>
            internal static global::gemini_uwp_bridge.DebounceBlockBridge.___IDebounceBlockBridgeFactory Instance { get; } = new global::gemini_uwp_bridge.DebounceBlockBridge.___IDebounceBlockBridgeFactory();

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Uses the same first-writer-wins creation as the outer class, so concurrent
                // callers share one dictionary.
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        private bool IsOverridableInterface(System.Guid iid) =>
            false;
        /// <summary>
        /// `IInspectable` requests get `NotHandled`. Any other IID is queried on the native object
        /// and is `Handled` only when that query returns a non-negative HRESULT.
        /// </summary>
        System.Runtime.InteropServices.CustomQueryInterfaceResult System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
