/*
 * Wraps a native Windows Runtime object that exposes no members beyond identity and interface
 * queries. The public constructor activates a new native instance through the class's activation
 * factory and passes it to the internal constructor, which narrows it to the default interface in
 * _inner. The constructor body then registers the wrapper against that pointer. Equality and
 * hashing use the native pointer, and interface requests other than IInspectable are forwarded to
 * the native object.
 */
#pragma warning disable 0108
#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SelectionChangeArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    sealed public partial class SelectionChangeArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set by the internal constructor; both constructor paths rely on it being non-null before
        /// ThisPtr is read.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISelectionChangeArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Activation yields an IUnknown reference that the chained internal constructor narrows
        /// before this body runs, so ThisPtr is valid for registration.
        /// </summary>
        public unsafe SelectionChangeArgs() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.SelectionChangeArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionChangeArgs FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SelectionChangeArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Entry point for an existing reference: it keeps the default-interface result of As and,
        /// unlike the public constructor, registers nothing.
        /// </summary>
        internal SelectionChangeArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionChangeArgsPublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers with null counted as zero, so two nulls are equal, and two
        /// wrappers over one native object are equal even if they are distinct managed objects.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.SelectionChangeArgs x, global::gemini_uwp_bridge.SelectionChangeArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.SelectionChangeArgs x, global::gemini_uwp_bridge.SelectionChangeArgs y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.SelectionChangeArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.SelectionChangeArgs that && this == that;
        /// <summary>
        /// Uses the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a dictionary only if none exists yet; a racing thread rereads the field
            // and gets the one that won.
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
        /// False for every IID, leaving IInspectable as the only early refusal in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid)||global::WinRT.InterfaceIIDs.IInspectable_IID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT from TryAs means ppv holds the requested interface pointer
            // from the native object.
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
