#pragma warning disable 0108

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.PaintInsideEnabledChangeArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IPaintInsideEnabledChangeArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class PaintInsideEnabledChangeArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Falls back to the IWinRTObject native object while _inner is still unset; once _inner is
        /// assigned, its pointer is used directly.
        /// </summary>
        private nint ThisPtr { get => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPaintInsideEnabledChangeArgsPublicNonVirtuals => _inner;
        /// <summary>
        /// Always null, so nothing in this class can call through the default interface field;
        /// calls go through the object reference instead.
        /// </summary>
        private __IPaintInsideEnabledChangeArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Creates an instance of PaintInsideEnabledChangeArgs which references 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs'.
        /// </summary>
        public PaintInsideEnabledChangeArgs() : this(global::WinRT.ActivationFactory<PaintInsideEnabledChangeArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration must follow activation: ThisPtr reads _inner, which the chained
            // constructor has just set, so calling this earlier would use a null reference.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // The false argument marks this as a plain (non-aggregated) instance; Init runs after
            // registration so the wrapper maps to the same native pointer.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns a projected <see cref="PaintInsideEnabledChangeArgs" />, if the specified instance pointer references an 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs'.
        /// </summary>
        /// <param name="thisPtr">Native instance pointer address.</param>
        public static global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PaintInsideEnabledChangeArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Used when wrapping a native pointer received from WinRT; objRef is narrowed to this
        /// class's default interface, and the call fails if the object does not support it.
        /// </summary>
        internal PaintInsideEnabledChangeArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IPaintInsideEnabledChangeArgsPublicNonVirtuals))));
        }
        /// <summary>
        /// Determine whether two 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' describe the same instance.
        /// </summary>
        /// <param name="x">First 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' instance.</param>
        /// <param name="y">Second 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' instance.</param>
        /// <returns>True, if the 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' instances are equal. False, if they are not.</returns>
        public static bool operator ==(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs x, global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Determine whether two 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' describe the same instance.
        /// </summary>
        /// <param name="x">First 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' instance.</param>
        /// <param name="y">Second 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' instance.</param>
        /// <returns>True, if the 'gemini_uwp_bridge.PaintInsideEnabledChangeArgs' instances are different. False, if they are equal.</returns>
        public static bool operator !=(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs x, global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs y) => !(x == y);
        /// <summary>
        /// Determine whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare against the current object.</param>
        /// <returns>True, if the objects are equal. Otherwise, false.</returns>
        public bool Equals(PaintInsideEnabledChangeArgs other) => this == other;
        /// <summary>
        /// Determine whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare against the current object.</param>
        /// <returns>True, if the objects are equal. Otherwise, false.</returns>
        public override bool Equals(object obj) => obj is PaintInsideEnabledChangeArgs that && this == that;
        /// <summary>
        /// Returns the hash code for the current object.
        /// </summary>
        /// <returns>The hash code for the current object.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True lets the runtime unwrap this wrapper back to its native pointer when the object is
        /// passed back into WinRT.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the dictionary only if the field is still null, so
            // concurrent first callers all end up sharing one cache; a losing thread's new
            // dictionary is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Lazily created on first access, so wrappers that are never cast to other interfaces
        /// allocate no cache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so no interface is routed back to managed overrides; the first check below
        /// depends only on the IInspectable comparison.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the default runtime handling instead of being forwarded to
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid, and ppv then holds its
            // interface pointer for the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
