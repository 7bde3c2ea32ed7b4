/*
 * Projects a native Windows Runtime theme object as a sealed managed class with four read-only
 * queries: a string id, a name, a swatch count and the swatch at an index. There is no public
 * constructor, so instances come only from FromAbi or the internal constructor, and both wrap a
 * native object that already exists. Every query, equality check and interface query goes through
 * the single _inner reference. Nothing is cached on the managed side.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorTheme))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorThemePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ColorTheme : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.ICustomQueryInterface
    {
        /// <summary>
        /// The wrapper's only link to the native theme. It is set by the internal constructor to
        /// the public non-virtuals interface and read by every query below.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorThemePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IColorThemePublicNonVirtuals _default => null;
        /// <summary>
        /// A zero pointer yields null. Any other pointer is handed to the marshaler, which produces
        /// the ColorTheme wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorTheme FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorTheme>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries objRef for the public non-virtuals interface by IID before storing it, so _inner
        /// refers to that interface whatever objRef pointed at.
        /// </summary>
        internal ColorTheme(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorThemePublicNonVirtuals);
        /// <summary>
        /// Compares native pointers, with null mapped to zero. Two nulls are equal, and two
        /// wrappers of one native theme are equal even when they are distinct managed objects.
        /// </summary>
        public static bool operator ==(ColorTheme x, ColorTheme y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorTheme x, ColorTheme y) => !(x == y);
        public bool Equals(ColorTheme other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is ColorTheme that && this == that;
        }
        /// <summary>
        /// Uses the same pointer as ==, keeping hash codes consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange installs the new dictionary only if the field is still null. A thread
        /// that loses the race drops its own dictionary and returns the winner's.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Uses the same lock-free lazy creation as MakeQueryInterfaceCache, for the per-type data
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns a string from the native object, not a System.Guid value.
        /// </summary>
        public string Guid()
        {
            return global::ABI.gemini_uwp_bridge.__IColorThemePublicNonVirtualsMethods.Guid(_objRef_global__gemini_uwp_bridge___IColorThemePublicNonVirtuals);
        }
        public string Name()
        {
            return global::ABI.gemini_uwp_bridge.__IColorThemePublicNonVirtualsMethods.Name(_objRef_global__gemini_uwp_bridge___IColorThemePublicNonVirtuals);
        }
        /// <summary>
        /// Asks the native object on each call; the count is not stored in the wrapper.
        /// </summary>
        public int NumberOfSwatches()
        {
            return global::ABI.gemini_uwp_bridge.__IColorThemePublicNonVirtualsMethods.NumberOfSwatches(_objRef_global__gemini_uwp_bridge___IColorThemePublicNonVirtuals);
        }
        /// <summary>
        /// The index is passed to the native object with no managed range check. The valid range
        /// and any out-of-range behaviour are decided on the native side.
        /// </summary>
        public global::gemini_uwp_bridge.ColorSwatch SwatchAtIndex(int index)
        {
            return global::ABI.gemini_uwp_bridge.__IColorThemePublicNonVirtualsMethods.SwatchAtIndex(_objRef_global__gemini_uwp_bridge___IColorThemePublicNonVirtuals, index);
        }
        /// <summary>
        /// Always false, so only the IInspectable test below can decline a query.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Leaves IInspectable for the runtime to answer and forwards every other IID to the native
        /// theme. A non-negative HRESULT means Handled with ppv set; otherwise the result is
        /// NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
