/*
 * Wraps a native Windows Runtime stamp-preview object in a sealed managed class and forwards each
 * call to the matching static ABI helper. All calls go through one shared object reference,
 * _inner, which is narrowed to the class's default interface when the instance is built. An
 * instance is built either by activating a new native object through the activation factory or by
 * adopting an existing pointer through FromAbi. Equality, hashing, Dispose and interface queries
 * all resolve through the same native pointer. The caches the interop layer uses are created
 * lazily and race-free.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ABI.gemini_uwp_bridge;
#pragma warning disable 67

#nullable enable

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StampPreviewBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IStampPreviewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed class StampPreviewBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private struct InterfaceTag<I> { }

        /// <summary>
        /// Reference to the native instance, already narrowed to the default interface; ThisPtr,
        /// NativeObject and every forwarded call read it, so it must be assigned before any of them
        /// run.
        /// </summary>
        private global::WinRT.IObjectReference? _inner = null;
        private global::System.IDisposable? _lazy_global__System_IDisposable;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        /// <summary>
        /// When _inner is set its pointer is used directly; otherwise the pointer comes from
        /// IWinRTObject.NativeObject, which in this class also returns _inner.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if ((object?)_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// CompareExchange stores the new wrapper only while the field is still null, so if two
        /// threads race, the first stored wrapper wins, the other is dropped, and both callers
        /// return the single stored value.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange<global::System.IDisposable?>(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable!;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals => _inner!;

        private __IStampPreviewBridgePublicNonVirtuals? _default => null;

        /// <summary>
        /// Activates a fresh native instance and lets the internal constructor narrow it. It then
        /// registers this wrapper for the native pointer and initialises the COM wrapper state.
        /// Registration reads ThisPtr, so it can only run after _inner has been assigned.
        /// </summary>
        public StampPreviewBridge() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<StampPreviewBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is turned into a
        /// managed projection by MarshalInspectable.
        /// </summary>
        public static StampPreviewBridge? FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<StampPreviewBridge>.FromAbi(thisPtr);
        }

        internal StampPreviewBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStampPreviewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Equality is native identity: two wrappers are equal when they hold the same pointer.
        /// Null counts as pointer zero, so null == null is true and null never equals a live
        /// instance.
        /// </summary>
        public static bool operator ==(StampPreviewBridge? x, StampPreviewBridge? y) =>
            ((object?)x != null ? x.ThisPtr : global::System.IntPtr.Zero) == ((object?)y != null ? y.ThisPtr : global::System.IntPtr.Zero);

        public static bool operator !=(StampPreviewBridge? x, StampPreviewBridge? y) => !(x == y);

        public bool Equals(StampPreviewBridge? other) => this == other;

        public override bool Equals(object? obj)
        {
            StampPreviewBridge? that = obj as StampPreviewBridge;
            return (object?)that != null && this == that;
        }

        /// <summary>
        /// Hashing the native pointer keeps the hash consistent with the pointer-based equality
        /// above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner!;

        /// <summary>
        /// Built on first use with the same first-writer-wins CompareExchange, so concurrent
        /// callers all get one dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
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

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> tag) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Dispose is not a default-interface call; it goes through the lazily built
        /// single-interface wrapper, which treats the native object as IDisposable and forwards
        /// Dispose to it.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        /// <summary>
        /// Each public method from here is a one-line forward: it passes _inner as the target to
        /// the static ABI helper of the same name, which marshals the arguments and invokes the
        /// native method.
        /// </summary>
        public void Cleanup() => ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtualsMethods.Cleanup(_objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals);

        public void CreateDrawingWithSize(global::Windows.Foundation.Size size) => ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtualsMethods.CreateDrawingWithSize(_objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals, size);

        public void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel) => ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtualsMethods.IntializeDrawingView(_objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals, swapChainPanel);

        public global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement() => ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtualsMethods.GetFrameElement(_objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals);

        public void SetBackgroundColour(global::Windows.UI.Color clrToUse) => ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtualsMethods.SetBackgroundColour(_objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals, clrToUse);

        public void RecenterPreview(global::Windows.Foundation.Size drawingSize) => ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtualsMethods.RecenterPreview(_objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals, drawingSize);

        public void RedrawStamp(DocumentBridge toolsBridge, global::Windows.Foundation.Point position) => ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtualsMethods.RedrawStamp(_objRef_global__gemini_uwp_bridge___IStampPreviewBridgePublicNonVirtuals, toolsBridge, position);

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// IInspectable, plus any IID that IsOverridableInterface accepts (none, since it always
        /// returns false), is left NotHandled for default handling. Any other IID is asked of the
        /// native object, and a non-negative HRESULT from TryAs means ppv holds that interface and
        /// the query is Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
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
