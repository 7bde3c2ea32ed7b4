/*
 * Wraps a native Windows Runtime overlay object used to draw selections on a canvas. Init passes
 * four flags, AttachToCanvasSession hands over a DocumentBridge, and ReleaseDocumentSession
 * releases the session. Each call is forwarded unchanged through _inner, and the wrapper keeps no
 * record of which calls have been made. Dispose reaches the native object through an IDisposable
 * view built lazily over the same reference. Construction activates a native instance, narrows it
 * to the default interface and registers the wrapper, and equality and interface queries are
 * decided by the native pointer.
 */
#pragma warning disable 0108
#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SelectionDrawingOverlayBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    sealed public partial class SelectionDrawingOverlayBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily built IDisposable view over the native object; volatile so that a value published
        /// by one thread is seen by others.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose only role is to pick the AsInternal overload by its type
        /// argument.
        /// </summary>
        private struct InterfaceTag<I> { };
        System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Builds a single-interface wrapper over _inner (or NativeObject if _inner is unset)
            // and stores it only if the field is still null. Every caller then returns whichever
            // instance was stored first.
            global::System.Threading.Interlocked.CompareExchange<global::System.IDisposable>(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISelectionDrawingOverlayBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// The chained internal constructor sets _inner from the activated instance before this
        /// body registers the wrapper, so ThisPtr is ready here.
        /// </summary>
        public unsafe SelectionDrawingOverlayBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionDrawingOverlayBridge FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Keeps the default-interface reference from As; no registration happens on this path.
        /// </summary>
        internal SelectionDrawingOverlayBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionDrawingOverlayBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Pointer comparison with null treated as zero: two nulls are equal, and two wrappers of
        /// one native object compare equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge x, global::gemini_uwp_bridge.SelectionDrawingOverlayBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge x, global::gemini_uwp_bridge.SelectionDrawingOverlayBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.SelectionDrawingOverlayBridge that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange keeps a single dictionary even when threads race; the losing threads
            // discard theirs.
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
        /// Returns the cached IDisposable view, creating it on the first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
        {
            // Disposal is forwarded to the native object. _inner is not cleared, so this wrapper
            // still holds its reference after disposal.
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }

        /// <summary>
        /// The four flags are forwarded in this order to the native Init; the wrapper neither
        /// checks nor stores them.
        /// </summary>
        public void Init(global::System.Boolean differenceCompositing, global::System.Boolean showStartIndicator, global::System.Boolean dashedLine, global::System.Boolean isSelection)
        {
            global::ABI.gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtualsMethods.Init(_objRef_global__gemini_uwp_bridge___ISelectionDrawingOverlayBridgePublicNonVirtuals, differenceCompositing, showStartIndicator, dashedLine, isSelection);
        }

        /// <summary>
        /// Passes the DocumentBridge to the native object; the wrapper keeps no reference to it.
        /// </summary>
        public void AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            global::ABI.gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtualsMethods.AttachToCanvasSession(_objRef_global__gemini_uwp_bridge___ISelectionDrawingOverlayBridgePublicNonVirtuals, docBridge);
        }

        public void ReleaseDocumentSession()
        {
            // Forwards with no arguments; the wrapper itself tracks no attached session.
            global::ABI.gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___ISelectionDrawingOverlayBridgePublicNonVirtuals);
        }

        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Clears ppv first so any refusal reports a zero pointer; IInspectable is not answered
            // from the native object.
            ppv = default;
            if (IsOverridableInterface(iid)||global::WinRT.InterfaceIIDs.IInspectable_IID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT from TryAs means the native object supplied the interface and
            // ppv holds it.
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
