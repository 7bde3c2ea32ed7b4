/*
 * Wraps a native Windows Runtime view-analytics object and offers three ways to create it:
 * parameterless activation, or one of two factory methods that take three or four type values.
 * Each public constructor ends by registering the wrapper against its native pointer, while
 * FromAbi and the internal constructor wrap objects that already exist. Properties forward through
 * _inner to static accessors, and equality, hashing and interface queries all use the native
 * pointer. The nested factory singleton is created on first use and shared by both factory-based
 * constructors.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AnalyticsViewDataModel))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IAnalyticsViewDataModelPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class AnalyticsViewDataModel : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface-lookup cache for the interop layer, created on first use. volatile makes a
        /// dictionary published by one thread visible to others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data for the interop layer, created the same lazy way.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Default-interface reference to the native object. Every property, comparison and query
        /// goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer read from _inner. NativeObject in the else branch also returns _inner.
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
        /// The object reference passed to each property accessor; it is equal to _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals => _inner;

        private __IAnalyticsViewDataModelPublicNonVirtuals _default => null;

        /// <summary>
        /// Parameterless activation. The chained internal constructor runs first and queries the
        /// activated object for the default interface, so _inner is already set when this body
        /// registers the wrapper.
        /// </summary>
        public AnalyticsViewDataModel() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<AnalyticsViewDataModel>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Three-value creation through the factory's first method; no sub-event type is passed.
        /// </summary>
        public AnalyticsViewDataModel(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType)
        {
            // The returned pointer carries a reference this constructor owns. The finally block
            // releases it after _inner has taken its own, including when wrapping throws.
            global::System.IntPtr ptr = ___IAnalyticsViewDataModelFactory.Instance.CreateInstance(eventType, subCategoryType, workflowType);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration reads ThisPtr, so it must follow the assignment of _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Four-value creation through the factory's second method. The sub-event type comes last
        /// here, unlike the argument order in the AnalyticsDataModel constructor.
        /// </summary>
        public AnalyticsViewDataModel(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            global::System.IntPtr ptr = ___IAnalyticsViewDataModelFactory.Instance.CreateInstance(eventType, subCategoryType, workflowType, subEventType);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; otherwise MarshalInspectable resolves the pointer to a
        /// wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.AnalyticsViewDataModel FromAbi(global::System.IntPtr thisPtr)
        {
                if (thisPtr == global::System.IntPtr.Zero)
                {
                    return null;
                }
                return global::WinRT.MarshalInspectable<AnalyticsViewDataModel>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the given reference for the default interface by IID. No registration happens
        /// here, which is why the parameterless constructor registers after chaining to it.
        /// </summary>
        internal AnalyticsViewDataModel(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid("1E870DAE-E296-5898-973B-E57090EBA275"));
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero. Two nulls are equal, null never
        /// equals a live object, and two wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.AnalyticsViewDataModel x, global::gemini_uwp_bridge.AnalyticsViewDataModel y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.AnalyticsViewDataModel x, global::gemini_uwp_bridge.AnalyticsViewDataModel y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.AnalyticsViewDataModel other) => this == other;
        /// <summary>
        /// Any argument that is not an AnalyticsViewDataModel, null included, returns false.
        /// </summary>
        public override bool Equals(object obj) => obj is AnalyticsViewDataModel && this == (AnalyticsViewDataModel)obj;
        /// <summary>
        /// Hashes the pointer that == compares, which keeps Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Publishes a new dictionary only while the field is still null. A losing thread's
        /// dictionary is discarded, and every caller returns the stored one.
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
        /// Each property is a native call through _inner. EventType, SubCategoryType, SubEventType
        /// and WorkflowType are read-only and fixed at creation; only NestedSubCategoryType and
        /// UIViewType can be set.
        /// </summary>
        public global::gemini_uwp_bridge.AnalyticsEventType EventType { get => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.get_EventType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals); }
        public global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType NestedSubCategoryType { get => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.get_NestedSubCategoryType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.set_NestedSubCategoryType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals, value); }
        public global::gemini_uwp_bridge.AnalyticsSubcategoryType SubCategoryType { get => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.get_SubCategoryType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals); }
        public global::gemini_uwp_bridge.AnalyticsSubEventType SubEventType { get => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.get_SubEventType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals); }
        public global::gemini_uwp_bridge.AnalyticsUIViewType UIViewType { get => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.get_UIViewType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.set_UIViewType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals, value); }
        public global::gemini_uwp_bridge.AnalyticsWorkflowType WorkflowType { get => ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtualsMethods.get_WorkflowType(_objRef_global__gemini_uwp_bridge___IAnalyticsViewDataModelPublicNonVirtuals); }

        /// <summary>
        /// Returns false for every IID, so no interface is kept for managed handling.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers native interface queries: IInspectable is left to default handling, and every
        /// other IID is forwarded to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Set to zero up front so that each NotHandled path returns a zero pointer.
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means ppv holds the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }


        internal sealed partial class ___IAnalyticsViewDataModelFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Slot 6 follows the three IUnknown and three IInspectable slots, which makes it the
            /// factory interface's first method. A failure HRESULT becomes an exception, and
            /// __retval carries the new object's pointer.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::gemini_uwp_bridge.AnalyticsEventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType, nint*, int>**)__this)[6](__this, eventType, subCategoryType, workflowType, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Same pattern on slot 7, the factory interface's second method, with the extra
            /// sub-event argument placed before the out pointer.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::gemini_uwp_bridge.AnalyticsEventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType, global::gemini_uwp_bridge.AnalyticsSubEventType, nint*, int>**)__this)[7](__this, eventType, subCategoryType, workflowType, subEventType, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Factory interface reference used by both CreateInstance overloads.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The single shared factory, built once by the static constructor.
            /// </summary>
            private static ___IAnalyticsViewDataModelFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public ___IAnalyticsViewDataModelFactory()
            {
                // Gets the activation factory for AnalyticsViewDataModel and queries it for the
                // factory interface IID derived from the helper type. An exception here, inside
                // the static constructor, reaches callers as a TypeInitializationException and
                // leaves the type unusable for the process.
                _obj = global::WinRT.ActivationFactory<AnalyticsViewDataModel>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IAnalyticsViewDataModelFactory))));
            }

            static ___IAnalyticsViewDataModelFactory()
            {
                // Runs once, thread-safely, before the first use of Instance.
                _instance = new ___IAnalyticsViewDataModelFactory();
            }

            internal static ___IAnalyticsViewDataModelFactory Instance => _instance;

            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the outer class, so the factory is not offered for unwrapping.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Uses the same race-tolerant lazy creation as the outer class.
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
