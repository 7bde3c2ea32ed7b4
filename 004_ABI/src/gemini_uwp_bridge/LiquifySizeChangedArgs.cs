/*
 * Holds a reference to a native LiquifySizeChangedArgs object and supplies what the interop
 * runtime needs to use it. That covers activation, wrapping a raw pointer, equality by native
 * pointer, caches built on first use and interface queries. It follows the same patterns as
 * LiquifyPreviewBridge, but it has no factory of its own and no Dispose.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LiquifySizeChangedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILiquifySizeChangedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LiquifySizeChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Per-type cache of queried interface references, created on first access through
        /// QueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference the wrapper holds. Both construction paths set it through the internal
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw interface pointer used for equality, hashing and registration.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILiquifySizeChangedArgsPublicNonVirtuals => _inner;

        private global::gemini_uwp_bridge.__ILiquifySizeChangedArgsPublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a fresh native instance through the default activation factory and chains to
        /// the internal constructor, which narrows it to this class's interface ID.
        /// </summary>
        public LiquifySizeChangedArgs() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LiquifySizeChangedArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after the chained constructor, so _inner is already set when ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null. Any other pointer goes to the marshaler, which returns the
        /// managed wrapper for it.
        /// </summary>
        public static global::gemini_uwp_bridge.LiquifySizeChangedArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LiquifySizeChangedArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by narrowing it to this class's interface ID, with no
        /// registration step.
        /// </summary>
        internal LiquifySizeChangedArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::System.Guid.Parse("66147bb5-6d39-565d-ad5a-ebefc9c577b7"));
        }

        /// <summary>
        /// Compares native pointers, with null counted as zero. Two wrappers over one native object
        /// compare equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.LiquifySizeChangedArgs x, global::gemini_uwp_bridge.LiquifySizeChangedArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::gemini_uwp_bridge.LiquifySizeChangedArgs x, global::gemini_uwp_bridge.LiquifySizeChangedArgs y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.LiquifySizeChangedArgs other) => this == other;
        public override bool Equals(object obj) => obj is LiquifySizeChangedArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if the field is still null. Every caller then returns
            // whichever dictionary was stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// IInspectable and overridable IDs are left to default handling. Any other ID is asked of
        /// the native object, and a rejected query is reported as NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and a non-negative value means success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
