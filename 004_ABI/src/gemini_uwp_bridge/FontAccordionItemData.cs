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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FontAccordionItemData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
#if EMBED
    internal
#else
    public
#endif
    sealed partial class FontAccordionItemData : global::gemini_uwp_bridge.AbstractFontItem, global::System.ComponentModel.INotifyPropertyChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<FontAccordionItemData>
    {
        private struct InterfaceTag<I> { };
        private WinRT.IObjectReference? _inner = null;
        public static global::gemini_uwp_bridge.FontAccordionItemData FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.FontAccordionItemData>.FromAbi(thisPtr);
        }
        internal FontAccordionItemData(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(Guid.Parse("4430160c-1c13-538f-b282-617396cc9108"));
        }
        private global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtuals _default => null;
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        private IntPtr ThisPtr => _inner is {} ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals => _inner ?? ((IWinRTObject)this).NativeObject;
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFontAccordionItemDataProtectedVirtuals;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IFontAccordionItemDataProtectedVirtuals()
        {
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IFontAccordionItemDataProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As(Guid.Parse("25ba57b0-aab1-529c-86e8-8a43b28112a8")), null);
            return ___objRef_global__gemini_uwp_bridge___IFontAccordionItemDataProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontAccordionItemDataProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___IFontAccordionItemDataProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IFontAccordionItemDataProtectedVirtuals();
        public static bool operator ==(FontAccordionItemData x, FontAccordionItemData y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FontAccordionItemData x, FontAccordionItemData y) => !(x == y);
        public bool Equals(FontAccordionItemData other) => this == other;
        public override bool Equals(object obj) => obj is FontAccordionItemData other && this == other;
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
            global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.NotifyPropertyChanged(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals, prop);
        }


        public string DisplayString
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_DisplayString(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
        }

        public string FamilyName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_FamilyName(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.FontGroup Group
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_Group(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
        }

        public bool IsSelected
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_IsSelected(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.set_IsSelected(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals, value);
        }

        public global::Microsoft.UI.Xaml.Visibility LoaderVisibility
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.set_LoaderVisibility(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.FontFamilyItemData ParentFamilyItem
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_ParentFamilyItem(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
        }

        public string PostScriptName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_PostScriptName(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
        }

        public global::Microsoft.UI.Xaml.Media.ImageSource RenditionSource
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_RenditionSource(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.set_RenditionSource(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.FontScript Script
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_Script(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
        }

        public string StyleName
        {
            get => global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtualsMethods.get_StyleName(_objRef_global__gemini_uwp_bridge___IFontAccordionItemDataPublicNonVirtuals);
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
