/*
 * Wraps a native annotation view container that is created for a DocumentBridge and manages a set
 * of AnnotationPin objects. The constructor passes the document bridge through the nested factory
 * and keeps the resulting reference in _inner. Every public method and event forwards through that
 * reference: it replaces the pin list, shows or hides pins, marks whether annotations exist,
 * removes them all, and tests a pin against the canvas. It also reports visibility, data and
 * canvas-transform changes through four events. Dispose and the protected interface are reached
 * through references that are created lazily on first use and shared across threads.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.Generic;
using System;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.AnnotationViewContainerBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IAnnotationViewContainerBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class AnnotationViewContainerBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Starts null; the property below fills it on first read, and CompareExchange keeps one
        /// winner.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgeProtectedNonVirtuals;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily created IDisposable view of the native object; only Dispose reads it, through
        /// AsInternal.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose only job is to choose an AsInternal overload by interface type;
        /// the one overload here is for IDisposable.
        /// </summary>
        private struct InterfaceTag<I> { };
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Wraps the native object as an IDisposable on first use; if two threads race,
        /// CompareExchange keeps the first wrapper, and the second thread's wrapper is discarded
        /// while the stored one is returned.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable() => global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null) ?? _lazy_global__System_IDisposable;


        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// The interface query runs before CompareExchange, so racing threads may each query, but
        /// only the first result is stored and returned to all.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgeProtectedNonVirtuals() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnnotationViewContainerBridgeProtectedNonVirtuals), null) ?? ___objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgeProtectedNonVirtuals;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgeProtectedNonVirtuals();
        private __IAnnotationViewContainerBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Follows the same ownership steps as AnnotationPin's constructor: wrap the returned
        /// pointer, release the caller-owned reference in finally, then register and initialise the
        /// wrapper.
        /// </summary>
        public AnnotationViewContainerBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            nint ptr = ___IAnnotationViewContainerBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs in finally, so the reference from CreateInstance is dropped even if
                // wrapping throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Links this wrapper to the native pointer so that marshaling the pointer back can
            // resolve to this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null; otherwise the inspectable marshaler supplies the wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.AnnotationViewContainerBridge FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Re-queries an existing reference for the container's public interface, so _inner always
        /// holds that interface.
        /// </summary>
        internal AnnotationViewContainerBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnnotationViewContainerBridgePublicNonVirtuals);

        /// <summary>
        /// Equal when both wrap the same native pointer; null counts as zero, so two nulls compare
        /// equal.
        /// </summary>
        public static bool operator ==(AnnotationViewContainerBridge x, AnnotationViewContainerBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AnnotationViewContainerBridge x, AnnotationViewContainerBridge y) => !(x == y);
        public bool Equals(AnnotationViewContainerBridge other) => this == other;
        public override bool Equals(object obj) => obj is AnnotationViewContainerBridge that && this == that;
        /// <summary>
        /// Kept consistent with == because both derive from ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True allows the native pointer to be handed straight back across the boundary.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// CompareExchange returns null to the first writer, whose ?? then reads the stored
        /// dictionary; later writers get the existing one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the cached IDisposable view, creating it on first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Forwards to the native object's dispose through the IDisposable view; _inner is not
        /// cleared, so this wrapper still holds its reference afterwards.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Hands the whole pin list to the native container in one call; the pins are AnnotationPin
        /// wrappers over native pins.
        /// </summary>
        public void SetAnnotationsData(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin> annotationsData) =>
            global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.SetAnnotationsData(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, annotationsData);
        /// <summary>
        /// Sets the native visibility flag; AreAnnotationsVisible reads it back.
        /// </summary>
        public void SetAnnotationsVisible(bool areVisible) =>
            global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.SetAnnotationsVisible(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, areVisible);
        /// <summary>
        /// Sets the native flag that ContainsAnnotation later reports.
        /// </summary>
        public void SetContainsAnnotation(bool containsAnnotation) =>
            global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.SetContainsAnnotation(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, containsAnnotation);
        /// <summary>
        /// Clears the pins on the native side with a single call.
        /// </summary>
        public void RemoveAllAnnotations() =>
            global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.RemoveAllAnnotations(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals);
        /// <summary>
        /// The in-canvas test is computed by the native container from the pin it is given; the
        /// managed side only passes the pin and returns the result.
        /// </summary>
        public bool CheckPinInsideCanvas(global::gemini_uwp_bridge.AnnotationPin pin) =>
            global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.CheckPinInsideCanvas(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, pin);
        public bool AreAnnotationsVisible() =>
            global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.AreAnnotationsVisible(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals);
        public bool ContainsAnnotation() =>
            global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.ContainsAnnotation(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals);
        /// <summary>
        /// Each add or remove fetches a pair of delegates from the helper, keyed by this wrapper;
        /// Item1 subscribes the handler and Item2 unsubscribes it.
        /// </summary>
        public event global::gemini_uwp_bridge.ShowHideAnnotationsHandler ShowHideAnnotationsEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_ShowHideAnnotationsEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_ShowHideAnnotationsEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Follows the same add and remove pattern as ShowHideAnnotationsEvent, for visibility
        /// changes.
        /// </summary>
        public event global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler AnnotationsVisibilityChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_AnnotationsVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_AnnotationsVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Follows the same add and remove pattern, for changes to the canvas transform.
        /// </summary>
        public event global::gemini_uwp_bridge.CanvasTransformChangedHandler CanvasTransformChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_CanvasTransformChangedEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_CanvasTransformChangedEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Follows the same add and remove pattern, for changes to the annotation data.
        /// </summary>
        public event global::gemini_uwp_bridge.AnnotationsDataChangedHandler AnnotationsDataChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_AnnotationsDataChangedEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtualsMethods.Get_AnnotationsDataChangedEvent(_objRef_global__gemini_uwp_bridge___IAnnotationViewContainerBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// False for every IID, so only IInspectable is deferred in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) =>
            false;

        /// <summary>
        /// IInspectable goes to the runtime; any other IID is asked of the native container, and a
        /// non-negative HRESULT returns its pointer in ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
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

        internal sealed partial class ___IAnnotationViewContainerBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls slot 6 of the factory vtable, the first method after IUnknown and
            /// IInspectable, passing the document bridge's native pointer; a failing HRESULT is
            /// thrown and the caller owns the returned pointer.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // The marshaler holds a reference to the document bridge's native object for
                    // the length of the call; a null docBridge is passed on as whatever GetAbi
                    // yields for it.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the marshaled document-bridge reference whether the call succeeded
                    // or threw.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Activation factory reference, already cast to the container's factory interface.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private static ___IAnnotationViewContainerBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public ___IAnnotationViewContainerBridgeFactory()
            {
                // Looks up the container's activation factory and queries it for the factory
                // interface IID derived from the helper type.
                _obj = global::WinRT.ActivationFactory<AnnotationViewContainerBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IAnnotationViewContainerBridgeFactory))));
            }
            internal static ___IAnnotationViewContainerBridgeFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False: the factory is never unwrapped to a raw pointer for native callers.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Builds the single factory once, on the first use of this class, so Instance is ready
            /// before any constructor calls CreateInstance.
            /// </summary>
            static ___IAnnotationViewContainerBridgeFactory() => _instance = new();
        }
    }
}
