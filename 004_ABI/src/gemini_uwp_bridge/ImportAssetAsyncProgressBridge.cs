/*
 * Wraps a native progress object for an asset import, exposing one FinishedEvent whose handlers
 * are registered on the native side. The public constructor activates a native instance through
 * the class's activation factory, and the internal constructor queries it for the public interface
 * and stores that as _inner. Equality and hashing compare native pointers. Interface caches are
 * built lazily with compare-exchange so concurrent first callers share them.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used field - they're used by the generated interop code
#pragma warning disable 1998 // async without await
namespace gemini_uwp_bridge
{
    [global::WinRT.ProjectedRuntimeClass(typeof(__IImportAssetAsyncProgressBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ImportAssetAsyncProgressBridge))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ImportAssetAsyncProgressBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Filled on first read of the matching property by querying the native object; volatile so
        /// a thread that sees it non-null sees a fully built reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgeProtectedNonVirtuals;
        /// <summary>
        /// Reference to the native public interface; FinishedEvent, ThisPtr and NativeObject all
        /// read it, so it is set before the wrapper is registered.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgeProtectedNonVirtuals();
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgeProtectedNonVirtuals()
        {
            // Compare-exchange against null keeps only the first reference stored; a losing
            // thread's reference is dropped and every caller receives the stored one.
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImportAssetAsyncProgressBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgeProtectedNonVirtuals;
        }
        private __IImportAssetAsyncProgressBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a native instance and passes it to the internal constructor first;
        /// registration follows because ThisPtr needs _inner.
        /// </summary>
        public ImportAssetAsyncProgressBridge() : this(global::WinRT.ActivationFactory<ImportAssetAsyncProgressBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
       
        
        /// <summary>
        /// A zero pointer maps to null; any other pointer is handed to CsWinRT's inspectable
        /// marshaler.
        /// </summary>
        public static global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.FromAbi(thisPtr);
        internal ImportAssetAsyncProgressBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImportAssetAsyncProgressBridgePublicNonVirtuals);
        /// <summary>
        /// Equality is native identity, with null counted as pointer zero: null == null is true,
        /// and two wrappers are equal only when they share a native pointer.
        /// </summary>
        public static bool operator ==(ImportAssetAsyncProgressBridge x, ImportAssetAsyncProgressBridge y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ImportAssetAsyncProgressBridge x, ImportAssetAsyncProgressBridge y) => !(x == y);
        public bool Equals(ImportAssetAsyncProgressBridge other) => this == other;
        public override bool Equals(object obj) => obj is ImportAssetAsyncProgressBridge other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Cache created on first access; the compare-exchange keeps the first dictionary
            // stored so concurrent callers share it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each accessor fetches this event's pair of actions from the interop helper, passing this
        /// wrapper, then calls Item1 to register the handler or Item2 to unregister it.
        /// </summary>
        public event global::gemini_uwp_bridge.ImportAssetFinishedEventHandler FinishedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => global::ABI.gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IImportAssetAsyncProgressBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// IInspectable, and any IID IsOverridableInterface accepts (none, since it always returns
        /// false), is left to the .NET runtime; other IIDs are forwarded to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs reports NotHandled; on success ppv holds the native
            // pointer and Handled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 1998
