/*
 * Calls methods on a native WinRT object by vtable slot number. Each wrapper reads the raw
 * interface pointer from the object reference, looks up a function pointer in the object's vtable
 * and invokes it with stdcall. A failing HRESULT is turned into a managed exception. Arguments are
 * converted before the call: objects become marshalers that hold a reference for the call, bools
 * become single bytes, and strings become pinned handles. Object marshalers are released in
 * finally blocks whether or not the call throws. Results come back through out-pointers to locals,
 * and returned interface pointers are wrapped into projected types before the native reference is
 * released.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IDrawingViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Passes a DocumentBridge to slot 6 and returns the native boolean answer. The argument is
        /// wrapped in a marshaler that holds a reference for the duration of the call.
        /// </summary>
        public static unsafe bool AttachCanvasToSession(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The interface pointer's first field is the vtable pointer, and the casts below read
            // that table and call one entry. If the vtable sits at address V, entry [6] is read
            // from V + 6 * IntPtr.Size, which is V + 48 in a 64-bit process. Slots 0 to 5 belong
            // to IUnknown and IInspectable. Every index in this class must match the native
            // interface's declaration order; a wrong index calls a different method with the wrong
            // signature.
            var ThisPtr = _obj.ThisPtr;
            // Starts as default so that the finally block can still dispose it when creating the
            // marshaler throws.
            global::WinRT.ObjectReferenceValue __docBridge = default;
            // Native booleans cross the boundary as one byte, which the callee writes through the
            // pointer passed below.
            byte __retval = default;
            try
            {
                __docBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(docBridge);
                // GetAbi takes the raw interface pointer out of the marshaler for the call.
                // ThrowExceptionForHR does nothing on a success code and throws the exception
                // mapped from a failing HRESULT, so the return below is skipped on failure.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__docBridge), &__retval));
                // Keeps the wrapper reachable until the native call has returned. Without it, the
                // finalizer could release the native object while ThisPtr is still in use. The
                // same call closes every wrapper below for the same reason.
                global::System.GC.KeepAlive(_obj);
                // Any nonzero byte counts as true, so a callee writing 1 or 255 yields true and
                // only 0 yields false.
                return __retval != 0;
            }
            finally
            {
                // Runs on both the success path and the exception path, dropping the reference the
                // marshaler took for the call.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docBridge);
            }
        }
        /// <summary>
        /// Windows.UI.Color is a blittable four-byte struct, so it goes straight into the slot 7
        /// call by value, with no marshaler and nothing to clean up.
        /// </summary>
        public static unsafe void SetBackgroundColour(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clrToUse)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color, int>**)ThisPtr)[7](ThisPtr, clrToUse));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetDisplayTheme(global::WinRT.IObjectReference _obj, bool isLightTheme)
        {
            var ThisPtr = _obj.ThisPtr;
            // Converts the bool to 1 or 0 by hand because the function pointer type declares a
            // byte, not a managed bool.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(isLightTheme ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Passes nothing but the interface pointer. Apart from an exception raised from the
        /// HRESULT, the caller gets no result.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void UpdateOutput(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The swap chain panel is converted by the XAML projection's own marshaler, but it is
        /// disposed with the generic DisposeMarshaler like the other object arguments.
        /// </summary>
        public static unsafe void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __swapChainPanel = default;
            try
            {
                __swapChainPanel = global::ABI.Microsoft.UI.Xaml.Controls.SwapChainPanel.CreateMarshaler2(swapChainPanel);
                // The slot 11 signature takes the panel as a raw IntPtr, so only the pointer taken
                // from the marshaler crosses the boundary.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__swapChainPanel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__swapChainPanel);
            }
        }
        /// <summary>
        /// Returns a FrameworkElement from slot 12 through an out-pointer rather than a return
        /// value, since the native return value carries the HRESULT.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Initialised to zero so that, if the call fails before writing it, the finally block
            // is handed a null pointer rather than an arbitrary value.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the returned interface pointer in a projected object holding its
                // own reference. The reference the callee placed in the out-parameter is separate
                // and is given back in the finally block.
                return global::ABI.Microsoft.UI.Xaml.FrameworkElement.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference that the callee handed over in __retval. This runs after
                // FromAbi has returned, so the wrapper already holds its own reference by then.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe void SetDrawingViewToDefaultTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The overlay count comes back as a 64-bit unsigned value written through the pointer. If
        /// the HRESULT fails, the exception fires first and the default 0 is never returned.
        /// </summary>
        public static unsafe ulong NumOverlays(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Matrix3x2 is six floats with the same layout on both sides, so the callee writes the
        /// whole matrix into the local through the pointer.
        /// </summary>
        public static unsafe global::System.Numerics.Matrix3x2 get_DrawingViewDefaultTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The two scale factors are passed as separate floats, X then Y, in the order the slot 16
        /// signature declares them.
        /// </summary>
        public static unsafe void CenterCanvasToScreen(global::WinRT.IObjectReference _obj, float CompositionScaleX, float CompositionScaleY)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, float, int>**)ThisPtr)[16](ThisPtr, CompositionScaleX, CompositionScaleY));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetIsTransforming(global::WinRT.IObjectReference _obj, bool isTransforming)
        {
            var ThisPtr = _obj.ThisPtr;
            // Same byte conversion as SetDisplayTheme: true becomes 1 and false becomes 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[17](ThisPtr, (byte)(isTransforming ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The getter at slot 18 and the setter at slot 19 form one property pair. The getter reads
        /// through an out-pointer, while the setter passes the matrix by value.
        /// </summary>
        public static unsafe global::System.Numerics.Matrix3x2 get_DrawingViewTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the Matrix3x2 by value rather than by pointer, so the whole struct is copied into
        /// the native argument.
        /// </summary>
        public static unsafe void set_DrawingViewTransform(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[19](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 20 and 21 appear as a begin/end pair. These wrappers keep no state and enforce no
        /// order, so any pairing rule has to be kept by callers.
        /// </summary>
        public static unsafe void BeginCanvasTransformation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void EndCanvasTransformation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Returns nothing. The overlay object is not handed back here; GetLayerBoundingBoxOverlay
        /// reads it through its own slot.
        /// </summary>
        public static unsafe void AddLayerBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Uses the same ownership pattern as GetFrameElement. The callee's reference in __retval
        /// is wrapped by FromAbi and then released in finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge GetLayerBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[23](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerBoundingBoxOverlayBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same shape as the layer overlay pair: an add call with no result at slot 24 and a getter
        /// at slot 25.
        /// </summary>
        public static unsafe void AddShapeBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[24](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// If the callee writes a null pointer into __retval, the value returned is whatever
        /// FromAbi produces for a null pointer.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge GetShapeBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The text overlay add/get pair occupies slots 26 and 27 with the same argument-free add
        /// and out-pointer getter.
        /// </summary>
        public static unsafe void AddTextBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[26](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge GetTextBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[27](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.TextBoundingBoxOverlayBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Takes no argument, so it cannot say which bounding box overlay to erase. Any choice
        /// between layer, shape and text overlays is made on the native side.
        /// </summary>
        public static unsafe void EraseBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[28](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Add and erase for the selection overlay sit in adjacent slots 29 and 30, and neither
        /// passes data.
        /// </summary>
        public static unsafe void AddSelectionDrawingOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[29](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void EraseSelectionDrawingOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[30](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The index is passed as a 32-bit signed int without any checks here, so negative or
        /// out-of-range values reach the native side unchanged.
        /// </summary>
        public static unsafe void AddBrushOutlineOverlayAt(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[31](ThisPtr, index));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void EraseBrushOutlineOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[32](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Releases its out-parameter reference in finally after wrapping, like the other overlay
        /// getters.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushOutlineOverlayBridge GetBrushOutlineOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[33](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushOutlineOverlayBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Passes no size. Whatever size the native side applies comes from its own state, not from
        /// this call.
        /// </summary>
        public static unsafe void UpdateBrushOutlineOverlayViewSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[34](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The text view overlay add and remove calls are slots 35 and 36, with nothing passed
        /// beyond the interface pointer.
        /// </summary>
        public static unsafe void AddTextViewOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[35](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RemoveTextViewOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[36](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Despite the name, this passes no layer or other argument, only the interface pointer.
        /// </summary>
        public static unsafe void setSelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[37](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void BeginTransformMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[38](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Despite the Async suffix, this wrapper blocks only until the slot 39 call returns. The
        /// marshaler's reference to the progress bridge is dropped in finally at that point. If the
        /// native side keeps using the bridge afterwards, it must hold a reference of its own.
        /// </summary>
        public static unsafe void EndDocumentTransformModeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                // Uses the bridge type's own CreateMarshaler2 so the object is converted to its
                // native interface pointer for the call.
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[39](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// The enum crosses the boundary by value as its underlying integer. The byte result is
        /// mapped to bool exactly as in AttachCanvasToSession.
        /// </summary>
        public static unsafe bool ApplyDocumentFlip(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSettingsFlipDirection documentSettingsFlipDirection)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.DocumentSettingsFlipDirection, byte*, int>**)ThisPtr)[40](ThisPtr, documentSettingsFlipDirection, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Mirrors ApplyDocumentFlip with the rotate enum at slot 41, and treats any nonzero result
        /// byte as true.
        /// </summary>
        public static unsafe bool ApplyDocumentRotate(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSettingsRotateDirection documentSettingsRotateDirection)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.DocumentSettingsRotateDirection, byte*, int>**)ThisPtr)[41](ThisPtr, documentSettingsRotateDirection, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Unlike the other overlay getters, the name ends in Bridge, but the ownership handling is
        /// the same: wrap with FromAbi, then release the out-parameter in finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionDrawingOverlayBridge GetSelectionDrawingOverlayBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[42](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.SelectionDrawingOverlayBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// SelectionAppearance is passed by value as its enum value, with no conversion.
        /// </summary>
        public static unsafe void SetSelectionAppearance(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SelectionAppearance appearance)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SelectionAppearance, int>**)ThisPtr)[43](ThisPtr, appearance));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetSelectionThreshold(global::WinRT.IObjectReference _obj, bool threshold)
        {
            var ThisPtr = _obj.ThisPtr;
            // Although the parameter is named threshold, it is a bool sent as a 1 or 0 byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[44](ThisPtr, (byte)(threshold ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setAnimating(global::WinRT.IObjectReference _obj, bool animating)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[45](ThisPtr, (byte)(animating ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Takes no argument; the call signals the native side and reports back only through the
        /// HRESULT.
        /// </summary>
        public static unsafe void notifyOnDisplayContentsInvalidated(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[46](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Uses the same float pair shape as CenterCanvasToScreen, but at slot 47.
        /// </summary>
        public static unsafe void UpdateViewStateTransform(global::WinRT.IObjectReference _obj, float compositionScaleX, float compositionScaleY)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, float, int>**)ThisPtr)[47](ThisPtr, compositionScaleX, compositionScaleY));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Converts two arguments before the slot 48 call: the file through its marshaler and the
        /// script name through a pinned string handle.
        /// </summary>
        public static unsafe void PlayFrescriptFile(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFile targetFile, string scriptName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __targetFile = default;
            // Built before the try block. It is a struct that wraps the managed string and has no
            // cleanup in the finally block.
            global::WinRT.MarshalString.Pinnable __scriptName = new(scriptName);
            try
            {
                __targetFile = global::ABI.Windows.Storage.StorageFile.CreateMarshaler2(targetFile);
                // Pins the string so the handle GetAbi builds over its characters stays valid. The
                // native call must happen inside this block, because the pin ends when the block
                // exits.
                fixed (void* ___scriptName = __scriptName)
                {
                    // The arguments go in the order the function pointer type declares: interface
                    // pointer, file pointer, string handle.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[48](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__targetFile), global::WinRT.MarshalString.GetAbi(ref __scriptName)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Disposes only the file marshaler; the string needs no cleanup here once its pin
                // has ended.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__targetFile);
            }
        }
        public static unsafe void PlayFrescriptFilesFromFolder(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFolder targetFolder)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __targetFolder = default;
            try
            {
                // A folder is converted the same way as the file above, with a storage-specific
                // marshaler released in finally.
                __targetFolder = global::ABI.Windows.Storage.StorageFolder.CreateMarshaler2(targetFolder);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[49](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__targetFolder)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__targetFolder);
            }
        }
        /// <summary>
        /// Passes two enums and a bool-as-byte in declaration order. The function pointer type is
        /// not checked against the native signature, so a wrong order would silently reinterpret
        /// the values.
        /// </summary>
        public static unsafe void RunPerformanceBenchMark(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BenchmarkShapeType benchmarkType, global::gemini_uwp_bridge.BenchmarkAction action, bool runAll)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BenchmarkShapeType, global::gemini_uwp_bridge.BenchmarkAction, byte, int>**)ThisPtr)[50](ThisPtr, benchmarkType, action, (byte)(runAll ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The double comes back through a pointer. On a failing HRESULT the exception fires before
        /// the default 0 could be returned.
        /// </summary>
        public static unsafe double getRotation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[51](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same out-pointer pattern as getRotation, at the next slot.
        /// </summary>
        public static unsafe double getScale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[52](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Sends the flag as a 1 or 0 byte like the other bool setters.
        /// </summary>
        public static unsafe void DrawForMotion(global::WinRT.IObjectReference _obj, bool enabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[53](ThisPtr, (byte)(enabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetLiquifyOverlay(global::WinRT.IObjectReference _obj, bool isLiquifyPreview)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[54](ThisPtr, (byte)(isLiquifyPreview ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a single double from slot 57, which is not adjacent to slot 54 used by
        /// SetLiquifyOverlay; the index must still match the native layout exactly.
        /// </summary>
        public static unsafe double get_CompositionScale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[57](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Vector2 is two floats with a matching layout, so the callee writes both components into
        /// the local through the pointer.
        /// </summary>
        public static unsafe global::System.Numerics.Vector2 get_PlatformViewScale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Vector2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2*, int>**)ThisPtr)[58](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Takes an untyped object, so it uses the generic MarshalInspectable marshaler instead of
        /// a type-specific CreateMarshaler2.
        /// </summary>
        public static unsafe void SetInputSource(global::WinRT.IObjectReference _obj, object inputSource)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __inputSource = default;
            try
            {
                __inputSource = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(inputSource);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[73](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__inputSource)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__inputSource);
            }
        }
        /// <summary>
        /// Slots 74 to 76 appear as begin, populate and end. The wrappers keep no state between the
        /// calls and enforce no order, so any required sequence has to be kept by callers.
        /// </summary>
        public static unsafe void BeginEffectiveTransformationBatch(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[74](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Passes the matrix by value at slot 75, the same way set_DrawingViewTransform does at
        /// slot 19.
        /// </summary>
        public static unsafe void PopulateDrawingTransform(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 transform)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[75](ThisPtr, transform));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The handler is converted to a native delegate interface for the call, and the
        /// marshaler's reference is dropped in finally. If the native side invokes the handler
        /// later, it relies on a reference it took itself.
        /// </summary>
        public static unsafe void EndEffectiveTransformationBatch(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DrawingScaleChangedHandler drawingScaleChangedHandler)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __drawingScaleChangedHandler = default;
            try
            {
                // Uses the delegate type's own CreateMarshaler2, so the managed delegate is
                // exposed as a native interface pointer for the call.
                __drawingScaleChangedHandler = global::ABI.gemini_uwp_bridge.DrawingScaleChangedHandler.CreateMarshaler2(drawingScaleChangedHandler);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[76](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__drawingScaleChangedHandler)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__drawingScaleChangedHandler);
            }
        }
    }
}
