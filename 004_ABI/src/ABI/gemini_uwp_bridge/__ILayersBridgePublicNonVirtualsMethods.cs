/*
 * Wraps the large native interface of a layers controller. It covers layer queries, permission
 * checks, selection and mask edits, pasteboard work, transforms and renditions, each as one call
 * into a fixed vtable slot of the interface reference passed in. Every method reads the raw
 * pointer, marshals arguments, calls the slot and turns a failing HRESULT into an exception. Bools
 * cross as bytes, strings as pinned HSTRING references, objects and lists through
 * CreateMarshaler2, and structs and enums by value. In finally, marshalers and any returned
 * reference or array are released. The class holds no state, and slot numbers follow the native
 * table, not method order here.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILayersBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 takes nothing beyond the interface pointer and returns only an HRESULT. Nothing
        /// is marshaled, so no try/finally is needed.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The function pointer type lists every native parameter followed by the int HRESULT.
            // A wrong type here would misread the native arguments with no compile-time error.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // KeepAlive comes after the call so the garbage collector cannot treat _obj as dead
            // while its native pointer is still in use.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 7 returns an int rather than a bool. The number is passed through unchanged, so
        /// callers decide which values mean the button is shown.
        /// </summary>
        public static unsafe int ShouldShowBackButton(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 8 looks a layer up by its string identifier and returns a LayerBridge reference
        /// wrapped for managed use.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerBridge FindLayer(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            // The Pinnable is built before try and owns no native resource, so there is nothing
            // for the finally to undo if it fails.
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::System.IntPtr __retval = default;
            try
            {
                // The fixed block keeps the string's characters pinned for the whole native call;
                // GetAbi on the Pinnable must only be used inside it.
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // Returning from inside the fixed block and try still runs the finally, which
                    // releases the out reference after FromAbi has wrapped it.
                    return global::ABI.gemini_uwp_bridge.LayerBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 9 reports an int blend-mode index for a whole selection; LayerBlendModeIndex at
        /// slot 30 does the same for one layer. What the index refers to is decided natively.
        /// </summary>
        public static unsafe int LayerSelectionBlendModeIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            int __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 10 returns a double for the selection. isFrameOpacity crosses as a byte and tells
        /// the native method which opacity to report.
        /// </summary>
        public static unsafe double LayerSelectionOpacity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            double __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, double*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), (byte)(isFrameOpacity ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 11 reads a single byte flag and takes no arguments, so nothing is marshaled.
        /// </summary>
        public static unsafe bool HasNonPDFBlendModes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 12 checks one layer, while slot 13 below asks the same for a whole selection, using
        /// a different marshaler type but the same byte result.
        /// </summary>
        public static unsafe bool IsAncestorHidden(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            byte __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        /// <summary>
        /// The selection goes through LayerSelectionBridge.CreateMarshaler2. Passing a LayerBridge
        /// here would not compile, which keeps the layer and selection forms apart.
        /// </summary>
        public static unsafe bool IsLayerSelectionAncestorHidden(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 14 reports whether a given layer can be transformed. Like the other Can checks in
        /// this class, it only queries and changes nothing on the managed side.
        /// </summary>
        public static unsafe bool CanTransform(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            byte __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        /// <summary>
        /// Slot 15 writes a LayerConversionType value for the layer. Despite its lower-case name,
        /// it is handled like any other enum getter that takes a layer argument.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerConversionType canConvertLayerConversionType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            global::gemini_uwp_bridge.LayerConversionType __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerConversionType*, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        /// <summary>
        /// Slot 16 both takes and returns a reference, so the finally releases two things: the
        /// marshaler for the layer and the returned appearance pointer.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerAppearance LayerAppearanceForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            global::System.IntPtr __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The LayerAppearance wrapper is built from __retval before the finally releases
                // the raw reference, so the returned object keeps its own hold on the native
                // appearance.
                return global::ABI.gemini_uwp_bridge.LayerAppearance.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 17 returns the status enum for one layer, passing the layer through a marshaler
        /// that is disposed in finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerStatus LayerStatus(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            global::gemini_uwp_bridge.LayerStatus __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerStatus*, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        /// <summary>
        /// Slot 18 returns the adjustment mode of a layer; that mode is the input slots 19 to 21
        /// below expect.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerAdjustmentMode AdjustmentModeForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            global::gemini_uwp_bridge.LayerAdjustmentMode __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentMode*, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        /// <summary>
        /// Slot 19 takes the adjustment mode by value, needs no layer or marshaler, and returns an
        /// unsigned parameter count.
        /// </summary>
        public static unsafe uint AdjustmentParameterCount(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentMode, uint*, int>**)ThisPtr)[19](ThisPtr, adjustmentMode, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 20 and 21 share one signature: mode and parameter by value, int result. The
        /// wrappers never compare a value against these bounds, so any clamping of values sent
        /// through slot 23 happens natively if at all.
        /// </summary>
        public static unsafe int AdjustmentParameterMinimum(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter, int*, int>**)ThisPtr)[20](ThisPtr, adjustmentMode, parameter, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int AdjustmentParameterMaximum(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter, int*, int>**)ThisPtr)[21](ThisPtr, adjustmentMode, parameter, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 22 reads the current int value of one parameter on a specific layer; the parameter
        /// enum goes by value after the layer pointer.
        /// </summary>
        public static unsafe int AdjustmentParameterValueForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            int __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentParameter, int*, int>**)ThisPtr)[22](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), parameter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        /// <summary>
        /// Slot 23 pushes an int value for the whole selection and returns a byte, read as a bool,
        /// once the native call returns.
        /// </summary>
        public static unsafe bool ContinueAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter, int value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentParameter, int, byte*, int>**)ThisPtr)[23](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), parameter, value, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slots 24, 25 and 26 begin, complete and cancel a parameter change for a selection, with
        /// one shared signature. The wrappers neither track nor enforce that begin comes before
        /// continue and complete.
        /// </summary>
        public static unsafe bool BeginAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentParameter, byte*, int>**)ThisPtr)[24](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), parameter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        public static unsafe bool CompleteAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentParameter, byte*, int>**)ThisPtr)[25](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), parameter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        public static unsafe bool CancelAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentParameter, byte*, int>**)ThisPtr)[26](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), parameter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 27 returns a string array as a length plus a pointer to HSTRING handles.
        /// FromAbiArray builds the managed array, and DisposeAbiArray in finally frees the native
        /// array.
        /// </summary>
        public static unsafe string[] ChildIdentifiersInParent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge parent)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __parent = default;
            // Length and data start at zero so the dispose in finally receives an empty array
            // rather than garbage when the call fails before writing them.
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                __parent = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(parent);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[27](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__parent), &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__parent);
                global::WinRT.MarshalString.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        /// <summary>
        /// Slot 28 reports whether the properties of the given selection can be edited, as a byte
        /// read as a bool.
        /// </summary>
        public static unsafe bool LayerPropertiesEditable(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 29 takes the selection and an analytics model. Both marshalers are created in order
        /// inside try, and both are released even if the second creation throws.
        /// </summary>
        public static unsafe void ToggleClippedLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[29](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 30 is the single-layer form of LayerSelectionBlendModeIndex, returning an int index
        /// for one layer.
        /// </summary>
        public static unsafe int LayerBlendModeIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            int __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[30](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        /// <summary>
        /// Slot 31 returns a read-only list of strings, and the CSSName byte selects which naming
        /// the native method fills it with. MarshalInterface.FromAbi gives a managed list over the
        /// returned object before the raw pointer is released.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> AvailableBlendModeName(global::WinRT.IObjectReference _obj, bool CSSName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr*, int>**)ThisPtr)[31](ThisPtr, (byte)(CSSName ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 32 passes a layer, a completion handler and an analytics model. The handler is
        /// marshaled as a WinRT delegate object, so the native side can call back into managed code
        /// through it.
        /// </summary>
        public static unsafe void SelectLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            global::WinRT.ObjectReferenceValue __completionHandler = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                __completionHandler = global::ABI.gemini_uwp_bridge.SelectLayerCompletedHandler.CreateMarshaler2(completionHandler);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[32](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), global::WinRT.MarshalInspectable<object>.GetAbi(__completionHandler), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // The three marshalers are released in creation order. Each started as default, so
                // the finally can dispose all three even when creation stopped partway.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__completionHandler);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slots 33 and 34 add and remove one layer from the selection. They use the same
        /// completion handler type as SelectLayer but take no analytics model.
        /// </summary>
        public static unsafe void AddToSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            global::WinRT.ObjectReferenceValue __completionHandler = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                __completionHandler = global::ABI.gemini_uwp_bridge.SelectLayerCompletedHandler.CreateMarshaler2(completionHandler);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[33](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), global::WinRT.MarshalInspectable<object>.GetAbi(__completionHandler)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__completionHandler);
            }
        }
        public static unsafe void RemoveFromSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            global::WinRT.ObjectReferenceValue __completionHandler = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                __completionHandler = global::ABI.gemini_uwp_bridge.SelectLayerCompletedHandler.CreateMarshaler2(completionHandler);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[34](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), global::WinRT.MarshalInspectable<object>.GetAbi(__completionHandler)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__completionHandler);
            }
        }
        /// <summary>
        /// Slots 35 and 36 are the get and set pair for the LayersViewMode enum. The getter reads
        /// through a local, and the setter passes the value directly.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayersViewMode LayersViewMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.LayersViewMode __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LayersViewMode*, int>**)ThisPtr)[35](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void SetLayersViewMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayersViewMode viewMode)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LayersViewMode, int>**)ThisPtr)[36](ThisPtr, viewMode));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 37 takes a group layer and returns nothing; IsLayerGroupFocused at slot 38 is its
        /// read counterpart with the same marshaling.
        /// </summary>
        public static unsafe void SetFocusedGroup(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge group)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __group = default;
            try
            {
                __group = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(group);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[37](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__group)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__group);
            }
        }
        public static unsafe bool IsLayerGroupFocused(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge group)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __group = default;
            byte __retval = default;
            try
            {
                __group = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(group);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[38](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__group), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__group);
            }
        }
        /// <summary>
        /// Slot 39 starts an asynchronous thumbnail request and returns an IAsyncOperation at once.
        /// The Size struct goes by value, and the string is pinned only for the start of the call,
        /// not for the life of the operation.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> Thumbnail(global::WinRT.IObjectReference _obj, string layerIdentifier, global::Windows.Foundation.Size size)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.Size, global::System.IntPtr*, int>**)ThisPtr)[39](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), size, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // The operation is projected to a managed interface before the raw pointer is
                    // released in finally. The caller keeps that projection to await or poll the
                    // result.
                    return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 40 renders synchronously and returns a PlatformImageBridge. Size, the Matrix3x2
        /// transform and the scale go by value, followed by the two flags as bytes: interpolate
        /// first, then lighted.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.PlatformImageBridge CreateRendition(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size, global::System.Numerics.Matrix3x2 compositionTransform, float scale, bool interpolate, bool lighted)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, global::System.Numerics.Matrix3x2, float, byte, byte, global::System.IntPtr*, int>**)ThisPtr)[40](ThisPtr, size, compositionTransform, scale, (byte)(interpolate ? 1 : 0), (byte)(lighted ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.PlatformImageBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 41 takes exactly the same arguments as slot 40 but returns an IAsyncOperation
        /// instead of the image itself.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> CreateRenditionAsync(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size, global::System.Numerics.Matrix3x2 compositionTransform, float scale, bool interpolated, bool lighted)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, global::System.Numerics.Matrix3x2, float, byte, byte, global::System.IntPtr*, int>**)ThisPtr)[41](ThisPtr, size, compositionTransform, scale, (byte)(interpolated ? 1 : 0), (byte)(lighted ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 42 takes the scale, then height before width. Swapping the two int arguments would
        /// compile but deliver them to the wrong native parameters.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> GetExportImage(global::WinRT.IObjectReference _obj, float scale, int viewHeight, int viewWidth)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int, int, global::System.IntPtr*, int>**)ThisPtr)[42](ThisPtr, scale, viewHeight, viewWidth, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 43 reports through a returned ErrorBridge object as well as the HRESULT. Only a
        /// failing HRESULT throws here, so whatever the ErrorBridge holds is left for the caller to
        /// inspect.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge AddUntypedLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            global::System.IntPtr __retval = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[43](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 44 and 45 add a raster and a vector layer with no arguments, returning an
        /// ErrorBridge handled the same way as AddUntypedLayer.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge AddRasterLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[44](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.ErrorBridge AddVectorLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[45](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 46 passes the adjustment mode enum by value and the clipped flag as a byte before
        /// the ErrorBridge out pointer.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge AddAdjustmentLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, bool clipped)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LayerAdjustmentMode, byte, global::System.IntPtr*, int>**)ThisPtr)[46](ThisPtr, adjustmentMode, (byte)(clipped ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 47 sends the image path as a pinned string, the width and height as uint, and a
        /// progress bridge. Only an HRESULT comes back, so any later outcome has to reach the
        /// caller by other means, such as that bridge.
        /// </summary>
        public static unsafe void AddImageLayer(global::WinRT.IObjectReference _obj, string path, uint width, uint height, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __path = new(path);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                // The progress marshaler is created before pinning, so the fixed block spans only
                // the native call and the finally can still release the marshaler.
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___path = __path)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, uint, uint, global::System.IntPtr, int>**)ThisPtr)[47](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path), width, height, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slots 48 and 49 are argument-free byte checks on the current selection state held
        /// natively.
        /// </summary>
        public static unsafe bool CanMergeSelectedLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[48](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanUngroupLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[49](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Unlike the neighbouring bool checks, slot 50 returns an ErrorBridge reference, wrapped
        /// and then released like AddRasterLayer's result.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanDuplicateSelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[50](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 51 to 53 are byte checks with no arguments. Their answers depend only on state
        /// kept by the native object.
        /// </summary>
        public static unsafe bool CanCopySelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[51](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanCutSelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[52](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsSelectionOnPasteboard(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[53](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 54 reports paste eligibility through an ErrorBridge rather than a bool, so a reason
        /// can come back alongside the answer.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanPasteLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[54](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 55 to 61 form a run of argument-free byte checks; each reads one byte and treats
        /// any nonzero value as true.
        /// </summary>
        public static unsafe bool CanLockLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[55](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanSetReferenceLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[56](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool HasReferenceLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[57](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsRasterReferenceLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[58](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool ShouldAskUserForFillType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[59](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanHideSelectedLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[60](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanShowSelectedLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[61](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 62 returns a LayerVisibleStateType enum rather than a bool.
        /// ToggleUnSelectedLayersVisibility at slot 124 takes a plain show flag instead of that
        /// enum.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerVisibleStateType CanShowOrHideUnSelectedLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.LayerVisibleStateType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LayerVisibleStateType*, int>**)ThisPtr)[62](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 63 and 64 are separate checks for locking and unlocking transparency, so neither
        /// result is derived from the other on this side.
        /// </summary>
        public static unsafe bool CanLockLayerTransparency(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[63](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanUnLockLayerTransparency(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[64](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanClipLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[65](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 66 asks its question without a layer; slot 67 below asks about one layer named by
        /// identifier.
        /// </summary>
        public static unsafe bool IsMultiLayerPPOSetClip(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[66](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The identifier is pinned for the call only; no try/finally is needed because nothing
        /// else is marshaled.
        /// </summary>
        public static unsafe bool IsMultiLayerPPO(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[67](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// The lower-case l in CanEnablelayerClip is part of the method name, so callers must spell
        /// it this way.
        /// </summary>
        public static unsafe bool CanEnablelayerClip(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[68](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool AllSelectedLayersClipped(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[69](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanUnlockLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[70](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slots 71 and 72 check alpha and luminance loading separately and pair with the action
        /// calls at slots 115 and 116.
        /// </summary>
        public static unsafe bool CanLoadLayerAlphaAsSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[71](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanLoadLayerLuminanceAsSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[72](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 73 answers through an ErrorBridge that is wrapped, then released in finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanAddLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[73](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 74 and 75 are argument-free byte checks for clearing and deleting.
        /// </summary>
        public static unsafe bool CanClearLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[74](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanDeleteLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[75](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slots 76 to 78 share one shape: a selection marshaler in, a byte out, and the marshaler
        /// disposed in finally.
        /// </summary>
        public static unsafe bool CanSetOpacity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[76](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        public static unsafe bool CanSetBlendMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[77](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        public static unsafe bool CanSetAdjustments(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[78](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 79 pins two strings with nested fixed blocks. Both must stay pinned during the
        /// call, which is why the call sits in the inner block.
        /// </summary>
        public static unsafe bool CanSetName(global::WinRT.IObjectReference _obj, string layerIdentifier, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.MarshalString.Pinnable __name = new(name);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                fixed (void* ___name = __name)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[79](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalString.GetAbi(ref __name), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
        }
        /// <summary>
        /// Slot 80 is the action behind CanSetName, taking the same two pinned strings plus an
        /// analytics model. Nothing here calls CanSetName first.
        /// </summary>
        public static unsafe void SetName(global::WinRT.IObjectReference _obj, string layerIdentifier, string name, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.MarshalString.Pinnable __name = new(name);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                // The analytics marshaler is made inside try before the strings are pinned, so the
                // finally can release it even if the native call throws inside the fixed blocks.
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    fixed (void* ___name = __name)
                    {
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[80](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalString.GetAbi(ref __name), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                        global::System.GC.KeepAlive(_obj);
                    }
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 81 receives the source identifiers as a read-only list object keyed by the
        /// IReadOnlyList IID, the destination as a pinned string and the target index as a plain
        /// int.
        /// </summary>
        public static unsafe bool CanMoveLayers(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier, int toIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __srcLayerIdentifiers = default;
            global::WinRT.MarshalString.Pinnable __destLayerIdentifier = new(destLayerIdentifier);
            byte __retval = default;
            try
            {
                __srcLayerIdentifiers = global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.CreateMarshaler2(srcLayerIdentifiers, global::ABI.System.Collections.Generic.IReadOnlyListMethods<string>.IID);
                fixed (void* ___destLayerIdentifier = __destLayerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, byte*, int>**)ThisPtr)[81](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__srcLayerIdentifiers), global::WinRT.MarshalString.GetAbi(ref __destLayerIdentifier), toIndex, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcLayerIdentifiers);
            }
        }
        /// <summary>
        /// Slot 82 is the same check as slot 81 without a target index.
        /// </summary>
        public static unsafe bool CanAddLayersToGroup(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __srcLayerIdentifiers = default;
            global::WinRT.MarshalString.Pinnable __destLayerIdentifier = new(destLayerIdentifier);
            byte __retval = default;
            try
            {
                __srcLayerIdentifiers = global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.CreateMarshaler2(srcLayerIdentifiers, global::ABI.System.Collections.Generic.IReadOnlyListMethods<string>.IID);
                fixed (void* ___destLayerIdentifier = __destLayerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[82](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__srcLayerIdentifiers), global::WinRT.MarshalString.GetAbi(ref __destLayerIdentifier), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcLayerIdentifiers);
            }
        }
        /// <summary>
        /// Slots 83 to 86 are argument-free byte checks for grouping and mask operations.
        /// </summary>
        public static unsafe bool CanGroupSelectedLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[83](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanSetMaskDensity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[84](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanRemoveMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[85](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanLinkMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[86](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 87 is the identifier-taking form of the slot 86 link check; only the pinned string
        /// is marshaled.
        /// </summary>
        public static unsafe bool CanLinkMaskWithLayerIdentifier(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[87](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        public static unsafe bool CanUnlinkMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[88](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slots 89 to 92 each take only an analytics model and return nothing; the marshaler is
        /// released in finally.
        /// </summary>
        public static unsafe void LinkMask(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[89](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void UnlinkMask(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[90](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void LockLayerTransparency(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[91](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void UnlockLayerTransparency(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[92](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 93 returns an int count, not a bool, and the value is passed through unchanged.
        /// </summary>
        public static unsafe int LayersToPaste(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[93](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Despite the Can prefix, slot 94 returns nothing, and its only argument is the progress
        /// bridge. Any answer therefore has to come back through that bridge.
        /// </summary>
        public static unsafe void CanPasteImageFromPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[94](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slots 95 to 100 are argument-free byte checks on mask and pasteboard contents.
        /// </summary>
        public static unsafe bool CanCopyMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[95](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanCutMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[96](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanPasteMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[97](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanPasteMotionPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[98](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool PasteBoardContainsMotionLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[99](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool PasteBoardContainsLayerGroup(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[100](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 101 passes the progress bridge and then the analytics model. Both marshalers are
        /// released in finally in the same order.
        /// </summary>
        public static unsafe void CopyLayersToPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[101](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 102 takes the layer identifier first, then progress and analytics. Both marshalers
        /// are created before the string is pinned.
        /// </summary>
        public static unsafe void CutLayersToPasteboardAsync(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[102](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 103 adds a LayerPasteType enum by value after the two object pointers.
        /// </summary>
        public static unsafe void PasteLayersFromPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, global::gemini_uwp_bridge.LayerPasteType pasteType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerPasteType, int>**)ThisPtr)[103](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), pasteType));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slots 104 to 106 each pass only a progress bridge and return nothing.
        /// </summary>
        public static unsafe void CutMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[104](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void CopyMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[105](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void PasteMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[106](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 107 takes nothing and returns nothing. Unlike the mask paste calls, it gets no
        /// progress bridge.
        /// </summary>
        public static unsafe void PasteMotionPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[107](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 108 takes a progress bridge and also returns a byte result. The bool is read as
        /// soon as the native call returns.
        /// </summary>
        public static unsafe bool RasterizeLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            byte __retval = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[108](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// The lower-case v in vectorizeLayerAsync is part of the name. Slot 109 takes a progress
        /// bridge and returns a byte result.
        /// </summary>
        public static unsafe bool vectorizeLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            byte __retval = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[109](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 110 passes only the progress bridge and returns nothing.
        /// </summary>
        public static unsafe void RasterizeLayerAndPasteMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[110](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 111 creates the progress marshaler before pinning the identifier, then reads a byte
        /// result inside the fixed block.
        /// </summary>
        public static unsafe bool RasterizeLayerAndDoEditAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[111](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 112 passes only a progress bridge, like the mask paste calls.
        /// </summary>
        public static unsafe void PasteImageFromPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[112](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 113 takes progress and analytics models, released together in finally.
        /// </summary>
        public static unsafe void DuplicateLayersAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[113](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 114 takes no arguments; the mask to invert is chosen entirely by native state.
        /// </summary>
        public static unsafe void InvertMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[114](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 115 takes an analytics model, while slot 116, its luminance counterpart, takes
        /// none.
        /// </summary>
        public static unsafe void LoadLayerAlphaAsSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[115](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void LoadLayerLuminanceAsSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[116](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 117 takes only an analytics model and returns nothing.
        /// </summary>
        public static unsafe void UngroupLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[117](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 118 names the layer to clear by identifier and creates the analytics marshaler
        /// before pinning the string.
        /// </summary>
        public static unsafe void ClearLayer(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[118](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 119 acts on the current selection, whereas DeleteLayers at slot 120 is told which
        /// selection to delete.
        /// </summary>
        public static unsafe void DeleteSelectedSingleLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[119](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void DeleteLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[120](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 121 passes the transform and the x and y floats by value. The point is not
        /// transformed here; both go to native code unchanged.
        /// </summary>
        public static unsafe void PerformAutoSelectLayerOperation(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::System.Numerics.Matrix3x2 currentTransform, float x, float y)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.Numerics.Matrix3x2, float, float, int>**)ThisPtr)[121](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), currentTransform, x, y));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 122 passes only a pinned identifier, so there is no try/finally and nothing to
        /// release.
        /// </summary>
        public static unsafe void ToggleLayerVisibility(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[122](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void ToggleSelectedLayersVisibility(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[123](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// show crosses as a byte before the analytics pointer, matching the parameter order of
        /// slot 124.
        /// </summary>
        public static unsafe void ToggleUnSelectedLayersVisibility(global::WinRT.IObjectReference _obj, bool show, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[124](ThisPtr, (byte)(show ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 125 toggles the locked state of the selection and takes only an analytics model.
        /// </summary>
        public static unsafe void ToggleSelectedLayersLocked(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[125](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 126 names the reference layer by identifier; CanSetReferenceLayer and
        /// HasReferenceLayer are separate queries and are not called here.
        /// </summary>
        public static unsafe void SetReferenceLayer(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[126](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slots 127 and 128 start dragging layers or frames by a pinned identifier and return a
        /// byte result.
        /// </summary>
        public static unsafe bool BeginMovingSelectedLayers(global::WinRT.IObjectReference _obj, string draggedLayerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __draggedLayerIdentifier = new(draggedLayerIdentifier);
            byte __retval = default;
            fixed (void* ___draggedLayerIdentifier = __draggedLayerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[127](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __draggedLayerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        public static unsafe bool BeginMovingSelectedFrames(global::WinRT.IObjectReference _obj, string draggedFrameIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __draggedFrameIdentifier = new(draggedFrameIdentifier);
            byte __retval = default;
            fixed (void* ___draggedFrameIdentifier = __draggedFrameIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[128](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __draggedFrameIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Slot 129 returns a read-only string list, projected by MarshalInterface before the raw
        /// pointer is released.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> LayerDragDropDisallowedDropGaps(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[129](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 130 pins two strings in nested fixed blocks alongside the list marshaler; the list
        /// marshaler is the only thing the finally releases.
        /// </summary>
        public static unsafe bool DidMoveLayers(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> layerIdentifiers, string toGroupIdentifier, string identifierOfLayerBelow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerIdentifiers = default;
            global::WinRT.MarshalString.Pinnable __toGroupIdentifier = new(toGroupIdentifier);
            global::WinRT.MarshalString.Pinnable __identifierOfLayerBelow = new(identifierOfLayerBelow);
            byte __retval = default;
            try
            {
                __layerIdentifiers = global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.CreateMarshaler2(layerIdentifiers, global::ABI.System.Collections.Generic.IReadOnlyListMethods<string>.IID);
                fixed (void* ___toGroupIdentifier = __toGroupIdentifier)
                {
                    fixed (void* ___identifierOfLayerBelow = __identifierOfLayerBelow)
                    {
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[130](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerIdentifiers), global::WinRT.MarshalString.GetAbi(ref __toGroupIdentifier), global::WinRT.MarshalString.GetAbi(ref __identifierOfLayerBelow), &__retval));
                        global::System.GC.KeepAlive(_obj);
                        return __retval != 0;
                    }
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerIdentifiers);
            }
        }
        /// <summary>
        /// Slot 131 takes the list, the pinned group identifier, the analytics model and then the
        /// fromDragAndDrop flag as a byte. The parameter name toGroupIdentifer is spelled that way
        /// in the signature.
        /// </summary>
        public static unsafe bool AddLayersToGroup(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> srclayerIdentifiers, string toGroupIdentifer, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, bool fromDragAndDrop)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __srclayerIdentifiers = default;
            global::WinRT.MarshalString.Pinnable __toGroupIdentifer = new(toGroupIdentifer);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            byte __retval = default;
            try
            {
                __srclayerIdentifiers = global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.CreateMarshaler2(srclayerIdentifiers, global::ABI.System.Collections.Generic.IReadOnlyListMethods<string>.IID);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___toGroupIdentifer = __toGroupIdentifer)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, byte*, int>**)ThisPtr)[131](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__srclayerIdentifiers), global::WinRT.MarshalString.GetAbi(ref __toGroupIdentifer), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), (byte)(fromDragAndDrop ? 1 : 0), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srclayerIdentifiers);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 132 groups the current selection with no arguments and returns a byte result.
        /// </summary>
        public static unsafe bool GroupSelectedLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[132](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slots 133 and 134 take progress and analytics models and return nothing.
        /// </summary>
        public static unsafe void MergeLayersAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[133](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void MergeLayerGroup(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[134](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 135 sends the new opacity as a double with isFrameOpacity as a byte; no range check
        /// happens here. This continue step sits at a lower slot than begin at 136, so slot order
        /// does not match call order.
        /// </summary>
        public static unsafe bool ContinueLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, double opacity, bool isFrameOpacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double, byte, byte*, int>**)ThisPtr)[135](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), opacity, (byte)(isFrameOpacity ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 136 starts an opacity change. Nothing here tracks whether continue, complete or
        /// cancel follows it.
        /// </summary>
        public static unsafe bool BeginLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, byte*, int>**)ThisPtr)[136](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), (byte)(isFrameOpacity ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Of the four opacity steps, only the complete step at slot 137 takes an analytics model.
        /// </summary>
        public static unsafe bool CompleteLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, bool isFrameOpacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, byte*, int>**)ThisPtr)[137](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), (byte)(isFrameOpacity ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 138 cancels an opacity change with the same shape as begin.
        /// </summary>
        public static unsafe bool CancelLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, byte*, int>**)ThisPtr)[138](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), (byte)(isFrameOpacity ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
            }
        }
        /// <summary>
        /// Slot 139 takes the selected index as a plain int. Nothing here checks it against the
        /// list from AvailableBlendModeName.
        /// </summary>
        public static unsafe bool SetBlendMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerSelection = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            byte __retval = default;
            try
            {
                __layerSelection = global::ABI.gemini_uwp_bridge.LayerSelectionBridge.CreateMarshaler2(layerSelection);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, byte*, int>**)ThisPtr)[139](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerSelection), selectedIndex, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerSelection);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 140 takes no arguments; EndLayerTransformModeAsync at slot 141 is the form that
        /// takes a progress bridge and a restore flag.
        /// </summary>
        public static unsafe void AbortLayerTransformMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[140](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// restore crosses as a byte after the progress pointer.
        /// </summary>
        public static unsafe void EndLayerTransformModeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, bool restore)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[141](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), (byte)(restore ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 142 takes no arguments and returns nothing.
        /// </summary>
        public static unsafe void BeginTransformModeForLiquify(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[142](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 143 converts the pinned string to a LayerCropType natively. The enum value written
        /// by the native method is returned unchecked.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerCropType cropTypeFromString(global::WinRT.IObjectReference _obj, string cropTypeString)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __cropTypeString = new(cropTypeString);
            global::gemini_uwp_bridge.LayerCropType __retval = default;
            fixed (void* ___cropTypeString = __cropTypeString)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerCropType*, int>**)ThisPtr)[143](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __cropTypeString), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 144 returns an IAsyncOperation of string; that string is the kind of input
        /// cropTypeFromString accepts.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<string> layerTransformCropType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[144](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 145 to 152 are argument-free byte checks on selection state. Despite its name,
        /// SelectionThreshold also returns a bool.
        /// </summary>
        public static unsafe bool IsSelectionVisible(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[145](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool SelectionThreshold(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[146](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool SelectionThresholdDisabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[147](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool DoesSelectionExist(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[148](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool SelectionIsValid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[149](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanDuplicateSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[150](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanCopySelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[151](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanCutSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[152](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Two overloads share this name: slot 153 takes no argument and slot 154 takes a layer
        /// identifier. C# picks by argument count, while native code sees two distinct methods.
        /// </summary>
        public static unsafe bool HasNonGESupportedLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[153](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool HasNonGESupportedLayers(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[154](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        public static unsafe bool HasNonGESupportedMotionLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[155](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 156 returns an int array as a length and a pointer. MarshalBlittable builds a
        /// managed int[] from it, and the finally frees the native buffer.
        /// </summary>
        public static unsafe int[] NumberOfTransformedPPOs(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            int* __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int**, int>**)ThisPtr)[156](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalBlittable<int>.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                global::WinRT.MarshalBlittable<int>.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        /// <summary>
        /// Slot 157 returns a single int count.
        /// </summary>
        public static unsafe int NumberOfReadOnlyTextLayersTransformed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[157](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool LayerSelectionContainsAnyAnimationFrames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[158](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slots 159 to 161 duplicate, copy and cut the selection, each with progress and analytics
        /// models released in finally.
        /// </summary>
        public static unsafe void DuplicateSelectionAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[159](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void CopySelectionAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[160](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void CutSelectionAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[161](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 162 reports session validity as a byte.
        /// </summary>
        public static unsafe bool IsSessionValid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[162](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 167 comes after get_MultipleLayersSelected at 166 in the native table, though it
        /// appears earlier here. The slot index, not the position in this file, selects the method.
        /// </summary>
        public static unsafe bool CanMergeLayerGroup(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[167](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 168 takes no arguments and returns nothing.
        /// </summary>
        public static unsafe void ChangeMaskStateForSelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[168](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 169 passes the pinned identifier and the LayerTarget enum by value.
        /// </summary>
        public static unsafe void SetEditingTargetForLayer(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.LayerTarget layerTarget)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.LayerTarget, int>**)ThisPtr)[169](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), layerTarget));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 170 returns a mutable list interface of Point structs, projected before the raw
        /// pointer is released.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[170](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 171 writes a Rect struct straight into a local, which is then returned by value.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect LayerBounds(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::Windows.Foundation.Rect __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[171](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 172 returns the selection's Rect the same way, with no arguments.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect SelectionBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[172](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 173 and 174 take an analytics model; slots 175 and 176 below take nothing.
        /// </summary>
        public static unsafe void CreateMaskForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[173](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void CreateMaskFromLayerContents(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[174](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void CreateLuminanceMaskFromLayerContents(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[175](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CreateLayerMaskFromShapeContents(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[176](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 177 to 181 are argument-free byte checks on mask visibility and editing state.
        /// </summary>
        public static unsafe bool IsLayerMaskVisibleForSelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[177](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanViewMaskOnLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[178](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanViewMaskOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[179](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsMaskEditingEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[180](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsMaskErasing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[181](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 182 takes only an analytics model.
        /// </summary>
        public static unsafe void ApplyLayerMaskToLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[182](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 183 is the check for slot 184. DrySelectedLayer does not call it first.
        /// </summary>
        public static unsafe bool CanDrySelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[183](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void DrySelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[184](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 185 passes the MaskType enum by value after the progress pointer and returns a byte
        /// result.
        /// </summary>
        public static unsafe bool RasterizeLayerAndCreateMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.MaskType maskType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            byte __retval = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.MaskType, byte*, int>**)ThisPtr)[185](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), maskType, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 186 takes the long side as a double by value and returns an asynchronous image
        /// operation.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> GetDocumentRendition(global::WinRT.IObjectReference _obj, double longSideDimension)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, global::System.IntPtr*, int>**)ThisPtr)[186](ThisPtr, longSideDimension, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 187 answers through an ErrorBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanAddLayerMask(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[187](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 188 returns a byte flag with no arguments.
        /// </summary>
        public static unsafe bool PasteMaskRequiresRasterization(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[188](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 189 passes the flip direction enum before the analytics pointer and returns a byte
        /// result.
        /// </summary>
        public static unsafe bool ApplyTargetFlip(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSettingsFlipDirection documentSettingsFlipDirection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            byte __retval = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.DocumentSettingsFlipDirection, global::System.IntPtr, byte*, int>**)ThisPtr)[189](ThisPtr, documentSettingsFlipDirection, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slots 190 and 191 check rasterizing and vectorizing separately.
        /// </summary>
        public static unsafe bool CanRasterizeLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[190](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool CanVectorizeLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[191](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 192 passes only a progress bridge and returns nothing.
        /// </summary>
        public static unsafe void DiscardPendingAndFinishCurrentOperations(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[192](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 193 takes a progress bridge, while slot 195, SimplifyVectorLayer, takes none.
        /// </summary>
        public static unsafe void SimplifyVectorLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[193](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slots 194 to 197 take no arguments and return nothing.
        /// </summary>
        public static unsafe void DeleteComplexVectorLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[194](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SimplifyVectorLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[195](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RemoveRetrogradePathSegments(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[196](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ConvertSelectionToVectorLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[197](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 198 and 199 are the get and set pair for MotionTransformType.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.MotionTransformType GetMotionTransformType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.MotionTransformType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionTransformType*, int>**)ThisPtr)[198](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void SetMotionTransformType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionTransformType motionTransformType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionTransformType, int>**)ThisPtr)[199](ThisPtr, motionTransformType));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 200 returns an IList of strings. The wrapper caches nothing, so any clearing
        /// happens natively.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<string> GetModifiedLayerGuidsAndClearCache(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[200](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 201 takes no arguments.
        /// </summary>
        public static unsafe void EnsureSingleLayerSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[201](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 163 is placed here after slot 201. Slots 163 to 166 sit between IsSessionValid at
        /// 162 and CanMergeLayerGroup at 167 in the native table.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge IsCurrentLayerContentsEditable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[163](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// editIsErase crosses as a byte ahead of the out pointer, and the result is an
        /// ErrorBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanEditSelectionContents(global::WinRT.IObjectReference _obj, bool editIsErase)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr*, int>**)ThisPtr)[164](ThisPtr, (byte)(editIsErase ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 165 answers through an ErrorBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanBeginTransformMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[165](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 166 is a byte getter despite its get_ prefix pattern.
        /// </summary>
        public static unsafe bool get_MultipleLayersSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[166](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 214 lies well beyond the preceding 201. The index follows the native table exactly
        /// and must not be renumbered to follow this file's order.
        /// </summary>
        public static unsafe bool selectedVectorLayerWithPixelOnlySelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[214](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slots 219 to 222 return layer or selection references, each wrapped and then released in
        /// finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerBridge get_CurrentLayerGroup(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[219](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.LayerBridge get_DrawingRoot(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[220](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.LayerSelectionBridge get_LayerSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[221](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerSelectionBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.LayerBridge get_SelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[222](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 223 and 224 take no arguments.
        /// </summary>
        public static unsafe void FinishedCutAndPasteOperation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[223](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void FinishMagicWand(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[224](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 225 passes the int layer index without bounds checks and the flag as a byte.
        /// </summary>
        public static unsafe void SetLayerBeingRenamed(global::WinRT.IObjectReference _obj, int layerIndex, bool isBeingRenamed)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte, int>**)ThisPtr)[225](ThisPtr, layerIndex, (byte)(isBeingRenamed ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 226 takes a progress bridge named asyncProgress, released in finally.
        /// </summary>
        public static unsafe void FinishNudgeOperation(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[226](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
    }
}
