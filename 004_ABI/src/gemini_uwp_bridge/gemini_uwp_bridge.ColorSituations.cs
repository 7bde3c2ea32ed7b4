/*
 * Wraps a native Windows Runtime color-state object so C# code can read and change the current and
 * background colors, their opacity and adjustment mode, a color history, eyedropper settings and
 * palette requests, and can subscribe to three change events. The public constructor asks a
 * nested, lazily created activation factory for a raw instance pointer and turns it into the
 * _inner object reference. Every public method then passes that reference to a static helper in
 * the ABI namespace. Identity, hashing and interface queries all rest on the native pointer.
 * Per-instance caches and the IDisposable view are each built once, on first use, through
 * Interlocked.CompareExchange.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ColorStateBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorStateBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class ColorStateBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the protected interface, filled on first use by the Make method below;
        /// volatile so a reference published by one thread is seen by the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IColorStateBridgeProtectedNonVirtuals;
        /// <summary>
        /// The object reference that every forwarding call uses; set by whichever constructor built
        /// this wrapper.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cache of interface lookups, exposed through IWinRTObject.QueryInterfaceCache and left
        /// null until first asked for.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type extra data for IWinRTObject, created lazily in the same way as the cache above.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// IDisposable view over the native object, created on the first Dispose call and reused
        /// after that.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Empty marker type whose only job is to pick the AsInternal overload by interface type;
        /// it carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer behind this wrapper, read from _inner when it is set; equality and
        /// hashing below compare this value.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// The public interface reference is _inner itself; the internal constructor already
        /// queries objRef for that interface's IID.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IColorStateBridgeProtectedNonVirtuals()
        {
            // Only the first non-null value is kept: if two threads race, both query the native
            // object, the losing query result is dropped, and both return the stored reference.
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__gemini_uwp_bridge___IColorStateBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorStateBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IColorStateBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Returns the cached reference when present, otherwise builds it once.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorStateBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IColorStateBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IColorStateBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__IColorStateBridgePublicNonVirtuals _default => null;


        /// <summary>
        /// Creates a new native instance tied to docBridge, wraps it, then registers this wrapper
        /// with the ComWrappers support for that pointer.
        /// </summary>
        public ColorStateBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The factory marshals docBridge, makes the native call and returns a raw pointer that
            // carries a reference this constructor must release.
            nint instancePtr = ___IColorStateBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // GetObjectReferenceForInterface builds a managed reference that keeps the native
                // object alive on its own.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Runs even if wrapping throws, so the reference carried by the raw pointer from
                // CreateInstance is released in every case rather than leaked.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Uses ThisPtr, which depends on _inner being set on the line above, so this call must
            // come after the try block.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // The false argument is the non-aggregated form of ComWrappers setup.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is handed to MarshalInspectable, which
        /// yields a wrapper that is then cast to this class.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorStateBridge FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return (global::gemini_uwp_bridge.ColorStateBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorStateBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Builds a wrapper around an existing reference by querying it for the public interface
        /// IID. Unlike the public constructor, it makes no ComWrappers registration.
        /// </summary>
        internal ColorStateBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorStateBridgePublicNonVirtuals);
        }


        /// <summary>
        /// Two wrappers are equal when they share one native pointer, even if they are different C#
        /// objects. A null side counts as pointer zero: null == null is true, and null against a
        /// live wrapper is false.
        /// </summary>
        public static bool operator ==(ColorStateBridge x, ColorStateBridge y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ColorStateBridge x, ColorStateBridge y) => !(x == y);
        public bool Equals(ColorStateBridge other) => this == other;
        public override bool Equals(object obj) => obj is ColorStateBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Declares that the native object behind this wrapper may be unwrapped; the nested factory
        /// returns false here instead.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange stores the new dictionary only if the field is still null, so a racing
        /// thread's dictionary is discarded and every caller gets the same instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The InterfaceTag argument only selects this overload; Dispose goes through here, so
        /// disposing releases through the cached IDisposable view.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposes the <see cref="ColorStateBridge"/>.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Takes no arguments and returns nothing; the whole call is the forward to the ABI helper.
        /// </summary>
        public void ReleaseDocumentSession()
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The getters from here on share one pattern: __retval starts at its default, is always
        /// overwritten by the ABI helper's marshaled result, and is returned unchanged.
        /// </summary>
        public global::gemini_uwp_bridge.IColorData CurrentColor()
        {
        global::gemini_uwp_bridge.IColorData __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.CurrentColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        public global::gemini_uwp_bridge.ColorCoords CurrentSolidColor()
        {
        global::gemini_uwp_bridge.ColorCoords __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.CurrentSolidColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        public global::gemini_uwp_bridge.IColorData CurrentBackgroundColor()
        {
        global::gemini_uwp_bridge.IColorData __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.CurrentBackgroundColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        /// <summary>
        /// The background counterpart of CurrentSolidColor; both return ColorCoords values rather
        /// than IColorData objects.
        /// </summary>
        public global::gemini_uwp_bridge.ColorCoords CurrentBackgroundColorCoords()
        {
        global::gemini_uwp_bridge.ColorCoords __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.CurrentBackgroundColorCoords(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        public global::gemini_uwp_bridge.ColorCoords CurrentSliderCoords()
        {
        global::gemini_uwp_bridge.ColorCoords __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.CurrentSliderCoords(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        public global::gemini_uwp_bridge.ColorCoords CurrentBackgroundColorSliderCoords()
        {
        global::gemini_uwp_bridge.ColorCoords __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.CurrentBackgroundColorSliderCoords(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        /// <summary>
        /// The setters and adjusters below pass their arguments through unchanged; this class
        /// applies no checks or conversions to them.
        /// </summary>
        public void SetCurrentColor(global::gemini_uwp_bridge.IColorData colorData)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetCurrentColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, colorData);
        }
        public void SetCurrentBackgroundColor(global::gemini_uwp_bridge.IColorData colorData)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetCurrentBackgroundColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, colorData);
        }
        /// <summary>
        /// The opacity value is forwarded as given, with no range clamping in this method.
        /// </summary>
        public void SetCurrentColorOpacity(double opacity)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetCurrentColorOpacity(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, opacity);
        }
        public void SetCurrentBackgroundColorOpacity(double opacity)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetCurrentBackgroundColorOpacity(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, opacity);
        }
        /// <summary>
        /// Both the mode and the saveToViewState flag go to the native side unchanged.
        /// </summary>
        public void SetColorAdjustmentMode(global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetColorAdjustmentMode(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, mode, saveToViewState);
        }
        public void AdjustCurrentColor(global::gemini_uwp_bridge.ColorCoords coords)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.AdjustCurrentColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, coords);
        }
        public void SetBackgroundColorAdjustmentMode(global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetBackgroundColorAdjustmentMode(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, mode, saveToViewState);
        }
        public void AdjustCurrentBackgroundColor(global::gemini_uwp_bridge.ColorCoords coords)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.AdjustCurrentBackgroundColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, coords);
        }
        /// <summary>
        /// index and isBackgroundColor are forwarded without any range check in this class.
        /// </summary>
        public void SelectHistoryColorAtIndex(int index, bool isBackgroundColor)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SelectHistoryColorAtIndex(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, index, isBackgroundColor);
        }
        public void SelectHistoryColor(global::gemini_uwp_bridge.IColorData colorData)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SelectHistoryColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, colorData);
        }
        public void AddCurrentColorToHistory()
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.AddCurrentColorToHistory(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
        }
        public void AddCurrentBackgroundColorToHistory()
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.AddCurrentBackgroundColorToHistory(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
        }
        /// <summary>
        /// GetColorHistorySize and ColorAtIndex form a pair for walking the history, with indexes
        /// forwarded unchecked.
        /// </summary>
        public int GetColorHistorySize()
        {
        int __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.GetColorHistorySize(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        public global::gemini_uwp_bridge.IColorData ColorAtIndex(int index)
        {
        global::gemini_uwp_bridge.IColorData __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.ColorAtIndex(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, index);
            return __retval;
        }
        /// <summary>
        /// Returns the int produced by the ABI helper for the given color.
        /// </summary>
        public int GetSelectedHistoryIndex(global::gemini_uwp_bridge.IColorData colorData)
        {
        int __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.GetSelectedHistoryIndex(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, colorData);
            return __retval;
        }
        public bool GetCurrentColorIsMultiColor()
        {
        bool __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.GetCurrentColorIsMultiColor(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        /// <summary>
        ///  Eyedropper 
        /// </summary>
        public void SetColorPanelEyedropperEnabled(bool isEnabled)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetColorPanelEyedropperEnabled(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, isEnabled);
        }
        /// <summary>
        /// The path string and the progress bridge object are both marshaled by the ABI helper in
        /// one call, and the method returns as soon as that call does.
        /// </summary>
        public void GenerateColorPaletteFromImage(string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.GenerateColorPaletteFromImage(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, path, asyncProgressBridge);
        }
        public bool GetColorPanelEyedropperEnabled()
        {
        bool __retval = default;
            __retval = global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.GetColorPanelEyedropperEnabled(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
            return __retval;
        }
        public void SwapColors()
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SwapColors(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals);
        }
        public void SetColorSelected(global::gemini_uwp_bridge.ColorSource colorSelected)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetColorSelected(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, colorSelected);
        }
        public void SetEyedropperSource(global::gemini_uwp_bridge.ColorSource eyedropperSource)
        {
            global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.SetEyedropperSource(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, eyedropperSource);
        }
        /// <summary>
        /// Same forwarding as the other methods, written as an expression body; it also hands over
        /// an AsyncProgressBridge.
        /// </summary>
        public void RequestColorPalette(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.RequestColorPalette(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, asyncProgressBridge);
        /// <summary>
        /// Each accessor asks the ABI helper for a pair of delegates tied to this wrapper; Item1
        /// adds the handler and Item2 removes it.
        /// </summary>
        public event global::System.EventHandler<bool> BackgroundColorOptionEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.Get_BackgroundColorOptionEvent(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.Get_BackgroundColorOptionEvent(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <summary>
        /// Uses the same add/remove tuple pattern as BackgroundColorOptionEvent, with a custom
        /// delegate type instead of EventHandler.
        /// </summary>
        public event global::gemini_uwp_bridge.ColorHistoryChangedHandler ColorHistoryChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.Get_ColorHistoryChangedEvent(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.Get_ColorHistoryChangedEvent(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        public event global::gemini_uwp_bridge.CurrentColorChangedHandler CurrentColorChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.Get_CurrentColorChangedEvent(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtualsMethods.Get_CurrentColorChangedEvent(_objRef_global__gemini_uwp_bridge___IColorStateBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// Always false, so the first test in GetInterface reduces to the IInspectable check.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// IInspectable requests are left to the runtime's default handling. Any other IID is
        /// queried on the native object: an HRESULT of zero or more means success with ppv set, and
        /// a failure leaves ppv at zero and returns NotHandled.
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
        internal sealed partial class ___IColorStateBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals docBridge, calls the factory's native creation function and returns the new
            /// instance's raw pointer; the caller takes ownership of that pointer.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // The marshaler holds a native reference for docBridge for the length of the
                    // call.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Calls through the native function table of the factory interface; a failing
                    // HRESULT is turned into an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the docBridge marshaler whether the native call succeeded or threw.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Factory interface reference obtained in the constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, created by the static constructor below.
            /// </summary>
            private static ___IColorStateBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public ___IColorStateBridgeFactory()
            {
                // Queries the activation factory for ColorStateBridge for the factory interface,
                // using the IID computed from that interface's helper type.
                _obj = global::WinRT.ActivationFactory<ColorStateBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IColorStateBridgeFactory))));
            }


            /// <summary>
            /// The CLR runs a static constructor once per type, so only one factory exists and
            /// Instance never returns a half-built one.
            /// </summary>
            static ___IColorStateBridgeFactory() { _instance = new ___IColorStateBridgeFactory(); }
            internal static ___IColorStateBridgeFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike ColorStateBridge itself, the factory's native object is marked as not
            /// unwrappable.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
