/*
 * Wraps a native Windows Runtime brush-preview object so managed code can drive it. The public
 * constructor asks a shared activation factory to build the native instance from a DocumentBridge,
 * keeps the returned reference in _inner, and registers this wrapper against that native pointer.
 * Every drawing, stroke and preview method then forwards to the static ABI helper methods through
 * _inner, and the two events add and remove handlers through accessor pairs fetched from the same
 * helpers. Equality and hashing compare native pointers, not managed references. The
 * interface-lookup cache, the extra type data and the IDisposable view are each created lazily and
 * published once with Interlocked.CompareExchange.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // 'field' is never used
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.BrushControlPreviewBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IBrushControlPreviewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class BrushControlPreviewBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the native object's default interface. Either constructor sets it, and every
        /// forwarded call, the pointer used for equality and NativeObject all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first use of QueryInterfaceCache. It is volatile so a thread reading it after
        /// another thread's CompareExchange sees the published dictionary rather than a stale null.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Both branches end up at _inner, because NativeObject returns that field. ThisPtr
        /// therefore depends on a constructor having set _inner first.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// CompareExchange stores the new wrapper only while the field is still null. If two
        /// threads race, both return the first stored instance and the other one is dropped.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals;
        /// <summary>
        /// Uses the same publish-once pattern as the IDisposable view, but the stored reference
        /// comes from querying the native object for IUnknown.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.InterfaceIIDs.IUnknown_IID), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals();

        private __IBrushControlPreviewBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// The factory returns a raw ABI pointer. DisposeAbi in the finally releases that pointer
        /// even if wrapping throws, and from then on the object is reached through _inner.
        /// </summary>
        public BrushControlPreviewBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            nint instancePtr = ___IBrushControlPreviewBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Both steps come after _inner is assigned, because ThisPtr and Init read it.
            // Registration links this managed wrapper to the native pointer so that later
            // marshaling of the same pointer can find it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null instead of a wrapper. Any other pointer is handed to
        /// MarshalInspectable, which returns the managed object for it.
        /// </summary>
        public static BrushControlPreviewBridge FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? null : global::WinRT.MarshalInspectable<BrushControlPreviewBridge>.FromAbi(thisPtr);

        internal BrushControlPreviewBridge(global::WinRT.IObjectReference objRef)
        {
            // Objects built from an existing reference keep its default interface. They skip
            // the registration done in the public constructor, so identity tracking is left to the
            // caller that marshals the reference.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushControlPreviewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, even if they are distinct
        /// managed objects. A null side counts as pointer zero, so null == null is true. For x null
        /// and y holding pointer P, the comparison is 0 == P, which is false for any live object.
        /// </summary>
        public static bool operator ==(BrushControlPreviewBridge x, BrushControlPreviewBridge y) => (x?.ThisPtr ?? default(global::System.IntPtr)) == (y?.ThisPtr ?? default(global::System.IntPtr));
        public static bool operator !=(BrushControlPreviewBridge x, BrushControlPreviewBridge y) => !(x == y);
        public bool Equals(BrushControlPreviewBridge other) => this == other;
        public override bool Equals(object obj) => obj is BrushControlPreviewBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash alike
        /// in dictionaries.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that this wrapper's native object can be unwrapped. The nested factory class
        /// reports false for its own object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Builds the cache dictionary on first access. A race leaves one shared instance, and
        /// every caller returns whatever the field holds after the exchange.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The tag parameter only selects this overload. The IDisposable view is a
        /// SingleInterfaceOptimizedObject over the native object, built once and reused.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal goes through the projected IDisposable interface of the native object rather
        /// than freeing _inner directly.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        // Methods
        public void ReleaseDocumentSession() => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        public void CreateDrawingWithSize(global::Windows.Foundation.Size size) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.CreateDrawingWithSize(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, size);
        public void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.IntializeDrawingView(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, swapChainPanel);
        public global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement() => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.GetFrameElement(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        public void SetBackgroundColour(global::Windows.UI.Color clrToUse) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.SetBackgroundColour(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, clrToUse);
        public void RecenterPreview(global::Windows.Foundation.Size drawingSize) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.RecenterPreview(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, drawingSize);
        /// <summary>
        /// The helper marshals the nested list as a whole. hasPressure is passed through unchanged
        /// alongside it.
        /// </summary>
        public void ReloadPreview(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> samples, bool hasPressure) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ReloadPreview(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, samples, hasPressure);
        public void ClearPreview() => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ClearPreview(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        /// <summary>
        /// The single starting sample and the three flags go to the native object in one call.
        /// AddPoint and EndStroke send further data in separate calls.
        /// </summary>
        public void BeginStroke(global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool isErasing) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.BeginStroke(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, bridge, hasPressure, isTap, isErasing);
        public void AddPoint(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.AddPoint(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, samples);
        public void EndStroke(double time) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.EndStroke(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, time);
        public void CancelStroke() => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.CancelStroke(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        /// <summary>
        /// Passes a DocumentBridge, the same type the constructor takes, to the native object again
        /// after construction.
        /// </summary>
        public void ResetWatchersForSelectedBrush(global::gemini_uwp_bridge.DocumentBridge docBridge) => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ResetWatchersForSelectedBrush(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, docBridge);
        // Events
        public event global::gemini_uwp_bridge.BrushPreviewLoadedHandler BrushPreviewLoadedEvent
        {
            // The helper receives both _inner and this wrapper and returns a pair of delegates.
            // Item1 adds the handler and Item2 removes it, and the pair is fetched anew on each
            // add or remove.
            add => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushPreviewLoadedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushPreviewLoadedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.BrushParametersUpdatedHandler BrushParametersUpdatedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushParametersUpdatedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushParametersUpdatedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        /// <summary>
        /// Always returns false, so the first test in GetInterface succeeds only for the
        /// IInspectable IID.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Requests for IInspectable are returned as NotHandled and left to the default runtime
        /// handling. Any other IID is tried on the native object, and a non-negative HRESULT from
        /// TryAs means ppv is filled and the result is Handled. A failing HRESULT also gives
        /// NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
        internal sealed partial class ___IBrushControlPreviewBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals docBridge, calls the factory's creation entry through its vtable, and
            /// throws if the HRESULT signals failure. The marshaler is disposed in the finally
            /// either way. On success the raw pointer passes to the caller, and the public
            /// constructor releases it after wrapping.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Reads the function table from the object's first word and calls the entry at
                    // slot 6 with the object, the marshaled argument and the address of the
                    // result.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Holds the reference to the activation factory's interface. The constructor sets it,
            /// and CreateInstance reads it through ThisPtr on each call.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Looks up the activation factory for BrushControlPreviewBridge and requests the
            /// interface whose IID is derived from the helper type of
            /// __IBrushControlPreviewBridgeFactory.
            /// </summary>
            public ___IBrushControlPreviewBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<BrushControlPreviewBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBrushControlPreviewBridgeFactory))));
            }
            /// <summary>
            /// Created when the class is first initialized and shared by every construction of the
            /// outer class. If getting the factory throws here, the exception surfaces as a
            /// TypeInitializationException.
            /// </summary>
            private static ___IBrushControlPreviewBridgeFactory _instance = new ___IBrushControlPreviewBridgeFactory();
            internal static ___IBrushControlPreviewBridgeFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the outer wrapper, this factory object reports that its native object cannot
            /// be unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Uses the same lazy, race-free creation as the outer class's query-interface cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
