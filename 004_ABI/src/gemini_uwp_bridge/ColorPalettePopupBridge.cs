/*
 * Wraps a native colour palette popup. Its two instance calls report whether the palette is
 * available and show the popup sized to a page with a given horizontal alignment. The class has no
 * public constructor and no statics, so an instance comes only from a native reference wrapped
 * through FromAbi or the internal constructor. Both calls go through that one stored reference.
 * Equality, hashing and interface queries work on the reference's native pointer.
 */
using System;
using System.Collections.Concurrent;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IColorPalettePopupBridgePublicNonVirtuals
    {
        bool IsColorPaletteAvailable();
        void DisplayColorPalettePopup(double pageWidth, double pageHeight, global::Microsoft.UI.Xaml.HorizontalAlignment horizontalAlignment);
    }

    /// <summary>
    /// The document's generated colour palette popup; DocumentBridge.ColorPalettePopupBridge() hands it out.
    /// No IDL reached the first commit; slots follow the callers' order (inferred).
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ColorPalettePopupBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorPalettePopupBridgePublicNonVirtuals))]
    public sealed partial class ColorPalettePopupBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Holds the wrapped native reference narrowed to the popup interface. Both instance calls
        /// and all identity members read it, and it is not reassigned after construction.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorPalettePopupBridgePublicNonVirtuals => _inner;

        private global::gemini_uwp_bridge.__IColorPalettePopupBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Asks the activation factory, not an instance, for interface I. The result is therefore a
        /// factory interface rather than a popup.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorPalettePopupBridge>.AsInterface<I>();
        /// <summary>
        /// Returns the native answer. Nothing in this class makes DisplayColorPalettePopup wait for
        /// a true result here, so any such order is up to the caller.
        /// </summary>
        public bool IsColorPaletteAvailable() => global::ABI.gemini_uwp_bridge.__IColorPalettePopupBridgePublicNonVirtualsMethods.IsColorPaletteAvailable(_objRef_global__gemini_uwp_bridge___IColorPalettePopupBridgePublicNonVirtuals);
        /// <summary>
        /// Both page sizes go to the native slot as given, with no range check on this side. The
        /// HorizontalAlignment value is passed along with them.
        /// </summary>
        public void DisplayColorPalettePopup(double pageWidth, double pageHeight, global::Microsoft.UI.Xaml.HorizontalAlignment horizontalAlignment) => global::ABI.gemini_uwp_bridge.__IColorPalettePopupBridgePublicNonVirtualsMethods.DisplayColorPalettePopup(_objRef_global__gemini_uwp_bridge___IColorPalettePopupBridgePublicNonVirtuals, pageWidth, pageHeight, horizontalAlignment);
        /// <summary>
        /// Maps a zero pointer to null. Any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorPalettePopupBridge FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorPalettePopupBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference to the popup's class interface. Its two methods are then
        /// reached through this reference.
        /// </summary>
        internal ColorPalettePopupBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorPalettePopupBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers, with null treated as zero. Two wrappers of the same popup are
        /// equal, and a null compared with a live popup gives false.
        /// </summary>
        public static bool operator ==(ColorPalettePopupBridge x, ColorPalettePopupBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(ColorPalettePopupBridge x, ColorPalettePopupBridge y) => !(x == y);
        public bool Equals(ColorPalettePopupBridge other) => this == other;
        public override bool Equals(object obj) => obj is ColorPalettePopupBridge other && this == other;
        /// <summary>
        /// Consistent with ==, since it hashes the same native pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Stores a new dictionary only if none exists. A losing thread's dictionary is discarded,
        /// and the stored one is returned.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, which leaves IInspectable as the only id that GetInterface declines
        /// outright.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        /// <summary>
        /// Every id except IInspectable is forwarded to the native object. A non-negative HRESULT
        /// from TryAs gives Handled, and a failure gives NotHandled.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
