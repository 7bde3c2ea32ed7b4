/*
 * Wraps a native Windows Runtime grid-view object in a managed class whose grid, overlay,
 * edit-mode and event members pass one stored object reference, _inner, to static helpers in the
 * ABI namespace that make the native calls. A new instance is built through a nested factory
 * singleton, which asks the class's activation factory to create the native object from a
 * DocumentBridge. The constructor wraps the returned pointer in _inner and registers this wrapper
 * for it. Equality, hashing, interface queries and disposal all resolve through that same native
 * reference. Several per-instance caches are created on first use with a compare-exchange, so
 * threads racing on first access end up sharing one instance.
 */
#pragma warning disable 0169
#pragma warning disable 1591
#pragma warning disable 8669

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.GridViewBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IGridViewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class GridViewBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Both branches reach the same reference, because NativeObject in this class returns
        /// _inner; every equality, hashing and registration step depends on this pointer.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// The only link to the native object, assigned once by either constructor. The
        /// public-interface reference, NativeObject and ThisPtr all read it, so it must be set
        /// before any of them is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        private global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// CompareExchange stores the new wrapper only while the field is still null. If two
        /// threads race, the loser's wrapper is dropped and both return the winner, so Dispose
        /// always goes through a single object.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// No separate query is needed here: the internal constructor already narrows _inner to the
        /// public interface's IID, and the public constructor wraps the pointer that the factory
        /// returns for this class.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals
        {
            get
            {
                return _inner;
            }
        }

        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IGridViewBridgeProtectedNonVirtuals;
        /// <summary>
        /// Queried from the native object with the protected interface's IID on first use only; the
        /// compare-exchange keeps the first stored reference if two threads race.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IGridViewBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IGridViewBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridViewBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IGridViewBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IGridViewBridgeProtectedNonVirtuals
        {
            get
            {
                return ___objRef_global__gemini_uwp_bridge___IGridViewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IGridViewBridgeProtectedNonVirtuals();
            }
        }

        private global::gemini_uwp_bridge.__IGridViewBridgePublicNonVirtuals _default
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the native object first, then wraps it; the registration must come after _inner
        /// is set, because ThisPtr reads _inner.
        /// </summary>
        public GridViewBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            nint ptr = ___IGridViewBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // The wrapper takes its own reference to the pointer, so releasing the raw pointer
                // in the finally block below leaves the object alive through _inner.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs whether or not wrapping threw, so the reference returned by CreateInstance
                // is released on every path.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Links this managed wrapper to the native pointer, so the same native object coming
            // back through FromAbi can map to this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null without calling the marshaler; any other pointer is handed to
        /// MarshalInspectable, which supplies the managed wrapper.
        /// </summary>
        public static GridViewBridge FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<GridViewBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps a reference that already exists instead of creating a native object. Unlike the
        /// public constructor, it performs no registration and no helper initialization.
        /// </summary>
        internal GridViewBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers rather than managed identity, so two distinct wrappers over one
        /// native object are equal. A null side counts as zero: two nulls compare equal, and null
        /// never equals a live wrapper.
        /// </summary>
        public static bool operator ==(GridViewBridge x, GridViewBridge y)
        {
            return (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        }

        public static bool operator !=(GridViewBridge x, GridViewBridge y)
        {
            return !(x == y);
        }

        public bool Equals(GridViewBridge other)
        {
            return this == other;
        }

        /// <summary>
        /// Any object that is not a GridViewBridge, including null, gives false before the pointer
        /// comparison runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is GridViewBridge that && this == that;
        }

        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also share a hash
        /// code in dictionaries and sets.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        /// <summary>
        /// Reports true, while the nested factory reports false for its own reference.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject
        {
            get
            {
                return true;
            }
        }

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject
        {
            get
            {
                return _inner;
            }
        }

        /// <summary>
        /// Per-type cache of interface references, keyed by runtime type handle and read through
        /// IWinRTObject's QueryInterfaceCache. Being volatile, the field lets a reader see the
        /// dictionary once another thread publishes it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache
        {
            get
            {
                // The null check skips the compare-exchange once the cache exists; only the first
                // accesses pay for creating it.
                return _queryInterfaceCache ?? MakeQueryInterfaceCache();
            }
        }

        /// <summary>
        /// Holds extra data per runtime type for the IWinRTObject interface, created lazily in the
        /// same compare-exchange pattern as the query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData
        {
            get
            {
                return _additionalTypeData ?? MakeAdditionalTypeData();
            }
        }

        /// <summary>
        /// An empty generic struct whose type argument selects an AsInternal overload; it carries
        /// no data.
        /// </summary>
        private struct InterfaceTag<I> { }

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }

        /// <summary>
        /// Forwards to the lazily built IDisposable wrapper over the native object, so disposal
        /// takes place on the native side. This method keeps no managed flag, so each call is
        /// forwarded again.
        /// </summary>
        public void Dispose()
        {
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }

        /// <summary>
        /// Like the other grid methods below, this one keeps no managed state and passes _inner to
        /// the matching static helper. Results and errors come straight from the native call.
        /// </summary>
        public void ReleaseDocumentSession()
        {
            global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public void AddGridOverlay()
        {
            global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.AddGridOverlay(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public void RemoveGridOverlay()
        {
            global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.RemoveGridOverlay(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The Size value is passed by value to the native side along with the reference.
        /// </summary>
        public void SetGridViewSize(global::Windows.Foundation.Size screenSize)
        {
            global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.SetGridViewSize(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, screenSize);
        }

        public void BeginGridEditMode()
        {
            global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.BeginGridEditMode(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public void EndGridEditMode()
        {
            global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.EndGridEditMode(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public void CancelGridEditMode()
        {
            global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.CancelGridEditMode(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Each getter queries the native object on every call; nothing is cached here, so values
        /// reflect its current state.
        /// </summary>
        public bool IsGridEnabled()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.IsGridEnabled(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.GridType GetGridType()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GetGridType(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public int GetGridSpacing()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GetGridSpacing(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public int GetMinSpacing()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GetMinSpacing(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public int GetMaxSpacing()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GetMaxSpacing(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public int GetGridOpacity()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GetGridOpacity(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.GridEditMode GetGridEditMode()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GetGridEditMode(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public bool IsGridInEditMode()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.IsGridInEditMode(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.GridVanishingPointOption GetGridVanishingPointOption()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GetGridVanishingPointOption(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public bool IsSnapToLines()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.IsSnapToLines(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Returns the array the helper marshals back from the native call.
        /// </summary>
        public global::gemini_uwp_bridge.IColorData[] GridVanishingPointColors()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.GridVanishingPointColors(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.PerspectiveRecedingPlane CurrentPerspectiveRecedingPlane()
        {
            return global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.CurrentPerspectiveRecedingPlane(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Forwards through the same public-interface reference as the other methods, written as a
        /// single expression.
        /// </summary>
        public void ClearItemRecentlySelectedFlag() => global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.ClearItemRecentlySelectedFlag(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals);

        /// <summary>
        /// The helper returns a pair of accessors tied to this wrapper: Item1 subscribes the
        /// handler on the native event and Item2 unsubscribes it. Every event below follows this
        /// pattern.
        /// </summary>
        public event global::gemini_uwp_bridge.PerspectivePlaneChanged PerspectivePlaneChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_PerspectivePlaneChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_PerspectivePlaneChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged CyclePerspectivePlaneButtonVisibilityChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_CyclePerspectivePlaneButtonVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_CyclePerspectivePlaneButtonVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// Subscribes and unsubscribes through the same helper pair pattern, using the
        /// grid-property event's own accessors.
        /// </summary>
        public event global::gemini_uwp_bridge.GridPropertyChangedHandler GridPropertyChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_GridPropertyChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_GridPropertyChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.GridEditModeChangedHandler GridEditModeChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_GridEditModeChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_GridEditModeChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.GridColorChangedHandler GridColorChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_GridColorChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtualsMethods.Get_GridColorChangedEvent(_objRef_global__gemini_uwp_bridge___IGridViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// Returns false for every IID, so only the IInspectable check below can turn a query away
        /// early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Answers COM interface queries for this wrapper by delegating them to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so the out value is defined on every return path, including the early
            // one.
            ppv = global::System.IntPtr.Zero;
            // IInspectable gets NotHandled, so the runtime's default handling supplies it instead
            // of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // holds its pointer; any failure code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IGridViewBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Asks the native factory to build a grid-view object from docBridge and returns the
            /// new pointer, which the caller then owns and must release.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // Marshals the document bridge to an ABI reference that stays valid until the
                    // finally block disposes it.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Calls vtable slot 6: slots 0 to 2 hold the IUnknown methods and slots 3 to 5
                    // the IInspectable methods, so 6 is the factory interface's first method. A
                    // failing HRESULT throws here, before anything is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Disposes the marshaled argument on both success and failure; the native side
                    // has taken whatever reference it keeps by the time the call returns.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// The activation factory narrowed to the factory interface; CreateInstance reads its
            /// pointer on every call.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;

            public ___IGridViewBridgeFactory()
            {
                // Fetches the activation factory for GridViewBridge's runtime class and narrows it
                // to the IID computed from the helper type of __IGridViewBridgeFactory.
                _obj = global::WinRT.ActivationFactory<GridViewBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IGridViewBridgeFactory))));
            }

            /// <summary>
            /// Built once when the type is first used. If the activation factory cannot be
            /// obtained, the error surfaces as a TypeInitializationException when Instance is
            /// accessed.
            /// </summary>
            private static readonly ___IGridViewBridgeFactory _instance = new ___IGridViewBridgeFactory();
            internal static ___IGridViewBridgeFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// Reports false, whereas the outer class reports true for its own reference.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// The factory keeps its own query-interface and type-data caches, created with the
            /// same compare-exchange pattern as the outer class.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
