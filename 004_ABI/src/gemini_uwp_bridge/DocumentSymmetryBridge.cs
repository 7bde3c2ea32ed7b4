/*
 * Wraps a native runtime object so managed code can read its symmetry settings and subscribe to
 * its change events. The constructor queries the given reference for the public interface, and
 * every getter and event accessor forwards that reference to static helpers in the ABI namespace,
 * so values are fetched from native code on each call. Equality and hashing compare raw native
 * pointers rather than managed identity. Two caches and one extra interface reference are created
 * lazily through Interlocked.CompareExchange, so racing threads end up sharing a single stored
 * instance. COM interface queries from the runtime are answered by querying the wrapped native
 * object, except IInspectable, which gets the default handling.
 */
using System;
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.DocumentSymmetryBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class DocumentSymmetryBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DocumentSymmetryBridge>
    {
        /// <summary>
        /// Assigned only in the constructor; it is the reference every public method and event
        /// passes to the ABI helpers, and it is also what NativeObject exposes.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Filled on first use by the Make method below; volatile so a thread reading the field
        /// sees the reference another thread published.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgeProtectedNonVirtuals;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native interface pointer used by the equality operators and GetHashCode to decide
        /// identity.
        /// </summary>
        private System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgeProtectedNonVirtuals()
        {
            // The exchange stores the queried reference only if the field is still null, so when
            // two threads race the loser's fresh reference is dropped and both return the stored
            // one. The As query still runs on the losing thread.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentSymmetryBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Reads the field first so the query and exchange run only while it is null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgeProtectedNonVirtuals();
        private __IDocumentSymmetryBridgePublicNonVirtuals _default => null;
        public static DocumentSymmetryBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero ABI pointer maps to a null managed reference instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            // Non-zero pointers go to the C#/WinRT inspectable marshaler, which produces the
            // managed object for that pointer.
            return global::WinRT.MarshalInspectable<DocumentSymmetryBridge>.FromAbi(thisPtr);
        }

        internal DocumentSymmetryBridge(global::WinRT.IObjectReference objRef)
        {
            // Queries the incoming reference for the public non-virtuals interface; the resulting
            // reference, not objRef itself, is kept and used for all calls.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentSymmetryBridgePublicNonVirtuals);
        }
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls are equal. Two distinct managed
        /// wrappers over the same native interface pointer are equal, while a wrapper with a
        /// non-zero pointer never equals null.
        /// </summary>
        public static bool operator==(DocumentSymmetryBridge x, DocumentSymmetryBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator!=(DocumentSymmetryBridge x, DocumentSymmetryBridge y) => !(x == y);
        /// <summary>
        /// Delegates to the pointer comparison in the operator so every equality path gives the
        /// same answer.
        /// </summary>
        public bool Equals(DocumentSymmetryBridge other) => this == other;
        public override bool Equals(object obj) => obj is DocumentSymmetryBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the runtime that the native object behind this wrapper can be retrieved through
        /// NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same publish-once pattern as the interface reference: a dictionary built by a losing
            // thread is discarded and the stored one is returned.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Cache of interface references keyed by managed type handle, created only when first
        /// requested.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Publish-once creation for the per-type data dictionary, following the same pattern
            // as the query cache.
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each of these getters makes a fresh native call through the public interface reference;
        /// nothing is stored on the managed side, so repeated calls can see different values if the
        /// native state changes.
        /// </summary>
        public bool Enabled() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Enabled(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public bool TransformEnabled() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.TransformEnabled(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.DocumentSymmetryType Type() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Type(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public global::Windows.Foundation.Point Center() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Center(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public global::Windows.Foundation.Point Handle() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Handle(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public int Count() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Count(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public global::Windows.Foundation.Point DefaultCenter() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.DefaultCenter(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public global::Windows.Foundation.Point DefaultHandle() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.DefaultHandle(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.DocumentSymmetryOrientation DefaultOrientation() => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.DefaultOrientation(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals);
        /// <summary>
        /// Each add or remove fetches a pair of delegates from the helper, passing this as the
        /// sender; Item1 registers the handler and Item2 unregisters it. Removal should pass the
        /// same delegate instance that was added.
        /// </summary>
        public event global::System.EventHandler<global::Windows.Foundation.Point> HandleChanged
        {
            add => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_HandleChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_HandleChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::System.EventHandler<global::Windows.Foundation.Point> CenterChanged
        {
            add => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_CenterChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_CenterChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// The payload is the new int value rather than a point, unlike the handle and center
        /// events.
        /// </summary>
        public event global::System.EventHandler<int> CountChanged
        {
            add => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_CountChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_CountChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::System.EventHandler<global::gemini_uwp_bridge.DocumentSymmetryType> TypeChanged
        {
            add => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_TypeChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_TypeChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::System.EventHandler<bool> EnabledChanged
        {
            add => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_EnabledChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtualsMethods.Get_EnabledChanged(_objRef_global__gemini_uwp_bridge___IDocumentSymmetryBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Answers false for every IID, so only the IInspectable check below keeps a query out of
        /// the native lookup.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // Cleared first so each NotHandled return carries a zero pointer.
            ppv = default;
            // IInspectable is declined so the runtime's default handling supplies it instead of
            // the wrapped object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any value zero or above means success, and ppv then holds
            // the interface pointer from the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Reached when the native object does not support the IID, leaving ppv zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
