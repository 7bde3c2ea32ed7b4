#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FontFamilyItemData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class FontFamilyItemData : global::gemini_uwp_bridge.AbstractFontItem, global::System.ComponentModel.INotifyPropertyChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FontFamilyItemData>
    {
        private struct InterfaceTag<I> { };
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;

        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals => _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject;

        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFontFamilyItemDataProtectedVirtuals;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IFontFamilyItemDataProtectedVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IFontFamilyItemDataProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("33338ee6-48df-551e-a1aa-9eae29dbf68e")), null);
            return ___objRef_global__gemini_uwp_bridge___IFontFamilyItemDataProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontFamilyItemDataProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___IFontFamilyItemDataProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IFontFamilyItemDataProtectedVirtuals();

        private global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals _default => default;

        /// <summary>
        /// Creates an instance from an existing WinRT pointer, returning null if the pointer is null
        /// </summary>
        public static global::gemini_uwp_bridge.FontFamilyItemData FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.FontFamilyItemData>.FromAbi(thisPtr);

        internal FontFamilyItemData(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(new global::System.Guid("ad2e9a35-1293-5e39-9da9-fb34734531ed"));
        }

        public static bool operator ==(FontFamilyItemData x, FontFamilyItemData y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(FontFamilyItemData x, FontFamilyItemData y) => !(x == y);
        public bool Equals(FontFamilyItemData other) => this == other;
        public override bool Equals(object obj) => obj is FontFamilyItemData other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                AsInternal(default).PropertyChanged += value;
            }
            remove
            {
                AsInternal(default).PropertyChanged -= value;
            }
        }
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }
        public void NotifyPropertyChanged(string prop)
        {
            global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.NotifyPropertyChanged(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, prop);
        }

        public void CancelFontLoading()
        {
            global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.CancelFontLoading(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public void CancelImageLoading()
        {
            global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.CancelImageLoading(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public int GetFontIndex()
        {
            return global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.GetFontIndex(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public int Count
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_Count(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public global::Microsoft.UI.Xaml.Visibility DisabledUIVisibility
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_DisabledUIVisibility(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.set_DisabledUIVisibility(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, value);
        }

        public string DisplayFontName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_DisplayFontName(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public string DisplayText
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_DisplayText(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public string FamilyNameWithCount
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_FamilyNameWithCount(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public string FontFamilyName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_FontFamilyName(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public global::Windows.UI.Color GradientColor
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_GradientColor(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.set_GradientColor(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.FontGroup Group
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_Group(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public bool IsLoaded
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_IsLoaded(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.set_IsLoaded(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, value);
        }

        public bool IsMoreFontItem
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_IsMoreFontItem(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public bool IsPremium
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_IsPremium(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public bool IsSelected
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_IsSelected(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.set_IsSelected(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, value);
        }

        public global::Microsoft.UI.Xaml.Visibility LoaderVisibility
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.set_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, value);
        }

        public string PostScriptName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_PostScriptName(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public global::Microsoft.UI.Xaml.Media.ImageSource RenditionSource
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_RenditionSource(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.set_RenditionSource(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, value);
        }

        public global::Microsoft.UI.Xaml.Visibility RenditionVisibility
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_RenditionVisibility(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.set_RenditionVisibility(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.FontScript Script
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_Script(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData> StyleItems
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_StyleItems(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        public string StyleName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtualsMethods.get_StyleName(_objRef_global__gemini_uwp_bridge___IFontFamilyItemDataPublicNonVirtuals);
        }

        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
