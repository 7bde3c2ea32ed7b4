/*
 * Wraps a native Windows Runtime edit-state object in a sealed C# class so managed code can query
 * it and raise its events. The public constructor gets a native object from a static factory
 * singleton, built from a DocumentBridge. It keeps the resulting object reference in _inner and
 * registers this wrapper against that native pointer. Each method in the Methods and Events
 * sections passes that same _inner reference to a static helper in the ABI namespace, and no edit
 * state is kept in managed fields. Equality, hashing, interface lookup and Dispose all resolve
 * through the native pointer or through views that are built on first use and published with
 * Interlocked.CompareExchange.
 */
namespace gemini_uwp_bridge
{
    /// <summary>
    /// A callable WinRT class.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.EditStateBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IEditStateBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed unsafe partial class EditStateBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Object reference to the native object's default interface. Only the two constructors
        /// assign it, and ThisPtr, NativeObject and every forwarded call read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// IDisposable view of the native object. It stays null until Dispose first asks for it
        /// through AsInternal.
        /// </summary>
        private global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new view only while the field is still null. If two
            // threads race, both return the instance that won, and the other one is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Public non-virtual members use _inner itself and do not query a second reference,
        /// because _inner already holds the interface they need.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals => _inner;

        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IEditStateBridgeProtectedNonVirtuals;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IEditStateBridgeProtectedNonVirtuals()
        {
            // On first use the native object is queried for the protected interface, using the IID
            // from the ABI helper. CompareExchange keeps the first reference published, so racing
            // threads end up sharing one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IEditStateBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.private_2EEDE9151DF85DFABC53235D01753C60AC3C2EA3624089D6629CCB5F84ED2B49.IID), null);
            return ___objRef_global__gemini_uwp_bridge___IEditStateBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IEditStateBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IEditStateBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IEditStateBridgeProtectedNonVirtuals();

        /// <summary>
        /// Native pointer that serves as this wrapper's identity. The equality operators,
        /// GetHashCode and the constructor's registration all read it.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private __IEditStateBridgePublicNonVirtuals _default => default;

        /// <summary>
        /// Creates an instance of EditStateBridge.
        /// </summary>
        public EditStateBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The factory returns a pointer to a new native object built from docBridge, and this
            // constructor owns that pointer.
            nint ptr = ___IEditStateBridgeFactory.Instance.CreateInstance(docBridge);
            // The finally block releases the pointer from CreateInstance whether or not wrapping
            // succeeds, so that reference is not leaked. _inner keeps the reference it obtained
            // for itself.
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration has to come after _inner is assigned, because ThisPtr reads _inner to
            // get the pointer being mapped to this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates a <see cref="global::gemini_uwp_bridge.EditStateBridge"/> from the native pointer exposing the default inspectable interface.
        /// </summary>
        /// <param name="thisPtr">The native pointer exposing the default inspectable interface, used to create the runtime class.</param>
        public static EditStateBridge FromAbi(nint thisPtr)
        {
            // A zero pointer gives null rather than a wrapper, so an absent native object reaches
            // managed code as null.
            if (thisPtr == global::System.IntPtr.Zero)
                return null;

            // Any other pointer is handed to the inspectable marshaler, which returns an
            // EditStateBridge for it.
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.EditStateBridge>.FromAbi(thisPtr);
        }

        internal EditStateBridge(global::WinRT.IObjectReference objRef)
        {
            // Wraps an existing reference by querying it for the EditStateBridge interface IID.
            // Unlike the public constructor, it neither creates a native object nor registers this
            // wrapper.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.EditStateBridge.IID);
        }

        /// <summary>
        /// Equality compares native identity. Two distinct managed wrappers over the same native
        /// object compare equal, and a null operand counts as pointer zero, so null == null is
        /// true.
        /// </summary>
        public static bool operator ==(EditStateBridge x, EditStateBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(EditStateBridge x, EditStateBridge y) => !(x == y);
        public bool Equals(EditStateBridge other) => this == other;
        public override bool Equals(object obj) => obj is EditStateBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps GetHashCode consistent with
        /// Equals, for example when wrappers are used as dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true for this class, while the nested factory reports false for its own object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance cache from a managed type handle to an object reference, used through
        /// IWinRTObject. CompareExchange makes concurrent first callers share one dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Per-instance store of extra data keyed by type handle, created on first access in the
        /// same race-tolerant way.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        internal sealed partial class ___IEditStateBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the activation factory for EditStateBridge, queried for the factory
            /// interface. Every public constructor call goes through this one object.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, assigned once by the static constructor and exposed through
            /// Instance.
            /// </summary>
            private static readonly EditStateBridge.___IEditStateBridgeFactory _instance;

            private nint ThisPtr => _obj.ThisPtr;
            public ___IEditStateBridgeFactory()
            {
                // The factory interface IID is computed from the helper type of
                // __IEditStateBridgeFactory. If this query throws, the static constructor fails,
                // so the first use of Instance raises a TypeInitializationException, and later
                // uses do too.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.EditStateBridge>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(__IEditStateBridgeFactory))));
            }

            internal static EditStateBridge.___IEditStateBridgeFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here: this object is the activation factory, not a projected EditStateBridge
            /// instance.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Factory-side query cache, created lazily and published with CompareExchange just
            /// like the instance cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Factory-side extra-data store, made on first access the same way.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            static ___IEditStateBridgeFactory()
            {
                // Runs once, before Instance is first read, so every constructor call after that
                // reuses this instance.
                _instance = new EditStateBridge.___IEditStateBridgeFactory();
            }
        }

        /// <summary>
        /// Returns the IDisposable view and builds it on the first call. The tag argument only
        /// selects this overload and carries no data.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Disposes the instance.
        /// </summary>
        public void Dispose()
        {
            // Forwards Dispose to the native object's IDisposable through that view. Nothing in
            // this wrapper, _inner included, is reset here.
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }

        // Methods

        public void ReleaseDocumentSession()
        {
            // Each member in this section passes _inner to its same-named static in
            // __IEditStateBridgePublicNonVirtualsMethods and returns that helper's result as is.
            // The wrapper adds no checks and no caching.
            ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Invoke EditStateBridge.LayerTooLargeEvent event
        /// </summary>
        public void InvokeLayerTooLargeEvent()
        {
            // The raise is requested from the native object. This class keeps no delegate fields,
            // so it cannot raise the event from managed code.
            ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.InvokeLayerTooLargeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Invoke EditStateBridge.ConcaveTransformReachedEvent event
        /// </summary>
        public void InvokeConcaveTransformReachedEvent()
        {
            ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.InvokeConcaveTransformReachedEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Invoke EditStateBridge.ZeroScaleTransformReachedEvent event
        /// </summary>
        public void InvokeZeroScaleTransformReachedEvent()
        {
            ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.InvokeZeroScaleTransformReachedEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Each call goes back to the native object. Two calls can return different values if the
        /// native edit state changes between them.
        /// </summary>
        public global::gemini_uwp_bridge.EditType EditTypeInProgress()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.EditTypeInProgress(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.TransformStateType TransformStateType()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.TransformStateType(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool TransformStateAddingImage()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.TransformStateAddingImage(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool TransformSnapped()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.TransformSnapped(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool IsModalTransformTool()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.IsModalTransformTool(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Each call returns a ProjectiveTransform value straight from the ABI helper, and the
        /// wrapper keeps no copy.
        /// </summary>
        public global::gemini_uwp_bridge.ProjectiveTransform InProgressTransform()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.InProgressTransform(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.ProjectiveTransform TransformBeforeReachingLimit()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.TransformBeforeReachingLimit(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool LayersRasterized()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.LayersRasterized(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool SomeLayersNotTransformed()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.SomeLayersNotTransformed(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool IsDocumentTransform()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.IsDocumentTransform(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool HasAdditionalEdit()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.HasAdditionalEdit(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool FinalizeOpenEdit()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.FinalizeOpenEdit(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }
        public bool IsMotionPathTransform()
        {
            return ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.IsMotionPathTransform(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals);
        }

        // Events
        public event global::gemini_uwp_bridge.DidChangeRollbackCountHandler DidChangeRollbackCountEvent
        {
            // Each accessor fetches the add/remove pair for this event on this instance, passing
            // this as the owner. It then calls Item1 to add the handler or Item2 to remove it.
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_DidChangeRollbackCountEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_DidChangeRollbackCountEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.WillChangeRollbackCountHandler WillChangeRollbackCountEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_WillChangeRollbackCountEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_WillChangeRollbackCountEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.UndoCountChangeHandler UndoCountChangeEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_UndoCountChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_UndoCountChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.MotionTransformTypeChangeHandler MotionTransformTypeChangeEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_MotionTransformTypeChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_MotionTransformTypeChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.EditInProgressChangeHandler EditInProgressChangeEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_EditInProgressChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_EditInProgressChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        /// <summary>
        /// This event, ConcaveTransformReachedEvent and LayerTooLargeEvent share the ToastHandler
        /// delegate type, but each accessor calls its own Get_ helper. The three Invoke methods
        /// above name the same three events.
        /// </summary>
        public event global::gemini_uwp_bridge.ToastHandler ZeroScaleTransformReachedEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_ZeroScaleTransformReachedEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_ZeroScaleTransformReachedEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.ToastHandler ConcaveTransformReachedEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_ConcaveTransformReachedEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_ConcaveTransformReachedEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.ToastHandler LayerTooLargeEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_LayerTooLargeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_LayerTooLargeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::gemini_uwp_bridge.TransformTypeChangeHandler TransformTypeChangeEvent
        {
            add => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_TransformTypeChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtualsMethods.Get_TransformTypeChangeEvent(_objRef_global__gemini_uwp_bridge___IEditStateBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        /// <summary>
        /// Returns false for every IID, so IInspectable is the only interface GetInterface turns
        /// away before querying.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is assigned before any branch, as an out parameter requires, so the early
            // IInspectable exit returns it as zero.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is returned as NotHandled so that the runtime's default handling
            // answers it, not the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object, and a non-negative HRESULT counts as
            // success. For example, S_OK (0) is Handled with the pointer in ppv, while
            // E_NOINTERFACE, which is negative, falls through.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The query failed, so NotHandled lets the runtime continue with its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
