/*
 * Wraps a native Windows Runtime color-change argument object that exposes no members beyond
 * identity and interface plumbing. The public constructor activates a new native object with no
 * arguments and wraps it, while the internal constructor and FromAbi wrap an object that already
 * exists. Equality and hashing go by native pointer, and interface queries other than IInspectable
 * are forwarded to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Numerics;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorChangeArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IColorChangeArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ColorChangeArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native reference converted to the public interface; equality, hashing and registration
        /// read its pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode; both constructors set _inner before it
        /// is read.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorChangeArgsPublicNonVirtuals => _inner;

        private __IColorChangeArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Activates through the activation factory as IUnknown; the chained internal constructor
        /// then queries for the public interface and stores the result in _inner.
        /// </summary>
        public ColorChangeArgs() : this(global::WinRT.ActivationFactory<ColorChangeArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration needs ThisPtr, so it must follow the chained constructor that sets
            // _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer returns null; any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorChangeArgs FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorChangeArgs>.FromAbi(thisPtr);

        internal ColorChangeArgs(WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorChangeArgsPublicNonVirtuals);

        /// <summary>
        /// Compares native pointers, treating null as zero, so distinct wrappers over one native
        /// object are equal.
        /// </summary>
        public static bool operator ==(ColorChangeArgs x, ColorChangeArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ColorChangeArgs x, ColorChangeArgs y) => !(x == y);
        public bool Equals(ColorChangeArgs other) => this == other;
        public override bool Equals(object obj) => obj is ColorChangeArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()             { System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        /// <summary>
        /// The cache is created once on first read; a compare-exchange makes concurrent first reads
        /// share one dictionary.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()             { System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns false for every iid, so GetInterface declines only IInspectable early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)         {
            return false;
         } unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)         {
            // IInspectable is left to the runtime's default handling by returning NotHandled.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are forwarded; a non-negative HRESULT means ppv holds the pointer and the
            // query is Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
