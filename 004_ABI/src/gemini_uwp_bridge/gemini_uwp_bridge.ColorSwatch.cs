/*
 * Wraps a native Windows Runtime swatch object and exposes three read-only calls: an identifier
 * string, a name and a color. Instances are built from a native pointer through FromAbi, or from
 * an existing object reference. Each call passes _inner to a static ABI helper. Equality, hashing
 * and interface queries follow the same native-pointer rules as ColorStateBridge, and the two
 * lookup caches are created lazily with Interlocked.CompareExchange.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ColorSwatch))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorSwatchPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class ColorSwatch : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the swatch's public interface, set by the internal constructor and used by
        /// every call.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorSwatchPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IColorSwatchPublicNonVirtuals _default => null;

        /// <summary>
        /// A zero pointer gives null; otherwise MarshalInspectable supplies the wrapper, which is
        /// cast to ColorSwatch.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorSwatch FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return (global::gemini_uwp_bridge.ColorSwatch)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorSwatch>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries objRef for the swatch's public interface IID and keeps the result as _inner.
        /// </summary>
        internal ColorSwatch(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorSwatchPublicNonVirtuals);
        }


        /// <summary>
        /// Compares native pointers, treating a null wrapper as zero, so two wrappers over one
        /// native swatch are equal.
        /// </summary>
        public static bool operator ==(ColorSwatch x, ColorSwatch y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ColorSwatch x, ColorSwatch y) => !(x == y);
        public bool Equals(ColorSwatch other) => this == other;
        public override bool Equals(object obj) => obj is ColorSwatch other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The first dictionary stored wins a race; later callers and the loser all read the stored
        /// one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the string produced by the ABI helper; it is marshaled back as a System.String.
        /// </summary>
        public string Guid()
        {
        global::System.String __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorSwatchPublicNonVirtualsMethods.Guid(_objRef_global__gemini_uwp_bridge___IColorSwatchPublicNonVirtuals);
            return __retval;
        }
        public string Name()
        {
        global::System.String __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorSwatchPublicNonVirtualsMethods.Name(_objRef_global__gemini_uwp_bridge___IColorSwatchPublicNonVirtuals);
            return __retval;
        }
        /// <summary>
        /// Returns the swatch color as an IColorData, marshaled by the ABI helper.
        /// </summary>
        public global::gemini_uwp_bridge.IColorData Color()
        {
        global::gemini_uwp_bridge.IColorData __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorSwatchPublicNonVirtualsMethods.Color(_objRef_global__gemini_uwp_bridge___IColorSwatchPublicNonVirtuals);
            return __retval;
        }
        /// <summary>
        /// Always false, so only IInspectable is left to the runtime in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Every IID except IInspectable is queried on the native swatch; ppv is zero whenever the
        /// result is NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // An HRESULT of zero or more from TryAs counts as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
