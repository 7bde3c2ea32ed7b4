/*
 * Wraps a native Windows Runtime object that exposes no properties or methods of its own here,
 * only identity and interface queries. Its parameterless constructor activates a native instance
 * through the activation factory. The chained internal constructor narrows that instance to the
 * default interface held in _inner, and the body then registers the wrapper for that pointer.
 * Wrappers compare equal when they share a native pointer, and interface requests except
 * IInspectable are passed to the native object.
 */
#pragma warning disable 0108
#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SelectionOptionChangeArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    sealed public partial class SelectionOptionChangeArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The only link to the native object; queries, equality and hashing all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISelectionOptionChangeArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Activation returns an IUnknown reference; the chained constructor turns it into the
        /// default-interface reference before registration uses ThisPtr.
        /// </summary>
        public unsafe SelectionOptionChangeArgs() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer instead of calling the marshaler.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionOptionChangeArgs FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used for references that already exist; it performs no registration, unlike the public
        /// constructor.
        /// </summary>
        internal SelectionOptionChangeArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionOptionChangeArgsPublicNonVirtuals);
        }

        /// <summary>
        /// Null is treated as pointer zero, so null == null is true and null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.SelectionOptionChangeArgs x, global::gemini_uwp_bridge.SelectionOptionChangeArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.SelectionOptionChangeArgs x, global::gemini_uwp_bridge.SelectionOptionChangeArgs y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.SelectionOptionChangeArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.SelectionOptionChangeArgs that && this == that;
        /// <summary>
        /// Consistent with ==, since both use the native pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored is kept; a thread that loses the race returns the
            // stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Never treats an IID as overridable, so only the IInspectable check can refuse a request
        /// early.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid)||global::WinRT.InterfaceIIDs.IInspectable_IID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // TryAs yields an HRESULT; only a non-negative result reports the request as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
