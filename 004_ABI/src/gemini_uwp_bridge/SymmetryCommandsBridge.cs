namespace gemini_uwp_bridge
{
#pragma warning disable CS0169, CS0649

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SymmetryCommandsBridge))]
[global::WinRT.ProjectedRuntimeClass(typeof(__ISymmetryCommandsBridgePublicNonVirtuals))]
[global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class SymmetryCommandsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SymmetryCommandsBridge>
    {
        private WinRT.IObjectReference _inner = null;

        /// <summary>
/// Gets the pointer to the underlying WinRT object.
/// If the current instance is projected, it will return a pointer to the WinRT object
/// with the implemented interface. If the current instance is a native object, it is
/// the responsibility of the caller to ensure the object is coming from the same context.
/// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if ( _inner is not null)
                {
                    return _inner.ThisPtr;
                }

                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgePublicNonVirtuals => _inner;

        private __ISymmetryCommandsBridgePublicNonVirtuals _default => null;
/// <summary>
/// The chained constructor runs first and sets _inner from the newly activated object. Registration
/// reads ThisPtr, which depends on _inner, so these steps cannot move ahead of it.
/// </summary>
public SymmetryCommandsBridge() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<SymmetryCommandsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<SymmetryCommandsBridge>.AsInterface<I>();
        }

    private static volatile WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics;

        private static WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics()
        {
            // Only the first thread to store a reference keeps it, because the comparand is null.
            // A reference built by a losing thread is dropped, and every caller returns the stored
            // one, so all static calls share a single statics interface.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics, global::WinRT.ActivationFactory<SymmetryCommandsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISymmetryCommandsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics;
        }

        /// <summary>
        /// The statics reference is built on first use and never again once stored. Every static
        /// command below goes through it, so no instance is needed to call them.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics();
        public static void SetEnabled(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled) => ABI.gemini_uwp_bridge.__ISymmetryCommandsBridgeStaticsMethods.SetEnabled(_objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics, documentSymmetry, viewState, historyState, enabled);

        /// <summary>
        /// The count is a byte, so this layer only passes values from 0 to 255. Any further range
        /// checks are left to the callee.
        /// </summary>
        public static void SetPreset(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.DocumentSymmetryType type, byte count, global::gemini_uwp_bridge.DocumentSymmetryOrientation orientation) => ABI.gemini_uwp_bridge.__ISymmetryCommandsBridgeStaticsMethods.SetPreset(_objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics, documentSymmetry, viewState, type, count, orientation);

        /// <summary>
        /// Unlike SetEnabled, this takes no view state. Only the symmetry and history bridges are
        /// passed on.
        /// </summary>
        public static void SetTransformEnabled(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled) => ABI.gemini_uwp_bridge.__ISymmetryCommandsBridgeStaticsMethods.SetTransformEnabled(_objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics, documentSymmetry, historyState, enabled);

        /// <summary>
        /// This takes edit state and no history state, unlike the other commands.
        /// </summary>
        public static void ResetTransform(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.EditStateBridge editState) => ABI.gemini_uwp_bridge.__ISymmetryCommandsBridgeStaticsMethods.ResetTransform(_objRef_global__gemini_uwp_bridge___ISymmetryCommandsBridgeStatics, documentSymmetry, viewState, editState);
    public static global::gemini_uwp_bridge.SymmetryCommandsBridge FromAbi(global::System.IntPtr thisPtr)
    {
        // A null native pointer maps to a null wrapper instead of an object around a null
        // reference.
        if (thisPtr == default)
        {
            return default;
        }
        return global::WinRT.MarshalInspectable<SymmetryCommandsBridge>.FromAbi(thisPtr);
    }
    internal SymmetryCommandsBridge(global::WinRT.IObjectReference objRef)
    {
        // Every wrapper holds _inner as the public non-virtuals interface. ThisPtr, equality and
        // hashing all read this pointer.
        _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISymmetryCommandsBridgePublicNonVirtuals);
    }
        /// <summary>Compares two instances for identity equality of the underlying WinRT object.</summary>
        /// <param name="x">An <see cref="SymmetryCommandsBridge" /> instance to compare.</param>
        /// <param name="y">An <see cref="SymmetryCommandsBridge"/> instance to compare.</param>
        /// <returns>Returns <see langword="false" /> if both values are projected WinRT objects and not the same underlying reference; otherwise, <see langword="true" />.</returns>
        public static bool operator ==(global::gemini_uwp_bridge.SymmetryCommandsBridge x, global::gemini_uwp_bridge.SymmetryCommandsBridge y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        /// <summary>Compares two instances for identity inequality of the underlying WinRT object.</summary>
        /// <param name="x">An <see cref="SymmetryCommandsBridge" /> instance to compare.</param>
        /// <param name="y">An <see cref="SymmetryCommandsBridge"/> instance to compare.</param>
        /// <returns>Returns <see langword="true" /> if both are projected WinRT objects and not the same underlying reference; otherwise, <see langword="false" />.</returns>
        public static bool operator !=(global::gemini_uwp_bridge.SymmetryCommandsBridge x, global::gemini_uwp_bridge.SymmetryCommandsBridge y) => !(x == y);
        /// <summary>
        /// Determines whether the specified <see cref="SymmetryCommandsBridge" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="SymmetryCommandsBridge" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="SymmetryCommandsBridge" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public bool Equals(global::gemini_uwp_bridge.SymmetryCommandsBridge other) => this == other;
    /// <summary>
    /// Determines whether the specified <see cref="object" />, is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
    /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
    public override bool  Equals(object obj) => obj is SymmetryCommandsBridge that && this == that;
    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    /// <returns>
    /// A 32-bit signed integer hash code.
    /// </returns>
    public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the runtime that _inner can be unwrapped when this object is marshaled back to
        /// native code.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same first-writer-wins pattern as the statics reference. Concurrent first reads all
            // end up with one shared cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-writer-wins pattern, so every caller sees one dictionary for this
            // instance.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Every NotHandled path returns with ppv still at zero.
            ppv = default;
            // Handle overridable interfaces via composition for WinRT types.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success. On success
            // ppv holds the interface pointer from the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
#pragma warning restore CS0169, CS0649
}
