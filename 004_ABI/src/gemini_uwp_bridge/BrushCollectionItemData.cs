#pragma warning disable 0169 // The field 'fieldName' is never used
#pragma warning disable 0414 // The field 'fieldName' is assigned but its value is never used
#pragma warning disable 0649 // Field 'fieldName' is never assigned to, and will always have its default value null
#nullable enable
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.BrushCollectionItemData))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IBrushCollectionItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class BrushCollectionItemData : global::System.ComponentModel.INotifyPropertyChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataProtectedVirtuals;
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private struct InterfaceTag<I> { };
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
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals => _inner; // Non-generic fast API access due to having only non-generic overloads
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataProtectedVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionItemDataProtectedVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataProtectedVirtuals(); // Non-generic fast API access due to having only non-generic overloads
        private __IBrushCollectionItemDataPublicNonVirtuals _default => null; // Exclusive interface API access
        public static global::gemini_uwp_bridge.BrushCollectionItemData FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return (global::gemini_uwp_bridge.BrushCollectionItemData)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushCollectionItemData>.FromAbi(thisPtr);
        }
        internal BrushCollectionItemData(global::WinRT.IObjectReference objRef)
        {
            {
                _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        public static bool operator ==(BrushCollectionItemData x, BrushCollectionItemData y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(BrushCollectionItemData x, BrushCollectionItemData y) => !(x == y);
        public bool Equals(BrushCollectionItemData other) => this == other;
        public override bool Equals(object obj) => obj is BrushCollectionItemData other && this == other;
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
        private System.ComponentModel.INotifyPropertyChanged AsInternal(global::gemini_uwp_bridge.BrushCollectionItemData.InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged += value; remove => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged -= value; }
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add => PropertyChanged += value; remove => PropertyChanged -= value; }
        
        // Methods
        public gemini_uwp_bridge.BrushItemData BrushAtIndex(int index)
        {
            return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.BrushAtIndex(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals, index);
        }
        
        public int IndexOfBrush(gemini_uwp_bridge.BrushItemData brush)
        {
            return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.IndexOfBrush(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals, brush);
        }
        
        // Properties
        public string CollectionGuid
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_CollectionGuid(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public string CollectionName
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_CollectionName(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public gemini_uwp_bridge.BrushCollectionPosition CollectionPosition
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_CollectionPosition(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public bool IsHidden
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_IsHidden(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public bool IsPremium
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_IsPremium(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public bool IsSelected
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_IsSelected(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public bool IsShared
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_IsShared(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public int NumberOfBrushes
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_NumberOfBrushes(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        public int NumberOfUnsupportedBrushes
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtualsMethods.get_NumberOfUnsupportedBrushes(_objRef_global__gemini_uwp_bridge___IBrushCollectionItemDataPublicNonVirtuals);
            }
        }
        
        
#if EMBED
#else
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
#endif
    }
}
