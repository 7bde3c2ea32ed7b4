#pragma warning disable 0169 // The field 'fieldName' is never used
#pragma warning disable 0414 // The field 'fieldName' is assigned but its value is never used
#pragma warning disable 0649 // Field 'fieldName' is never assigned to, and will always have its default value null
#nullable enable
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.BrushChangedArgs))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IBrushChangedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class BrushChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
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
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushChangedArgsPublicNonVirtuals => _inner; // Non-generic fast API access due to having only non-generic overloads
        private __IBrushChangedArgsPublicNonVirtuals _default => null; // Exclusive interface API access
        public BrushChangedArgs(gemini_uwp_bridge.BrushPosition brushPosition, string brushGuid, string collectionGuid)
        {
            nint ____innerTemp = ___IBrushChangedArgsFactory.Instance.CreateInstance(brushPosition, brushGuid, collectionGuid);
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
        public static global::gemini_uwp_bridge.BrushChangedArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return (global::gemini_uwp_bridge.BrushChangedArgs)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushChangedArgs>.FromAbi(thisPtr);
        }
        internal BrushChangedArgs(global::WinRT.IObjectReference objRef)
        {
            {
                _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushChangedArgsPublicNonVirtuals);
            }
        }
        public static bool operator ==(BrushChangedArgs x, BrushChangedArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(BrushChangedArgs x, BrushChangedArgs y) => !(x == y);
        public bool Equals(BrushChangedArgs other) => this == other;
        public override bool Equals(object obj) => obj is BrushChangedArgs other && this == other;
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
        // Properties
        public string BrushGuid
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtualsMethods.get_BrushGuid(_objRef_global__gemini_uwp_bridge___IBrushChangedArgsPublicNonVirtuals);
            }
        }
        
        public gemini_uwp_bridge.BrushPosition BrushPosition
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtualsMethods.get_BrushPosition(_objRef_global__gemini_uwp_bridge___IBrushChangedArgsPublicNonVirtuals);
            }
        }
        
        public string CollectionGuid
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtualsMethods.get_CollectionGuid(_objRef_global__gemini_uwp_bridge___IBrushChangedArgsPublicNonVirtuals);
            }
        }
        
        
#if EMBED
#else
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
#endif
        internal sealed unsafe partial class ___IBrushChangedArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            public unsafe nint CreateInstance(gemini_uwp_bridge.BrushPosition brushPosition, string brushGuid, string collectionGuid)
            {
                global::WinRT.ObjectReferenceValue __brushPosition = default;
                nint __brushGuid = default;
                nint __collectionGuid = default;
                nint __retval = default;
                try
                {
                    __brushPosition = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushPosition>.CreateMarshaler2(brushPosition);
                    __brushGuid = global::WinRT.MarshalString.FromManaged(brushGuid);
                    __collectionGuid = global::WinRT.MarshalString.FromManaged(collectionGuid);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint*, int>**)__this)[6](__this, __brushPosition.GetAbi(), __brushGuid, __collectionGuid, &__retval));
                    return __retval;
                }
                finally
                {
                    __brushPosition.Dispose();
                    global::WinRT.MarshalString.DisposeAbi(__brushGuid);
                    global::WinRT.MarshalString.DisposeAbi(__collectionGuid);
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public ___IBrushChangedArgsFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushChangedArgs>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBrushChangedArgsFactory))));
            }
            internal static ___IBrushChangedArgsFactory Instance { get; } = new ___IBrushChangedArgsFactory();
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
