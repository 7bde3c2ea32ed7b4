/*
 * Wraps a native Windows Runtime LiquifyPreviewBridge object so managed code can drive it. Each
 * drawing, preview and stroke method forwards to a static helper in the ABI namespace, passing the
 * interface reference held in _inner. The public constructor gets that reference from one shared
 * activation factory, which marshals a DocumentBridge and calls the factory's native vtable. The
 * internal constructor instead narrows an existing reference by interface ID. State built on first
 * use (an IDisposable view, a second interface reference and two caches) is published with
 * Interlocked.CompareExchange, so concurrent first callers end up sharing one instance. Equality
 * and hashing rest on the native pointer, not on the managed wrapper.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LiquifyPreviewBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILiquifyPreviewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LiquifyPreviewBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the same native object under a second interface ID. It stays null until
        /// first read through the matching property, which builds it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgeProtectedNonVirtuals;
        /// <summary>
        /// IDisposable view of the native object, built on the first Dispose call.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-type cache of queried interface references, exposed through
        /// IWinRTObject.QueryInterfaceCache and created on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type that picks an AsInternal overload by interface type without passing a
        /// real value.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Native reference that the forwarding calls go through. Either constructor sets it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw interface pointer behind equality, hashing and registration.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new wrapper only if the field is still null. When two
            // threads race, the loser's object is dropped and both return the one that was stored.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Public interface calls pass _inner directly, with no further interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals => _inner;

        global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgeProtectedNonVirtuals()
        {
            // Queries the native object for the second interface ID. As with the IDisposable view,
            // only the first stored result is kept and returned to every caller.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::System.Guid.Parse("6f97b4b6-35c0-55b0-8ce7-b04ffef6e242")), null);

            return ___objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Checks the cached field first, so the query only runs while the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgeProtectedNonVirtuals();

        private global::gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a new native object for docBridge through the shared factory, wraps it, then
        /// registers this wrapper against its native pointer.
        /// </summary>
        public LiquifyPreviewBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The raw pointer from CreateInstance is released in the finally block whether or not
            // wrapping it succeeds.
            nint ptr = ___ILiquifyPreviewBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration has to come after _inner is assigned, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null. Any other pointer is handed to the marshaler, which returns
        /// the managed wrapper for it.
        /// </summary>
        public static global::gemini_uwp_bridge.LiquifyPreviewBridge FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LiquifyPreviewBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by narrowing it to this class's interface ID. Unlike the
        /// public constructor, it does no registration or helper init.
        /// </summary>
        internal LiquifyPreviewBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::System.Guid.Parse("1ceb6214-de3b-58a0-90bd-ac3529623f25"));
        }

        /// <summary>
        /// Compares native pointers, with null counted as pointer zero. So null == null is true,
        /// and two wrappers over the same native object are equal even when they are different
        /// managed instances.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.LiquifyPreviewBridge x, global::gemini_uwp_bridge.LiquifyPreviewBridge y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::gemini_uwp_bridge.LiquifyPreviewBridge x, global::gemini_uwp_bridge.LiquifyPreviewBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.LiquifyPreviewBridge other) => this == other;
        public override bool Equals(object obj) => obj is LiquifyPreviewBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so Equals and GetHashCode stay
        /// consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same publish-once pattern: a dictionary made by a losing thread is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the IDisposable view, building it on the first call.
        /// </summary>
        global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Dispose forwards to the native object's IDisposable view rather than releasing _inner
        /// itself.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        public void ReleaseDocumentSession()
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals);
        }

        public void CreateDrawingWithSize(global::Windows.Foundation.Size size, global::Windows.UI.Color darkColor, global::Windows.UI.Color lightColor)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.CreateDrawingWithSize(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, size, darkColor, lightColor);
        }

        public void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.IntializeDrawingView(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, swapChainPanel);
        }

        public global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement()
        {
            return ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.GetFrameElement(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals);
        }

        public void SetBackgroundColour(global::Windows.UI.Color clrToUse)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.SetBackgroundColour(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, clrToUse);
        }

        public void RecenterPreview(global::Windows.Foundation.Size drawingSize)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.RecenterPreview(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, drawingSize);
        }

        /// <summary>
        /// samples is a list of strokes, each a list of samples. A single hasPressure flag covers
        /// the whole set.
        /// </summary>
        public void ReloadPreview(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> samples, bool hasPressure)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.ReloadPreview(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, samples, hasPressure);
        }

        public void ClearPreview()
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.ClearPreview(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals);
        }

        public void BeginStroke(global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool isErasing)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.BeginStroke(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, bridge, hasPressure, isTap, isErasing);
        }

        /// <summary>
        /// Takes a batch of samples per call, not a single point.
        /// </summary>
        public void AddPoint(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.AddPoint(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, samples);
        }

        public void EndStroke(double time)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.EndStroke(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, time);
        }

        public void CancelStroke()
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.CancelStroke(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals);
        }

        public void ResetWatchersForSelectedBrush(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.ResetWatchersForSelectedBrush(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, docBridge);
        }

        /// <summary>
        /// Returns the same nested list shape that ReloadPreview accepts, so a result together with
        /// HasPressure() matches ReloadPreview's parameters.
        /// </summary>
        public global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> StrokeSamples()
        {
            return ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.StrokeSamples(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals);
        }

        public bool HasPressure()
        {
            return ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.HasPressure(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Each add or remove gets an event-source pair from the helper, with this as the sender.
        /// Item1 subscribes the handler and Item2 unsubscribes it.
        /// </summary>
        public event global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler LiquifyPreviewLoadedEvent
        {
            add => ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.Get_LiquifyPreviewLoadedEvent(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtualsMethods.Get_LiquifyPreviewLoadedEvent(_objRef_global__gemini_uwp_bridge___ILiquifyPreviewBridgePublicNonVirtuals, this).Item2(value);
        }

        bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers interface queries for the interop runtime. IInspectable and overridable IDs are
        /// left to default handling. Any other ID is asked of the native object, and if the native
        /// object rejects it, the result is also NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is an out parameter, so it must be assigned before the early return.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and a non-negative value means the query succeeded.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___ILiquifyPreviewBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals docBridge, calls the factory's native creation method through its vtable,
            /// and returns the raw object pointer. A failing HRESULT is turned into an exception.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // The marshaled docBridge is disposed on success and on failure. The returned
                    // pointer is not released here; the calling constructor releases it.
                    __docBridge.Dispose();
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public ___ILiquifyPreviewBridgeFactory()
            {
                // Gets the activation factory for LiquifyPreviewBridge under the interface ID
                // derived from the factory interface's helper type.
                _obj = global::WinRT.ActivationFactory<LiquifyPreviewBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ILiquifyPreviewBridgeFactory))));
            }

            /// <summary>
            /// A single factory created during static initialization, reused by every call to the
            /// public constructor.
            /// </summary>
            static readonly ___ILiquifyPreviewBridgeFactory _instance = new ___ILiquifyPreviewBridgeFactory();
            internal static ___ILiquifyPreviewBridgeFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;


            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
