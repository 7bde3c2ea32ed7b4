#pragma warning disable 0169 // The field 'fieldName' is never used
#pragma warning disable 0414 // The field 'fieldName' is assigned but its value is never used
#pragma warning disable 0649 // Field 'fieldName' is never assigned to, and will always have its default value null
#nullable enable
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.BrushCollectionPosition))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IBrushCollectionPositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class BrushCollectionPosition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
#if EMBED
#else
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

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
        
#endif
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals => _inner; // Non-generic fast API access due to having only non-generic overloads
        private __IBrushCollectionPositionPublicNonVirtuals _default => null; // Exclusive interface API access
        public BrushCollectionPosition(int collectionIndex, int sectionIndex, gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            nint ____innerTemp = ___IBrushCollectionPositionFactory.Instance.CreateInstance(collectionIndex, sectionIndex, filter);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____innerTemp);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____innerTemp);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushCollectionPosition>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushCollectionPosition>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionPositionStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics => ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics ?? Make___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics(); // Non-generic fast API access due to having only non-generic overloads
        public static global::gemini_uwp_bridge.BrushCollectionPosition NullPosition()
        {
            return global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionStaticsMethods.NullPosition(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics);
        }
        public static global::gemini_uwp_bridge.BrushCollectionPosition FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushCollectionPosition>.FromAbi(thisPtr);
        }
        internal BrushCollectionPosition(global::WinRT.IObjectReference objRef)
        {
            {
                _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionPositionPublicNonVirtuals);
            }
        }
        public static bool operator ==(BrushCollectionPosition x, BrushCollectionPosition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(BrushCollectionPosition x, BrushCollectionPosition y) => !(x == y);
        public bool Equals(BrushCollectionPosition other) => this == other;
        public override bool Equals(object obj) => obj is BrushCollectionPosition other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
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

        // Generic methods dispatch to generic helper type(s) for AOT compat in embedded scenarios
        // Non-generic methods get inlined directly; any interface-typed arguments will invoke
        // any generic helper methods needed to marshal the type.
        // Methods
        public bool IsEqual(gemini_uwp_bridge.BrushCollectionPosition other)
        {
            return global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.IsEqual(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals, other);
        }
        
        // Properties
        public int CollectionIndex
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals);
            }
        }
        
        public gemini_uwp_bridge.BrushCollectionFilter Filter
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.get_Filter(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals);
            }
        }
        
        public int SectionIndex
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.get_SectionIndex(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals);
            }
        }
        
        
#if EMBED
#else
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
#endif
        internal sealed unsafe partial class ___IBrushCollectionPositionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            public unsafe nint CreateInstance(int collectionIndex, int sectionIndex, gemini_uwp_bridge.BrushCollectionFilter filter)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, nint*, int>**)__this)[6](__this, collectionIndex, sectionIndex, filter, &__retval));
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
            public ___IBrushCollectionPositionFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushCollectionPosition>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBrushCollectionPositionFactory))));
            }
            internal static ___IBrushCollectionPositionFactory Instance { get; } = new ___IBrushCollectionPositionFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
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
        }
    }
}
