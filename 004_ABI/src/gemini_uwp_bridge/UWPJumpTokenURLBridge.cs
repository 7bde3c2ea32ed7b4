/*
 * Wraps a native Windows Runtime object whose instance method GetJumpURL takes a target type plus
 * two URLs, and whose event, jumptokenResponseHandler, lets managed code subscribe to responses.
 * Unlike a bridge built on static methods, everything here works through instance state: _inner
 * holds the default interface, and a second interface reference is queried from _inner lazily,
 * once per instance. An instance comes either from activating a new native object or from FromAbi
 * wrapping an existing pointer. Equality, hashing and QueryInterface all go through the native
 * pointer in _inner.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.UWPJumpTokenURLBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtuals))]
    public sealed partial class UWPJumpTokenURLBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Per instance, not static, because it is queried from this object's _inner; null until
        /// first read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgeProtectedNonVirtuals;
        /// <summary>
        /// The interop runtime's caches start null and are created on demand; volatile publishes
        /// them safely across threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// NativeObject returns _inner as well, so this is always _inner's pointer and needs _inner
        /// to be set.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgePublicNonVirtuals => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgeProtectedNonVirtuals()
        {
            // Needs _inner to be set already; if two threads race, only the first reference
            // obtained is kept and returned to both.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgeProtectedNonVirtuals, _inner.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUWPJumpTokenURLBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgeProtectedNonVirtuals();

        /// <summary>
        /// Always null, so no member uses it.
        /// </summary>
        private global::gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activation comes first and the chained constructor sets _inner, so ThisPtr is valid by
        /// the time this body registers the wrapper.
        /// </summary>
        public UWPJumpTokenURLBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::gemini_uwp_bridge.UWPJumpTokenURLBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.FromAbi(thisPtr);
        }

        internal UWPJumpTokenURLBridge(global::WinRT.IObjectReference objRef)
        {
            // The passed reference is queried for the interface with this fixed IID, and the
            // result becomes _inner.
            _inner = objRef.As(new global::System.Guid("d43086e1-3432-5eae-9557-e0fab000ffe9"));
        }

        /// <summary>
        /// Equality is by native pointer; null becomes IntPtr.Zero, so two nulls are equal and null
        /// never equals a live wrapper.
        /// </summary>
        public static bool operator ==(UWPJumpTokenURLBridge x, UWPJumpTokenURLBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(UWPJumpTokenURLBridge x, UWPJumpTokenURLBridge y) => !(x == y);
        public bool Equals(UWPJumpTokenURLBridge other) => this == other;
        public override bool Equals(object obj) => obj is UWPJumpTokenURLBridge other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first dictionary stored wins; racing callers all get that one back.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns void; of the members shown, only the jumptokenResponseHandler event carries
        /// anything back from the native object.
        /// </summary>
        public void GetJumpURL(global::gemini_uwp_bridge.JumpTokenTargetTypeBridge type, string targetProdUrl, string targetStageUrl) => global::ABI.gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtualsMethods.GetJumpURL(_objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgePublicNonVirtuals, type, targetProdUrl, targetStageUrl);
        /// <summary>
        /// Subscriptions live on the native side, not in a managed field of this class.
        /// </summary>
        public event global::gemini_uwp_bridge.JumptokenResponseHandler jumptokenResponseHandler
        {
            // Each add or remove fetches a pair of delegates bound to this instance; Item1
            // subscribes the handler and Item2 unsubscribes it, so the same handler must be passed
            // to remove.
            add => global::ABI.gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtualsMethods.Get_jumptokenResponseHandler(_objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtualsMethods.Get_jumptokenResponseHandler(_objRef_global__gemini_uwp_bridge___IUWPJumpTokenURLBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Returns false for every IID.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime by returning NotHandled.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // Any other IID is asked of the native object; a non-negative HRESULT means success
            // and ppv holds the pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
