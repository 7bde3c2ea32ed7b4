/*
 * Wraps a native layer selection, which native calls such as LayerSelection.bridge return, and
 * exposes membership checks by layer or by GUID string, a size, the last selected layer and
 * enumeration over LayerBridge items. It has no public constructor; instances come from FromAbi or
 * from the internal constructor around an existing reference. Two native references serve it:
 * _inner for its own methods, and a second one for IEnumerable<LayerBridge> that is fetched on
 * first enumeration and then kept. Equality, hashing and interface queries work as in
 * LayerSelection, by comparing native addresses and passing queries on to the native object.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerSelectionBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class LayerSelectionBridge : global::System.Collections.Generic.IEnumerable<global::gemini_uwp_bridge.LayerBridge>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<LayerSelectionBridge>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily set by the Make method below and kept for the life of this wrapper; volatile so
        /// threads see a fully set reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_()
        {
            // Uses reflection to find the parameterless IObjectReference.As<T>() and closes it
            // over the vftbl type of the IEnumerable<LayerBridge> helper. It invokes that on the
            // native object and stores the result only if no other thread stored one first. The
            // first enumeration therefore pays for the reflection and later ones do not.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_, ((global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::gemini_uwp_bridge.LayerBridge>)))).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null)), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_;
        }
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_ => ___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_();
        private global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals _default => null;
        public static LayerSelectionBridge FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<LayerSelectionBridge>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries the given reference for the selection's public non-virtuals interface; nothing
        /// else is set up here, and the enumerable reference waits until first use.
        /// </summary>
        internal LayerSelectionBridge(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerSelectionBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Same identity rule as LayerSelection: equal when both sides have the same native
        /// address, with null treated as zero.
        /// </summary>
        public static bool operator ==(LayerSelectionBridge x, LayerSelectionBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(LayerSelectionBridge x, LayerSelectionBridge y) => !(x == y);
        public bool Equals(LayerSelectionBridge other) => this == other;
        public override bool Equals(object obj) => obj is LayerSelectionBridge other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to arrive installs its dictionary; every caller returns the
            // stored one.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Membership by GUID string; the native side decides how the string is matched.
        /// </summary>
        public bool ContainsGuid(string layerGuid) => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.ContainsGuid(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals, layerGuid);
        /// <summary>
        /// Membership by layer object, passed to the native side as is.
        /// </summary>
        public bool Contains(global::gemini_uwp_bridge.LayerBridge layer) => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.Contains(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals, layer);
        /// <summary>
        /// Each call asks the native object for a new iterator through the cached IEnumerable
        /// reference, so separate enumerations do not share a position.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::gemini_uwp_bridge.LayerBridge> GetEnumerator() => global::ABI.System.Collections.Generic.IEnumerableMethods<global::gemini_uwp_bridge.LayerBridge>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_);
        /// <summary>
        /// The non-generic form returns the same enumerator as the generic one.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Read from the native object on each access; this wrapper keeps no copy.
        /// </summary>
        public global::gemini_uwp_bridge.LayerBridge LastSelectedLayer => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.get_LastSelectedLayer(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals);
        /// <summary>
        /// The count is fetched from the native object on every read, so it reflects the selection
        /// at the moment of the read.
        /// </summary>
        public int Size => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.get_Size(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals);
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // As in LayerSelection, IInspectable is left to the runtime's default handling, and
            // every other IID is tried on the native object.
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
