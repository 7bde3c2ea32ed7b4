using System;

using System.ComponentModel;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Windows.ApplicationModel.Resources;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using WinRT;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FontCollectionItemData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
#if EMBED
    internal
#else
    public
#endif
    sealed partial class FontCollectionItemData : global::gemini_uwp_bridge.AbstractFontItem, global::System.ComponentModel.INotifyPropertyChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<FontCollectionItemData>
    {
        private struct InterfaceTag<I> { };
        private WinRT.IObjectReference? _inner = null;
        public static global::gemini_uwp_bridge.FontCollectionItemData FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.FontCollectionItemData>.FromAbi(thisPtr);
        }
        internal FontCollectionItemData(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(Guid.Parse("bc93fb4f-f9cc-5db0-b0ed-b2dcf62ea469"));
        }
        private global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals _default => null;
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        private IntPtr ThisPtr => _inner is {} ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals => _inner ?? ((IWinRTObject)this).NativeObject;
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFontCollectionItemDataProtectedVirtuals;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IFontCollectionItemDataProtectedVirtuals()
        {
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IFontCollectionItemDataProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As(Guid.Parse("e4f25be0-7819-5eed-8e34-d4bb3ad7adeb")), null);
            return ___objRef_global__gemini_uwp_bridge___IFontCollectionItemDataProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontCollectionItemDataProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___IFontCollectionItemDataProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IFontCollectionItemDataProtectedVirtuals();
        public static bool operator ==(FontCollectionItemData x, FontCollectionItemData y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FontCollectionItemData x, FontCollectionItemData y) => !(x == y);
        public bool Equals(FontCollectionItemData other) => this == other;
        public override bool Equals(object obj) => obj is FontCollectionItemData other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged += value;
            remove => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged -= value;
        }
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }

        public void NotifyPropertyChanged(string prop)
        {
            global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.NotifyPropertyChanged(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals, prop);
        }


        public global::gemini_uwp_bridge.FontFamilyItemData GetSelectedFontItem()
        {
            return global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.GetSelectedFontItem(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals);
        }
        public void SetSelectedFontItem(global::gemini_uwp_bridge.FontFamilyItemData value)
        {
            global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.SetSelectedFontItem(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals, value);
        }
        public global::gemini_uwp_bridge.FontFamilyItemData FontAtIndex(int index)
        {
            return global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.FontAtIndex(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals, index);
        }

        public string CollectionName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.get_CollectionName(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals);
        }

        public int Index
        {
            get => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.get_Index(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals);
        }

        public bool IsPremium
        {
            get => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.get_IsPremium(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals);
        }

        public global::Microsoft.UI.Xaml.Visibility LoaderVisibility
        {
            get => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.get_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.set_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals, value);
        }

        public int NumberOfFonts
        {
            get => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.get_NumberOfFonts(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals);
        }

        public global::Microsoft.UI.Xaml.Media.ImageSource RenditionSource
        {
            get => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.get_RenditionSource(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtualsMethods.set_RenditionSource(_objRef_global__gemini_uwp_bridge___IFontCollectionItemDataPublicNonVirtuals, value);
        }


        /// <summary>
        /// Indicates whether a specified Guid is overridable.
        /// </summary>
        /// <param name="iid">The GUID to interrogate.</param>
        /// <returns>A Boolean value indicating whether the specified GUID can be overridden.</returns>
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid) { return CustomQueryInterfaceResult.NotHandled; }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return CustomQueryInterfaceResult.Handled; }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
