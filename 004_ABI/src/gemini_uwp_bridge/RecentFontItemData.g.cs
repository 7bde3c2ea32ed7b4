#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.RecentFontItemData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class RecentFontItemData : global::gemini_uwp_bridge.AbstractFontItem, global::System.ComponentModel.INotifyPropertyChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RecentFontItemData>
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

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals => _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject;

        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IRecentFontItemDataProtectedVirtuals;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IRecentFontItemDataProtectedVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IRecentFontItemDataProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("bf6aad8c-86b2-531d-acdc-705665a00edf")), null);
            return ___objRef_global__gemini_uwp_bridge___IRecentFontItemDataProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IRecentFontItemDataProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___IRecentFontItemDataProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IRecentFontItemDataProtectedVirtuals();

        private global::gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtuals _default => default;

        /// <summary>
        /// Creates an instance from an existing WinRT pointer, returning null if the pointer is null
        /// </summary>
        public static global::gemini_uwp_bridge.RecentFontItemData FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.RecentFontItemData>.FromAbi(thisPtr);

        internal RecentFontItemData(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(new global::System.Guid("fc782f08-90d7-54a4-930d-28ebf859d449"));
        }

        public static bool operator ==(RecentFontItemData x, RecentFontItemData y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RecentFontItemData x, RecentFontItemData y) => !(x == y);
        public bool Equals(RecentFontItemData other) => this == other;
        public override bool Equals(object obj) => obj is RecentFontItemData other && this == other;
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
            global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.NotifyPropertyChanged(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals, prop);
        }

        public global::gemini_uwp_bridge.FontAvailability Availability
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_Availability(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
        }

        public string FamilyName
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_FamilyName(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
        }

        public string FontName
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_FontName(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
        }

        public bool IsSelected
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_IsSelected(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.set_IsSelected(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals, value);
        }

        public global::Microsoft.UI.Xaml.Visibility LoaderVisibility
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.set_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals, value);
        }

        public global::Microsoft.UI.Xaml.Visibility NoInternetImageVisibility
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_NoInternetImageVisibility(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
        }

        public double Opacity
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_Opacity(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
        }

        public string PostScriptName
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_PostScriptName(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
        }

        public global::Microsoft.UI.Xaml.Media.ImageSource RenditionSource
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_RenditionSource(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.set_RenditionSource(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals, value);
        }

        public string StyleName
        {
            get => global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtualsMethods.get_StyleName(_objRef_global__gemini_uwp_bridge___IRecentFontItemDataPublicNonVirtuals);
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
