/*
 * Wraps a native Windows Runtime analytics object so managed code can create it, pass it across
 * the interop boundary, and read or write its fields. The public constructor asks a factory
 * singleton, created on first use, for a new native instance, wraps the returned pointer in _inner
 * and registers this wrapper against that pointer. FromAbi and the internal constructor instead
 * wrap a pointer or reference that already exists. Each property forwards through _inner to static
 * accessor methods, so no field value is stored on the managed side, and identity, hashing and
 * interface queries all use the native pointer held by _inner.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AnalyticsDataModel))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IAnalyticsDataModelPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class AnalyticsDataModel : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Per-instance cache the interop layer uses for interface lookups. It stays null until
        /// first requested and is then created once through MakeQueryInterfaceCache; volatile makes
        /// a dictionary published by one thread visible to others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data the interop layer attaches to this object, created with the same
        /// lazy, race-tolerant pattern as the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Reference to the native object's default interface. Either constructor sets it, and
        /// every property call, equality check and GetInterface query uses it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer behind this wrapper, read from _inner. The second branch goes through
        /// NativeObject, which in this class also returns _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                else
                {
                    return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
            }
        }

        /// <summary>
        /// The object reference that each property accessor passes on. It is simply _inner, so all
        /// calls go to the default interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals => _inner;

        private __IAnalyticsDataModelPublicNonVirtuals _default => null;

        /// <summary>
        /// Creates a new native object. The four values go to the factory, and afterwards they can
        /// only be read back through the read-only EventType, SubEventType, SubCategoryType and
        /// WorkflowType properties.
        /// </summary>
        public AnalyticsDataModel(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType)
        {
            // The factory returns a raw pointer that carries a reference this constructor owns and
            // must release.
            global::System.IntPtr ptr = ___IAnalyticsDataModelFactory.Instance.CreateInstance(eventType, subEventType, subCategoryType, workflowType);
            // GetObjectReferenceForInterface builds the managed reference from the pointer. The
            // finally block releases the constructor's own reference whether or not that wrapping
            // throws, so a failure does not leak the native object, and on success only _inner
            // keeps it alive.
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // This must run after _inner is assigned, because ThisPtr reads it. Registering ties
            // this managed instance to the native pointer, so later marshaling of the same object
            // can find this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Turns a native pointer received from the boundary into a wrapper. A zero pointer yields
        /// null instead of an exception, and any other pointer is resolved by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.AnalyticsDataModel FromAbi(global::System.IntPtr thisPtr)
        {
                if (thisPtr == global::System.IntPtr.Zero)
                {
                    return null;
                }
                return global::WinRT.MarshalInspectable<AnalyticsDataModel>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used when a reference already exists: As queries the object for the default interface by
        /// its IID. Unlike the public constructor, this one does no registration.
        /// </summary>
        internal AnalyticsDataModel(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid("D771357F-FE79-53D1-A515-717E627BC556"));
        }
        /// <summary>
        /// Equality means the same native pointer, not the same managed wrapper or equal field
        /// values. A null side counts as pointer zero, so two nulls compare equal and null never
        /// equals a live object.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.AnalyticsDataModel x, global::gemini_uwp_bridge.AnalyticsDataModel y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.AnalyticsDataModel x, global::gemini_uwp_bridge.AnalyticsDataModel y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.AnalyticsDataModel other) => this == other;
        /// <summary>
        /// Any object that is not an AnalyticsDataModel, including null, returns false before any
        /// pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is AnalyticsDataModel && this == (AnalyticsDataModel)obj;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce the same
        /// hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// true tells the interop layer that this wrapper can be unwrapped to its native object
        /// when it is passed back across the boundary.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the cache on first use. CompareExchange stores the new dictionary only if the
        /// field is still null; if two threads race, both allocate, one store wins, and both return
        /// the winner by rereading the field.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each property below is a call into the native object through _inner. Values are not
        /// cached here, and a failing native call can surface as an exception on either read or
        /// write.
        /// </summary>
        public global::gemini_uwp_bridge.AnalyticsContentCategoryType ContentCategory { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ContentCategory(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ContentCategory(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ContentId { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ContentId(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ContentId(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ContentName { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ContentName(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ContentName(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public double ContentSize { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ContentSize(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ContentSize(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ContentStatus { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ContentStatus(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ContentStatus(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ContentType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ContentType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ContentType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ErrorCode { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ErrorCode(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ErrorCode(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ErrorDesc { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ErrorDesc(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ErrorDesc(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ErrorEventValue { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ErrorEventValue(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ErrorEventValue(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string ErrorType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_ErrorType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_ErrorType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public string EventContextGUID { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_EventContextGUID(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_EventContextGUID(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        /// <summary>
        /// EventCount is exchanged as a string, not a number.
        /// </summary>
        public string EventCount { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_EventCount(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_EventCount(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        /// <summary>
        /// There is no setter here: the event type is fixed by the constructor argument.
        /// </summary>
        public global::gemini_uwp_bridge.AnalyticsEventType EventType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_EventType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); }
        public string EventValue { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_EventValue(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_EventValue(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType NestedSubcategoryType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_NestedSubcategoryType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_NestedSubcategoryType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public global::gemini_uwp_bridge.AnalyticsSubcategoryType SubCategoryType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_SubCategoryType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); }
        public global::gemini_uwp_bridge.AnalyticsSubEventType SubEventType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_SubEventType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); }
        public global::gemini_uwp_bridge.AnalyticsUIViewType UIViewType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_UIViewType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.set_UIViewType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals, value); }
        public global::gemini_uwp_bridge.AnalyticsWorkflowType WorkflowType { get => ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtualsMethods.get_WorkflowType(_objRef_global__gemini_uwp_bridge___IAnalyticsDataModelPublicNonVirtuals); }

        /// <summary>
        /// Returns false for every IID, so GetInterface never keeps an interface for managed
        /// handling. Every query other than IInspectable is forwarded to the native object.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers native interface queries that are made against this managed wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so that each NotHandled return leaves ppv at zero.
            ppv = global::System.IntPtr.Zero;

            // IInspectable is left to the runtime's default handling rather than forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Any non-negative value means success, and ppv then holds
            // the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }


        internal sealed partial class ___IAnalyticsDataModelFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the factory interface's creation method through its vtable. Slots 0 to 5 hold
            /// the three IUnknown and three IInspectable methods, so slot 6 is the first method the
            /// factory interface declares. The new object's pointer comes back through __retval,
            /// and ThrowExceptionForHR turns a failure HRESULT into an exception before the return
            /// runs.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::gemini_uwp_bridge.AnalyticsEventType, global::gemini_uwp_bridge.AnalyticsSubEventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType, nint*, int>**)__this)[6](__this, eventType, subEventType, subCategoryType, workflowType, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Reference to the activation factory, already queried for the factory interface.
            /// Every CreateInstance call uses it.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The single factory instance. The static constructor creates it before first use, and
            /// Instance hands it to every AnalyticsDataModel constructor.
            /// </summary>
            private static ___IAnalyticsDataModelFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public ___IAnalyticsDataModelFactory()
            {
                // Fetches the activation factory for AnalyticsDataModel and queries it for the
                // factory interface, whose IID is computed from the helper type of
                // __IAnalyticsDataModelFactory. Because this runs inside the static constructor,
                // an exception here reaches callers as a TypeInitializationException and leaves
                // the type unusable for the rest of the process.
                _obj = global::WinRT.ActivationFactory<AnalyticsDataModel>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IAnalyticsDataModelFactory))));
            }

            /// <summary>
            /// The runtime runs this once, thread-safely, before first access, so _instance needs
            /// no locking.
            /// </summary>
            static ___IAnalyticsDataModelFactory()
            {
                _instance = new ___IAnalyticsDataModelFactory();
            }

            internal static ___IAnalyticsDataModelFactory Instance => _instance;

            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike AnalyticsDataModel, the factory reports false, so the interop layer does not
            /// treat it as unwrappable to its native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Uses the same CompareExchange-based lazy creation as the outer class; the first
            /// stored dictionary wins, and all callers return it.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
