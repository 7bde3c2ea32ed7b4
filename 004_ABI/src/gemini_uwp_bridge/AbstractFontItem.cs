using System;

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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AbstractFontItem))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
#if EMBED
    internal
#else
    public
#endif
    partial class AbstractFontItem : global::Microsoft.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<AbstractFontItem>
    {
        private WinRT.IObjectReference? _inner = null;
        public static global::gemini_uwp_bridge.AbstractFontItem FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AbstractFontItem>.FromAbi(thisPtr);
        }
        private global::ABI.gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals _default => null;
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAbstractFontItemPublicNonVirtuals;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAbstractFontItemPublicNonVirtuals()
        {
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAbstractFontItemPublicNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As(Guid.Parse("223d6bb7-fad1-5f84-a372-0b764de791d3")), null);
            return ___objRef_global__gemini_uwp_bridge___IAbstractFontItemPublicNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAbstractFontItemPublicNonVirtuals => ___objRef_global__gemini_uwp_bridge___IAbstractFontItemPublicNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IAbstractFontItemPublicNonVirtuals();
        private IntPtr ThisPtr => _inner is {} ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        protected internal AbstractFontItem(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(Guid.Parse("3376534e-d10f-53d7-a347-9de63badea37"));
        }
        public static bool operator ==(AbstractFontItem x, AbstractFontItem y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(AbstractFontItem x, AbstractFontItem y) => !(x == y);
        public bool Equals(AbstractFontItem other) => this == other;
        public override bool Equals(object obj) => obj is AbstractFontItem other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(AbstractFontItem);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates an instance for derived classes to wrap an existing unmanaged server instance.
        /// </summary>
        protected AbstractFontItem(WinRT.DerivedComposed _) : base(_) { } 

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
