/*
 * Exposes the methods of a native Windows Runtime interface as static wrappers: each one reads the
 * interface pointer from the object reference it is given and calls one fixed vtable slot through
 * an unmanaged stdcall function pointer. Every slot returns an HRESULT, which
 * ExceptionHelpers.ThrowExceptionForHR turns into a managed exception, and GC.KeepAlive then keeps
 * the reference alive until the native call has finished. Inputs are converted before the call:
 * bools become single bytes, strings are pinned, and runtime objects are wrapped in marshalers.
 * Outputs are written through pointers to locals, converted to managed values, and any native
 * references are released in finally blocks. The second half keeps one lazily created
 * ConditionalWeakTable per event, so each managed owner object gets a single EventSource bound to
 * that event's native slot, and each Get_ method returns that source's add and remove actions.
 */
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IToolsBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Takes no argument besides the object reference and returns nothing. The only visible
        /// outcome is success, or an exception built from the HRESULT of vtable slot 6.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is the raw interface pointer. Its first pointer-sized word holds the vtable
            // address, which is why it is cast to a pointer to a pointer of function pointers
            // before being indexed.
            var ThisPtr = _obj.ThisPtr;
            // Index 6 is the first slot after the three IUnknown and three IInspectable entries
            // that open every Windows Runtime vtable. The index must match the native interface
            // layout exactly, because a wrong number calls a different function with a mismatched
            // signature and no error at compile time.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // ThisPtr is a bare IntPtr, so once it has been read nothing else keeps _obj
            // reachable. Without this call the collector could finalize _obj and release the
            // native object while slot 6 is still running; the same reasoning applies to every
            // KeepAlive below.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The bool is narrowed to a single byte, 1 for true and 0 for false, because the native
        /// slot takes a one-byte Windows Runtime Boolean. For example, isVectorLayer = true sends
        /// byte 1 to slot 7, and false sends 0.
        /// </summary>
        public static unsafe void AddBrushOptionsWatcherForLayerType(global::WinRT.IObjectReference _obj, bool isVectorLayer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(isVectorLayer ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Same shape as ReleaseDocumentSession, but on slot 8: no input beyond the interface
        /// pointer and no out-value, so a failing HRESULT is the only way the caller learns of a
        /// problem.
        /// </summary>
        public static unsafe void AddBrushOptionsWatcher(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Passes the enum by value and the AnalyticsViewDataModel as a marshaled object pointer,
        /// and receives an ErrorBridge object pointer through an out-parameter at slot 9. Both
        /// native references are released in the finally block, whether the call returns or throws.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge SetSelectedToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared outside the try so that the finally block can reach it on every path,
            // including when CreateMarshaler2 itself throws.
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            // Starts at zero. Slot 9 writes the returned object pointer here, and under the
            // Windows Runtime out-parameter rule the caller owns that reference and must release
            // it.
            global::System.IntPtr __retval = default;
            try
            {
                // CreateMarshaler2 wraps the managed model in an ObjectReferenceValue, whose
                // pointer GetAbi reads for the call. The wrapper has to outlive the call and be
                // disposed afterwards, which the finally block does.
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // The enum crosses as its underlying integer. &__retval points at a stack local,
                // so the out-parameter needs no pinning.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, toolType, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                // Sits after the call and before FromAbi, so the interface object is guaranteed
                // reachable for the whole native call.
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed ErrorBridge from the returned pointer before the
                // finally block releases that pointer, so this conversion must stay ahead of
                // DisposeAbi.
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                // Disposes the marshaler created for analyticsViewDataModel. It runs on both the
                // normal return path and the exception path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
                // Drops the reference that slot 9 handed back. If the call threw before writing,
                // __retval still holds the default it started with.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Reads an ErrorBridge from slot 10 with no input. Ownership of the out-value is handled
        /// as in SetSelectedToolType, but there is no argument marshaler to dispose.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge SelectLastBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                // Runs only after FromAbi in the return statement has finished, so the managed
                // ErrorBridge exists before the native reference is released.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 11 writes a string handle into __retval. MarshalString.FromAbi turns it into a
        /// managed string, and MarshalString.DisposeAbi frees the handle in finally.
        /// </summary>
        public static unsafe string GetSelectedBrushName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed string is produced here, before the handle is freed, so FromAbi must
                // stay inside the try and ahead of the finally block.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // String handles go through MarshalString rather than MarshalInspectable, because
                // a Windows Runtime string handle is freed differently from an inspectable object
                // pointer.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The same string-handle round trip as GetSelectedBrushName, but from slot 12.
        /// </summary>
        public static unsafe string GetSelectedBrushID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Uses slot 13 with the same string out-value handling; the three string getters above
        /// differ only in the slot they call.
        /// </summary>
        public static unsafe string GetSelectedBrushCollectionID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Blittable out-value: slot 14 writes a double straight into the stack local. There is
        /// therefore no try/finally and nothing to release, and a failing HRESULT throws before the
        /// default 0.0 could be returned.
        /// </summary>
        public static unsafe double GetToolOptionAmount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 15 returns an IColorData interface pointer. MarshalInterface wraps it for managed
        /// use, and DisposeAbi then drops the raw reference the callee transferred to the caller.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.IColorData GetToolOptionColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[15](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed IColorData must be created before the finally block runs, otherwise
                // the native object could be released before anything else holds it.
                return global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The boolean result arrives as a byte, and any non-zero value maps to true: a native 1 or
        /// 255 both give true, and only 0 gives false. The value comes from slot 16.
        /// </summary>
        public static unsafe bool UnavailableColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 17 writes a double into the local. A failing HRESULT throws, so the default is
        /// never returned as if it were a real size.
        /// </summary>
        public static unsafe double GetToolOptionSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 18, with a double out-value read directly into the local. No conversion or range
        /// check is applied on the managed side.
        /// </summary>
        public static unsafe double GetToolOptionWaterLevel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 19, with a double out-value. Its counterpart by name, SetToolOptionThickness, sends
        /// a float instead, so the two directions use different widths.
        /// </summary>
        public static unsafe double GetToolOptionThickness(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 20 writes a float, not a double. The local's type must match the native signature
        /// exactly, because the callee writes exactly that many bytes through the pointer.
        /// </summary>
        public static unsafe float GetToolOptionFillColorMargin(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The enum out-value is read through a typed pointer, so whatever integer the native side
        /// writes is returned as a TransformSubToolType, even one that matches no declared member.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TransformSubToolType GetSelectedTransformSubTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.TransformSubToolType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TransformSubToolType*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Sends the enum by value to slot 22; its getter counterpart by name uses slot 21. Neither
        /// wrapper checks the value against the enum's declared members.
        /// </summary>
        public static unsafe void SetSelectedTransformSubTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TransformSubToolType transformSubToolType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TransformSubToolType, int>**)ThisPtr)[22](ThisPtr, transformSubToolType));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 23 writes an int index, which is returned unchecked. A negative or out-of-range
        /// value passes straight through to the caller.
        /// </summary>
        public static unsafe int SelectedBrushBlendModeIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The index and the analytics model go to slot 24 in that order. The index crosses as a
        /// plain int without bounds checking, and only the model needs a marshaler, which the
        /// finally block disposes.
        /// </summary>
        public static unsafe void SetBrushBlendModeSelectedIndex(global::WinRT.IObjectReference _obj, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[24](ThisPtr, selectedIndex, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 25 returns a native vector-view pointer, which MarshalInterface projects as
        /// IReadOnlyList&lt;string&gt;. The projected list is created before DisposeAbi releases
        /// the raw pointer.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> BrushTaperModeNames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 26, with an int out-value. Its setter counterpart by name,
        /// SetBrushTaperModeSelectedIndex, uses slot 27.
        /// </summary>
        public static unsafe int SelectedBrushTaperModeIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[26](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same layout as SetBrushBlendModeSelectedIndex, but on slot 27: the int goes by value,
        /// and the analytics model is marshaled and then disposed in finally.
        /// </summary>
        public static unsafe void SetBrushTaperModeSelectedIndex(global::WinRT.IObjectReference _obj, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[27](ThisPtr, selectedIndex, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 28 uses the same vector-view projection as BrushTaperModeNames, and the same
        /// ordering of FromAbi before DisposeAbi.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> BrushBlendModeNames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[28](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 29, with a double out-value.
        /// </summary>
        public static unsafe double GetToolOptionMinSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 30, with a double out-value. The min, max and current size are three separate
        /// native calls, so nothing here makes the three reads consistent with each other if the
        /// native state changes between them.
        /// </summary>
        public static unsafe double GetToolOptionMaxSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[30](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 31 writes a string handle, which is turned into a managed string and then freed in
        /// finally.
        /// </summary>
        public static unsafe string GetSelectedToolTitle(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[31](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 32 returns a byte flag, where any non-zero value means true.
        /// </summary>
        public static unsafe bool HasColorParameterForSelectedBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[32](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 33 returns a byte flag. It is a separate native query from
        /// HasColorParameterForSelectedBrush, even though both wrappers have the same shape.
        /// </summary>
        public static unsafe bool HasSizeParameterForSelectedBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[33](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 34 returns a byte flag. Its counterpart by name, SetUsePressureDynamics, calls slot
        /// 90 and also sends an analytics model.
        /// </summary>
        public static unsafe bool IsUsePressureDynamicsEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[34](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 35 returns a byte flag; its counterpart by name, SetUseVelocityDynamics, calls slot
        /// 91.
        /// </summary>
        public static unsafe bool IsUseVelocityDynamicsEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[35](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 36 returns a byte flag; its counterpart by name, SetUseShapeDynamics, calls slot
        /// 92.
        /// </summary>
        public static unsafe bool IsUseShapeDynamicsEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[36](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 37 is a different native function from IsUseShapeDynamicsEnabled at slot 36, so the
        /// two getters can return different values for the same state.
        /// </summary>
        public static unsafe bool UseShapeDynamics(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[37](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 38 returns a byte flag; its counterpart by name, SetUseShapeDynamicsAndOutline,
        /// calls slot 93.
        /// </summary>
        public static unsafe bool UseShapeDynamicsAndOutline(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[38](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 39 returns a byte flag; its counterpart by name, SetUseAzimuthAndAltitude, calls
        /// slot 95.
        /// </summary>
        public static unsafe bool UseAzimuthAndAltitude(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[39](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 40 returns a byte flag. Its counterpart by name, SetUseColorDynamics at slot 96,
        /// takes no analytics model.
        /// </summary>
        public static unsafe bool IsUseColorDynamicsEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[40](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 41 returns a byte flag; its counterpart by name, SetPerTipColorDynamics, calls slot
        /// 97.
        /// </summary>
        public static unsafe bool IsPerTipColorDynamicsEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[41](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 42 reads the X flag and slot 43 reads the Y flag, but both are written through the
        /// single SetFlipAxisJitter call at slot 88, which picks the axis with a bool.
        /// </summary>
        public static unsafe bool IsFlipXJitterEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[42](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 43 returns a byte flag, the Y-axis half of the pair read separately from slot 42.
        /// </summary>
        public static unsafe bool IsFlipYJitterEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[43](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 44 returns a byte flag; its counterpart by name, SetUseScatterBothAxes, calls slot
        /// 89.
        /// </summary>
        public static unsafe bool IsUseScatterBothAxesEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[44](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The lowercase name is used as it stands. Slot 45 returns a byte flag, and its
        /// counterpart by name, SetHollowBrushParametersEnabled, calls slot 94.
        /// </summary>
        public static unsafe bool areHollowBrushParametersEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[45](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 46 returns a byte flag.
        /// </summary>
        public static unsafe bool HasValidStampPreview(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[46](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 47 returns a byte flag.
        /// </summary>
        public static unsafe bool HasRealTiltForSelectedBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[47](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// sliderType crosses as its enum integer, and the double result comes back through a
        /// pointer at slot 48. The setter at slot 80 takes a float, so a value read here and
        /// written back is narrowed: 0.1 becomes 0.10000000149011612.
        /// </summary>
        public static unsafe double GetBrushParameterResponseForSliderType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlSliderType sliderType)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushControlSliderType, double*, int>**)ThisPtr)[48](ThisPtr, sliderType, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 49 takes a BrushControlParameterName key and writes an int index. The setter by
        /// name, at slot 82, takes the same key plus an analytics model.
        /// </summary>
        public static unsafe int GetResponseTypeDropdownSelectedIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushControlParameterName, int*, int>**)ThisPtr)[49](ThisPtr, name, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 50 returns a byte flag. Its setter counterpart, SetReloadBrushColor at slot 83,
        /// also sends an analytics model.
        /// </summary>
        public static unsafe bool GetReloadBrushColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[50](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 51, with an int out-value; the setter by name uses slot 84.
        /// </summary>
        public static unsafe int GetCanvasTextureSelectedIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[51](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 52, with an int out-value; the setter by name uses slot 85.
        /// </summary>
        public static unsafe int GetStrokeQualityLevelSelectedIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[52](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 53 writes a float into the local.
        /// </summary>
        public static unsafe float GetRealTiltSizeMultiplier(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[53](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 54, with an int out-value. SetRealTiltOpacityOption at slot 86 sends the same int
        /// type without an analytics model, so values round-trip unchanged.
        /// </summary>
        public static unsafe int GetRealTiltOpacityOption(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[54](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 55 writes a float into the local.
        /// </summary>
        public static unsafe float GetRealTiltShadow(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[55](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 56 takes a BrushControlParameterName key and returns a float.
        /// SetResponseTypeFadeStepsCurrentValue at slot 87 writes with the same key and the same
        /// float type, so no precision is lost on a round trip.
        /// </summary>
        public static unsafe float GetResponseTypeFadeStepsCurrentValue(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushControlParameterName, float*, int>**)ThisPtr)[56](ThisPtr, name, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the float by value to slot 57. Its getter by name, GetToolOptionFillColorMargin
        /// at slot 20, uses the same float width.
        /// </summary>
        public static unsafe void SetFillColorMargin(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>**)ThisPtr)[57](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 58 writes a float into the local.
        /// </summary>
        public static unsafe float GetFillColorTolerance(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[58](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 59, with the bool narrowed to byte 1 or 0. The getter by name,
        /// GetFillPreserveTransparency, reads slot 61.
        /// </summary>
        public static unsafe void SetFillPreserveTransparency(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[59](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 60, with the bool sent as a byte. The getter by name, GetFillContiguous, reads slot
        /// 62.
        /// </summary>
        public static unsafe void SetFillContiguous(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[60](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 61 returns a byte flag, where any non-zero value reads as true.
        /// </summary>
        public static unsafe bool GetFillPreserveTransparency(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[61](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 62 returns a byte flag.
        /// </summary>
        public static unsafe bool GetFillContiguous(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[62](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 63 returns a byte flag.
        /// </summary>
        public static unsafe bool ShouldDisplayPreserveTransparency(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[63](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 64 returns a byte flag.
        /// </summary>
        public static unsafe bool ShouldDisplayContiguous(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[64](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 65 uses the same IColorData projection as GetToolOptionColor, but at a separate
        /// native slot from that getter's 15, with the same release of the returned reference in
        /// finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.IColorData GetCurrentColorState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[65](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 66 returns a byte flag.
        /// </summary>
        public static unsafe bool IsCurrentColorMultiColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[66](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// toolType crosses by value ahead of the out-pointer at slot 67. The argument order must
        /// follow the native signature exactly, since both are plain integers and pointers at the
        /// ABI level.
        /// </summary>
        public static unsafe bool IsBrushManagementEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, byte*, int>**)ThisPtr)[67](ThisPtr, toolType, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 68: BrushItemData is marshaled to an object pointer for the call only and disposed
        /// in finally. The result is a plain byte, so there is no returned reference to release.
        /// </summary>
        public static unsafe bool IsBrushActionsMenuEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[68](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Combines a marshaled BrushItemData with a pinned string. Pinnable wraps
        /// targetCollectionGuid, and the fixed statement pins it so that GetAbi can give slot 69 a
        /// string handle that stays valid during the call.
        /// </summary>
        public static unsafe bool IsSaveAsNewBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, string targetCollectionGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            // Constructed before the try so that the fixed statement inside can pin it. The
            // finally block handles only __brushItemData, and the pin ends when the fixed block
            // exits.
            global::WinRT.MarshalString.Pinnable __targetCollectionGuid = new(targetCollectionGuid);
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                // The pin must cover both GetAbi and the native call. Moving either one outside
                // this block would let the collector relocate the string while the native side
                // still refers to it.
                fixed (void* ___targetCollectionGuid = __targetCollectionGuid)
                {
                    // Argument order is brush pointer, string handle, then result pointer. GetAbi
                    // takes the Pinnable by ref and runs inside the fixed block, so the handle it
                    // yields refers to pinned characters.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[69](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), global::WinRT.MarshalString.GetAbi(ref __targetCollectionGuid), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Same shape as IsSaveAsNewBrushActionEnabled, but on slot 70: a marshaled brush object, a
        /// pinned target guid string, and a byte result.
        /// </summary>
        public static unsafe bool IsMoveBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, string targetCollectionGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            global::WinRT.MarshalString.Pinnable __targetCollectionGuid = new(targetCollectionGuid);
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                // Pins targetCollectionGuid for the duration of slot 70. Only the marshaler is
                // left for the finally block to clean up.
                fixed (void* ___targetCollectionGuid = __targetCollectionGuid)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[70](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), global::WinRT.MarshalString.GetAbi(ref __targetCollectionGuid), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 71: the marshaled BrushItemData goes in and a byte flag comes out.
        /// </summary>
        public static unsafe bool IsUpdateCloudBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[71](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 72, with the same single-object-in, byte-out pattern as IsBrushActionsMenuEnabled.
        /// </summary>
        public static unsafe bool IsRenameBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[72](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 73 adds fromBrushPanel as a byte after the object pointer. For example, true sends
        /// 1, so the native call receives (ptr, brushPtr, 1, &amp;result).
        /// </summary>
        public static unsafe bool IsViewInCollectionBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, bool fromBrushPanel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, byte*, int>**)ThisPtr)[73](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), (byte)(fromBrushPanel ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 74: a marshaled brush goes in and a byte flag comes out.
        /// </summary>
        public static unsafe bool IsHideBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[74](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 75: a marshaled brush goes in and a byte flag comes out.
        /// </summary>
        public static unsafe bool IsDeleteBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[75](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slots 76 to 78 take a BrushCollectionItemData instead of a BrushItemData but marshal it
        /// the same way: CreateMarshaler2 before the call, GetAbi for the pointer, and
        /// DisposeMarshaler in finally.
        /// </summary>
        public static unsafe bool IsBrushCollectionActionsMenuEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __collectionItemData = default;
            byte __retval = default;
            try
            {
                __collectionItemData = global::ABI.gemini_uwp_bridge.BrushCollectionItemData.CreateMarshaler2(collectionItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[76](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__collectionItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__collectionItemData);
            }
        }
        /// <summary>
        /// Slot 77, marshaling a collection item and reading a byte flag.
        /// </summary>
        public static unsafe bool IsRenameBrushCollectionActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __collectionItemData = default;
            byte __retval = default;
            try
            {
                __collectionItemData = global::ABI.gemini_uwp_bridge.BrushCollectionItemData.CreateMarshaler2(collectionItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[77](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__collectionItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__collectionItemData);
            }
        }
        /// <summary>
        /// Slot 78, marshaling a collection item and reading a byte flag.
        /// </summary>
        public static unsafe bool IsHideBrushCollectionActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __collectionItemData = default;
            byte __retval = default;
            try
            {
                __collectionItemData = global::ABI.gemini_uwp_bridge.BrushCollectionItemData.CreateMarshaler2(collectionItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[78](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__collectionItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__collectionItemData);
            }
        }
        /// <summary>
        /// The float goes in by value, and a SetStatus enum comes back through a pointer from slot
        /// 79. The status is returned as is, so only a failing HRESULT throws, and any other
        /// outcome must be read from the returned value.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetToolOptionAmount(global::WinRT.IObjectReference _obj, float amount)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[79](ThisPtr, amount, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 80 takes the enum key, the float value and a SetStatus out-pointer in that order. A
        /// non-success status is returned to the caller, not thrown.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetBrushParameterResponseForSliderType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlSliderType sliderType, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushControlSliderType, float, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[80](ThisPtr, sliderType, value, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 81, with no arguments and no result.
        /// </summary>
        public static unsafe void SaveBrushState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[81](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 82 takes the parameter name, the index and a marshaled analytics model, in that
        /// order. Only the model holds a reference, and it is disposed in finally.
        /// </summary>
        public static unsafe void SetResponseTypeDropdownSelectedIndexForBrushParameterName(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushControlParameterName, int, global::System.IntPtr, int>**)ThisPtr)[82](ThisPtr, name, selectedIndex, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 83: the bool is narrowed to a byte and placed before the analytics model pointer.
        /// For example, value = false sends 0.
        /// </summary>
        public static unsafe void SetReloadBrushColor(global::WinRT.IObjectReference _obj, bool value, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[83](ThisPtr, (byte)(value ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 84 takes an int index and a marshaled analytics model. The index is not checked
        /// against any count here.
        /// </summary>
        public static unsafe void SetCanvasTextureSelectedIndex(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[84](ThisPtr, index, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 85 has the same shape as SetCanvasTextureSelectedIndex: an unchecked int index plus
        /// an analytics model.
        /// </summary>
        public static unsafe void SetStrokeQualityLevelSelectedIndex(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[85](ThisPtr, index, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 86 takes a single int and needs no marshaler, so there is no try/finally.
        /// </summary>
        public static unsafe void SetRealTiltOpacityOption(global::WinRT.IObjectReference _obj, int value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[86](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 87 takes the enum key and a float by value. Both are blittable, so the call needs
        /// no cleanup.
        /// </summary>
        public static unsafe void SetResponseTypeFadeStepsCurrentValue(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name, float currValue)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushControlParameterName, float, int>**)ThisPtr)[87](ThisPtr, name, currValue));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Two bools become two bytes, in the order selected then isXAxis. For example, selected =
        /// true and isXAxis = false send 1 then 0 to slot 88. The getters by name are split across
        /// slots 42 and 43.
        /// </summary>
        public static unsafe void SetFlipAxisJitter(global::WinRT.IObjectReference _obj, bool selected, bool isXAxis, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, byte, global::System.IntPtr, int>**)ThisPtr)[88](ThisPtr, (byte)(selected ? 1 : 0), (byte)(isXAxis ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 89: the bool is sent as a byte, followed by the marshaled analytics model.
        /// </summary>
        public static unsafe void SetUseScatterBothAxes(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[89](ThisPtr, (byte)(selected ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 90: the bool is sent as a byte, followed by the marshaled analytics model. The
        /// getter by name is slot 34.
        /// </summary>
        public static unsafe void SetUsePressureDynamics(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[90](ThisPtr, (byte)(selected ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 91: the bool is sent as a byte, followed by the analytics model. The getter by name
        /// is slot 35.
        /// </summary>
        public static unsafe void SetUseVelocityDynamics(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[91](ThisPtr, (byte)(selected ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 92: the bool is sent as a byte, followed by the analytics model. The getter by name
        /// is slot 36.
        /// </summary>
        public static unsafe void SetUseShapeDynamics(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[92](ThisPtr, (byte)(selected ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 93: the bool is sent as a byte, followed by the analytics model. The getter by name
        /// is slot 38.
        /// </summary>
        public static unsafe void SetUseShapeDynamicsAndOutline(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[93](ThisPtr, (byte)(selected ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 94: the bool is sent as a byte, followed by the analytics model. The getter by name
        /// is areHollowBrushParametersEnabled at slot 45.
        /// </summary>
        public static unsafe void SetHollowBrushParametersEnabled(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[94](ThisPtr, (byte)(selected ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 95: the bool is sent as a byte, followed by the analytics model. The getter by name
        /// is slot 39.
        /// </summary>
        public static unsafe void SetUseAzimuthAndAltitude(global::WinRT.IObjectReference _obj, bool useAzimuthAndAltitude, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[95](ThisPtr, (byte)(useAzimuthAndAltitude ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 96 takes only the byte, with no analytics model. That is why this setter has no
        /// marshaler and no try/finally, unlike its dynamics neighbours.
        /// </summary>
        public static unsafe void SetUseColorDynamics(global::WinRT.IObjectReference _obj, bool selected)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[96](ThisPtr, (byte)(selected ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 97 takes only the byte, so, like SetUseColorDynamics, it needs no cleanup.
        /// </summary>
        public static unsafe void SetPerTipColorDynamics(global::WinRT.IObjectReference _obj, bool selected)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[97](ThisPtr, (byte)(selected ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 98, with no arguments and no result.
        /// </summary>
        public static unsafe void ResetBrushSettings(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[98](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 99 takes the parameter-name key and writes a float.
        /// </summary>
        public static unsafe float GetJitterDistance(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushControlParameterName, float*, int>**)ThisPtr)[99](ThisPtr, name, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 100 writes a double into the local.
        /// </summary>
        public static unsafe double GetToolOptionSmoothing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[100](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Unlike the other SetToolOption setters, which send a float, slot 101 takes a double, so
        /// a value read from slot 100 round-trips without narrowing. The SetStatus result is
        /// returned, not thrown.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetToolOptionSmoothing(global::WinRT.IObjectReference _obj, double value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[101](ThisPtr, value, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 102 takes sIndex and filter and writes an int count, which is returned without any
        /// check.
        /// </summary>
        public static unsafe int NumberOfBrushCollectionsInSection(global::WinRT.IObjectReference _obj, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::gemini_uwp_bridge.BrushCollectionFilter, int*, int>**)ThisPtr)[102](ThisPtr, sIndex, filter, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Argument order is cIndex, sIndex, filter, matching slot 103. Swapping the two ints still
        /// compiles but asks for a different item. The returned object pointer is wrapped by
        /// BrushCollectionItemData.FromAbi and then released.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushCollectionItemData GetBrushCollectionAtIndex(global::WinRT.IObjectReference _obj, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[103](ThisPtr, cIndex, sIndex, filter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushCollectionItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 104 writes a string handle, which becomes a managed string before the handle is
        /// freed.
        /// </summary>
        public static unsafe string GetDefaultLibraryGuid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[104](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 105 writes an int count into the local.
        /// </summary>
        public static unsafe int GetLibraryCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[105](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 106 takes the index and returns an object pointer, which LibraryItemData.FromAbi
        /// wraps before the finally block releases the raw reference.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LibraryItemData GetLibraryAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[106](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LibraryItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Three indices go in, in the order bIndex, cIndex, sIndex, followed by filter, at slot
        /// 107. All three are int, so a transposed pair is not caught by the compiler.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushItemData GetBrushAtIndex(global::WinRT.IObjectReference _obj, int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[107](ThisPtr, bIndex, cIndex, sIndex, filter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The order here is collectionIndex then brushIndex, the reverse of GetBrushAtIndex, where
        /// the brush index comes first. The result at slot 108 is a BrushPosition object.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushPosition GetFavoritesBrushPositionAtIndex(global::WinRT.IObjectReference _obj, int collectionIndex, int brushIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[108](ThisPtr, collectionIndex, brushIndex, filter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushPosition.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Two strings are pinned by nested fixed blocks, so both handles stay valid during slot
        /// 109. The returned BrushPosition is wrapped before its reference is released.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushPosition GetBrushPositionForBrush(global::WinRT.IObjectReference _obj, string brushGuid, string parentGuid, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            // Each Pinnable is created before the try. Only __retval needs releasing in finally,
            // because the pins end when the fixed blocks exit.
            global::WinRT.MarshalString.Pinnable __brushGuid = new(brushGuid);
            global::WinRT.MarshalString.Pinnable __parentGuid = new(parentGuid);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___brushGuid = __brushGuid)
                {
                    // Both pins must be active while the two GetAbi calls run and while the native
                    // call executes, which is why the call sits in the innermost block.
                    fixed (void* ___parentGuid = __parentGuid)
                    {
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[109](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __brushGuid), global::WinRT.MarshalString.GetAbi(ref __parentGuid), filter, &__retval));
                        global::System.GC.KeepAlive(_obj);
                        return global::ABI.gemini_uwp_bridge.BrushPosition.FromAbi(__retval);
                    }
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same as GetBrushPositionForBrush, with sectionIndex placed first. Slot 110 receives
        /// section, brush guid, parent guid, filter, then the result pointer.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushPosition GetBrushPositionForBrushInSection(global::WinRT.IObjectReference _obj, int sectionIndex, string brushGuid, string parentGuid, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __brushGuid = new(brushGuid);
            global::WinRT.MarshalString.Pinnable __parentGuid = new(parentGuid);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___brushGuid = __brushGuid)
                {
                    fixed (void* ___parentGuid = __parentGuid)
                    {
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[110](ThisPtr, sectionIndex, global::WinRT.MarshalString.GetAbi(ref __brushGuid), global::WinRT.MarshalString.GetAbi(ref __parentGuid), filter, &__retval));
                        global::System.GC.KeepAlive(_obj);
                        return global::ABI.gemini_uwp_bridge.BrushPosition.FromAbi(__retval);
                    }
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Two marshalers are created in sequence. If the second CreateMarshaler2 throws, the
        /// finally block still disposes the first. selectAfterLoad becomes a byte placed between
        /// the two pointers at slot 111.
        /// </summary>
        public static unsafe void PriorityLoadBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, bool selectAfterLoad, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[111](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), (byte)(selectAfterLoad ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Both disposals run in finally. Neither pointer is used after the call, so the
                // order of the two disposals does not matter.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 112 takes the same index triple and filter as GetBrushAtIndex. Nothing is returned,
        /// so failures surface only as exceptions.
        /// </summary>
        public static unsafe void AddBrushToFavorites(global::WinRT.IObjectReference _obj, int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, int>**)ThisPtr)[112](ThisPtr, bIndex, cIndex, sIndex, filter));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 113 mirrors AddBrushToFavorites, with the same argument order and no result.
        /// </summary>
        public static unsafe void RemoveBrushFromFavorites(global::WinRT.IObjectReference _obj, int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, int>**)ThisPtr)[113](ThisPtr, bIndex, cIndex, sIndex, filter));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Two strings are pinned with nested fixed blocks, and two bools follow as bytes, all
        /// going to slot 114. There is no try/finally, because nothing needs releasing once the
        /// pins end.
        /// </summary>
        public static unsafe void setBrushIsHidden(global::WinRT.IObjectReference _obj, string collectionGuid, string brushGuid, bool isHidden, bool updateSeletedBrush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            global::WinRT.MarshalString.Pinnable __brushGuid = new(brushGuid);
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                fixed (void* ___brushGuid = __brushGuid)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, byte, int>**)ThisPtr)[114](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), global::WinRT.MarshalString.GetAbi(ref __brushGuid), (byte)(isHidden ? 1 : 0), (byte)(updateSeletedBrush ? 1 : 0)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
        /// <summary>
        /// The widest call in the class: a marshaled source brush, two pinned strings, two bools as
        /// bytes and a marshaled AsyncProgressBridge go to slot 115 in that order, and one byte
        /// comes back. The wrapper returns when slot 115 returns.
        /// </summary>
        public static unsafe bool saveAsNewBrushAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData srcBrushItemData, string newBrushName, string targetCollectionGuid, bool embedColorInBrush, bool isUIFromBrushSettings, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __srcBrushItemData = default;
            global::WinRT.MarshalString.Pinnable __newBrushName = new(newBrushName);
            global::WinRT.MarshalString.Pinnable __targetCollectionGuid = new(targetCollectionGuid);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            byte __retval = default;
            try
            {
                // Both marshalers are created before any pinning starts. If the second creation
                // throws, the finally block still disposes the first.
                __srcBrushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(srcBrushItemData);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // The outer pin covers newBrushName. The inner pin for targetCollectionGuid nests
                // inside it, so both are active during the call.
                fixed (void* ___newBrushName = __newBrushName)
                {
                    fixed (void* ___targetCollectionGuid = __targetCollectionGuid)
                    {
                        // The two bools are each narrowed separately. For example,
                        // embedColorInBrush = true and isUIFromBrushSettings = false send 1 and 0,
                        // in that order, after the two string handles.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, byte, global::System.IntPtr, byte*, int>**)ThisPtr)[115](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__srcBrushItemData), global::WinRT.MarshalString.GetAbi(ref __newBrushName), global::WinRT.MarshalString.GetAbi(ref __targetCollectionGuid), (byte)(embedColorInBrush ? 1 : 0), (byte)(isUIFromBrushSettings ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), &__retval));
                        global::System.GC.KeepAlive(_obj);
                        return __retval != 0;
                    }
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcBrushItemData);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 116 has the same pattern as saveAsNewBrushAsync, but with one pinned string and no
        /// bools: source brush pointer, target guid handle, progress object pointer, then the byte
        /// result.
        /// </summary>
        public static unsafe bool moveBrushAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData srcBrushItemData, string targetCollectionGuid, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __srcBrushItemData = default;
            global::WinRT.MarshalString.Pinnable __targetCollectionGuid = new(targetCollectionGuid);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            byte __retval = default;
            try
            {
                __srcBrushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(srcBrushItemData);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___targetCollectionGuid = __targetCollectionGuid)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[116](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__srcBrushItemData), global::WinRT.MarshalString.GetAbi(ref __targetCollectionGuid), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcBrushItemData);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 117 takes a marshaled brush and a pinned new name and returns a byte flag. The
        /// marshaler is disposed in finally after the pin has ended.
        /// </summary>
        public static unsafe bool renameBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, string newBrushName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            global::WinRT.MarshalString.Pinnable __newBrushName = new(newBrushName);
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                fixed (void* ___newBrushName = __newBrushName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[117](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), global::WinRT.MarshalString.GetAbi(ref __newBrushName), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 118: the marshaled brush goes in and a byte flag comes out.
        /// </summary>
        public static unsafe bool deleteBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[118](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 119: the marshaled brush goes in and a byte flag comes out.
        /// </summary>
        public static unsafe bool updateCloudBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brushItemData = default;
            byte __retval = default;
            try
            {
                __brushItemData = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brushItemData);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[119](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brushItemData), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brushItemData);
            }
        }
        /// <summary>
        /// Slot 120 writes a string handle, which is converted and then freed. The setter by name,
        /// setLastBrushTargetCollectionGuid, uses slot 121.
        /// </summary>
        public static unsafe string lastBrushTargetCollectionGuid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[120](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 121 receives one pinned string handle. There is no try/finally, because the pin
        /// needs no cleanup beyond leaving the fixed block.
        /// </summary>
        public static unsafe void setLastBrushTargetCollectionGuid(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            fixed (void* ___guid = __guid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[121](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 122 takes a pinned collection guid followed by two bytes, isHidden then
        /// updateSeletedBrush.
        /// </summary>
        public static unsafe void setBrushCollectionIsHidden(global::WinRT.IObjectReference _obj, string collectionGuid, bool isHidden, bool updateSeletedBrush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, byte, int>**)ThisPtr)[122](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), (byte)(isHidden ? 1 : 0), (byte)(updateSeletedBrush ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 123 takes a single byte and no strings, so the call needs no pinning.
        /// </summary>
        public static unsafe void setIsHiddenForAllCollections(global::WinRT.IObjectReference _obj, bool isHidden)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[123](ThisPtr, (byte)(isHidden ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 124 takes a pinned collection guid followed by one byte.
        /// </summary>
        public static unsafe void setIsHiddenForAllBrushes(global::WinRT.IObjectReference _obj, string collectionGuid, bool isHidden)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[124](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), (byte)(isHidden ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 125 takes two pinned strings and returns a byte. There is no try/finally, because
        /// the byte result holds no reference.
        /// </summary>
        public static unsafe bool renameCollection(global::WinRT.IObjectReference _obj, string collectionGuid, string newName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            global::WinRT.MarshalString.Pinnable __newName = new(newName);
            byte __retval = default;
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                fixed (void* ___newName = __newName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[125](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), global::WinRT.MarshalString.GetAbi(ref __newName), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval != 0;
                }
            }
        }
        /// <summary>
        /// Slot 126, with no arguments.
        /// </summary>
        public static unsafe void updateSelectedBrushIfHidden(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[126](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 127, with no arguments.
        /// </summary>
        public static unsafe void prepareBrushesForDisplay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[127](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 128 writes an int count into the local.
        /// </summary>
        public static unsafe int NumberOfVisibleBrushesInLocalSection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[128](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 129 takes the arguments in the order collectionIndex, sectionIndex, filter,
        /// matching GetBrushCollectionAtIndex's cIndex-before-sIndex order, and writes an int
        /// count.
        /// </summary>
        public static unsafe int NumberOfBrushesInCollection(global::WinRT.IObjectReference _obj, int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, int*, int>**)ThisPtr)[129](ThisPtr, collectionIndex, sectionIndex, filter, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 130, with no arguments.
        /// </summary>
        public static unsafe void CancelLoadingBrushes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[130](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// A pinned input string and a string-handle output meet at slot 131. The input needs only
        /// the pin, while the output must be freed in finally once FromAbi has produced the managed
        /// string.
        /// </summary>
        public static unsafe string CreateLibraryBrushCollection(global::WinRT.IObjectReference _obj, string collectionName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionName = new(collectionName);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___collectionName = __collectionName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[131](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionName), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 132 takes a pinned guid and the filter and returns a BrushCollectionPosition object
        /// pointer, which is wrapped before being released.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushCollectionPosition GetCollectionPositionForGuid(global::WinRT.IObjectReference _obj, string guid, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___guid = __guid)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[132](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid), filter, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::ABI.gemini_uwp_bridge.BrushCollectionPosition.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 133: an enum goes in and an enum comes out. The returned BrushesViewTab is not
        /// checked against its declared members.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushesViewTab GetSelectedTabForToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.BrushesViewTab __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, global::gemini_uwp_bridge.BrushesViewTab*, int>**)ThisPtr)[133](ThisPtr, toolType, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 134 takes two enums by value, in the order tool type then tab.
        /// </summary>
        public static unsafe void SetSelectedTabForToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType, global::gemini_uwp_bridge.BrushesViewTab tab)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, global::gemini_uwp_bridge.BrushesViewTab, int>**)ThisPtr)[134](ThisPtr, toolType, tab));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 135 takes the filter and returns a BrushCollectionPosition, with the same release
        /// in finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushCollectionPosition GetDisplayedCollectionPositionForCurrentTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[135](ThisPtr, filter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushCollectionPosition.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 136 takes one pinned guid string.
        /// </summary>
        public static unsafe void OpenBrushCollectionForCurrentTool(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            fixed (void* ___guid = __guid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[136](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 137, with no arguments.
        /// </summary>
        public static unsafe void CloseOpenedBrushCollectionForCurrentTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[137](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 138 takes a pinned guid plus a marshaled analytics model. The marshaler is created
        /// before the fixed block and disposed in finally.
        /// </summary>
        public static unsafe void OpenShapeCollection(global::WinRT.IObjectReference _obj, string guid, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___guid = __guid)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[138](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 139, with no arguments.
        /// </summary>
        public static unsafe void CloseOpenedShapeCollection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[139](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 140 writes a double into the local.
        /// </summary>
        public static unsafe double GetAllCollectionScrollPositionForCurrentTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[140](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 141 writes a double into the local.
        /// </summary>
        public static unsafe double GetDisplayedCollectionScrollPositionForCurrentTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[141](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 142 writes a double into the local.
        /// </summary>
        public static unsafe double GetFavoritesScrollPositionForCurrentTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[142](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 143 takes toolType, isVectorLayer as a byte, then three doubles in the order all
        /// collections, displayed collection, favorites. For example, (toolType, true, 0.0, 120.5,
        /// 40.0) sends 1 as the byte and the doubles unchanged. The three getters at slots 140 to
        /// 142 take no tool type.
        /// </summary>
        public static unsafe void SetScrollPositionsForToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType, bool isVectorLayer, double allCollectionsPosition, double displayedCollectionPosition, double favoritesPosition)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, byte, double, double, double, int>**)ThisPtr)[143](ThisPtr, toolType, (byte)(isVectorLayer ? 1 : 0), allCollectionsPosition, displayedCollectionPosition, favoritesPosition));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 144 takes the filter and returns a BrushPosition object pointer, which is wrapped
        /// and then released.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushPosition SelectedBrushPosition(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[144](ThisPtr, filter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushPosition.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Also returns a BrushPosition, but from slot 145, with the same wrap-then-release order.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushPosition SelectedBrushCollectionPosition(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr*, int>**)ThisPtr)[145](ThisPtr, filter, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushPosition.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 146 returns a byte flag. IsBrushTool at slot 194 is a separate native function.
        /// </summary>
        public static unsafe bool SelectedToolIsBrushTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[146](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 147 returns a byte flag.
        /// </summary>
        public static unsafe bool IsWatercolorBrushSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[147](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 148 returns a byte flag.
        /// </summary>
        public static unsafe bool IsOilpaintBrushSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[148](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 149 returns a byte flag.
        /// </summary>
        public static unsafe bool IsCaptureBrushSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[149](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 150 returns a byte flag.
        /// </summary>
        public static unsafe bool IsAnyPhotoshopBrushSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[150](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 151 returns a byte flag.
        /// </summary>
        public static unsafe bool IsPhotoshopMixerBrushSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[151](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 152 returns a byte flag.
        /// </summary>
        public static unsafe bool IsPhotoshopSmudgeBrushSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[152](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 153 returns a byte flag.
        /// </summary>
        public static unsafe bool IsLiveBrushSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[153](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 154 takes the tool type by value and returns a byte flag.
        /// </summary>
        public static unsafe bool CanUseTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, byte*, int>**)ThisPtr)[154](ThisPtr, toolType, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 155 has the same signature as CanUseTool but is a different native function, so the
        /// two answers come from separate code.
        /// </summary>
        public static unsafe bool IsToolEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, byte*, int>**)ThisPtr)[155](ThisPtr, toolType, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 156 returns a byte flag.
        /// </summary>
        public static unsafe bool DoesSelectedBrushSupportHardness(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[156](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 157 returns a byte flag.
        /// </summary>
        public static unsafe bool IsSelectionTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[157](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 158 returns a byte flag.
        /// </summary>
        public static unsafe bool shouldReselectAfterEyedropper(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[158](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 159 takes three int indices in the order brush, collection, section, then the
        /// filter, then the marshaled analytics model. The marshaler is disposed in finally.
        /// </summary>
        public static unsafe void BrushSelected(global::WinRT.IObjectReference _obj, int brushIndex, int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, global::System.IntPtr, int>**)ThisPtr)[159](ThisPtr, brushIndex, collectionIndex, sectionIndex, filter, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// toolIndex is a BrushToolType, not a ToolType. It crosses as its integer, followed by two
        /// pinned string handles, to slot 160.
        /// </summary>
        public static unsafe void SelectedBrushWithName(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushToolType toolIndex, string collectionName, string brushName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionName = new(collectionName);
            global::WinRT.MarshalString.Pinnable __brushName = new(brushName);
            fixed (void* ___collectionName = __collectionName)
            {
                fixed (void* ___brushName = __brushName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushToolType, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[160](ThisPtr, toolIndex, global::WinRT.MarshalString.GetAbi(ref __collectionName), global::WinRT.MarshalString.GetAbi(ref __brushName)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
        /// <summary>
        /// Slot 161 takes one pinned string handle.
        /// </summary>
        public static unsafe void DumpBrushNameToFile(global::WinRT.IObjectReference _obj, string brushName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __brushName = new(brushName);
            fixed (void* ___brushName = __brushName)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[161](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __brushName)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 162 takes a float, while GetToolOptionSize at slot 17 reads a double, so a value
        /// read and written back passes through a float: 0.1 becomes 0.10000000149011612. The
        /// SetStatus result is returned, not thrown.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetToolOptionSize(global::WinRT.IObjectReference _obj, float size)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[162](ThisPtr, size, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 163 takes a float, while the getter at slot 18 returns a double. Any narrowing
        /// happens at the caller's conversion to float.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetToolOptionWaterLevel(global::WinRT.IObjectReference _obj, float waterLevel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[163](ThisPtr, waterLevel, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 164 takes a float, while the getter at slot 19 returns a double. The SetStatus
        /// result is returned to the caller.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetToolOptionThickness(global::WinRT.IObjectReference _obj, float thickness)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[164](ThisPtr, thickness, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 165 takes the enum by value and a marshaled analytics model.
        /// </summary>
        public static unsafe void SelectionOptionToolSelected(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SelectionOptionType type, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SelectionOptionType, global::System.IntPtr, int>**)ThisPtr)[165](ThisPtr, type, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 166 takes only the marshaled analytics model, which is disposed in finally.
        /// </summary>
        public static unsafe void EndLassoMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[166](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 167 has the same shape as EndLassoMode but is a separate native function.
        /// </summary>
        public static unsafe void CancelLassoMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[167](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 168 writes a SelectionDrawMode enum, which is returned unchecked.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionDrawMode GetSelectionDrawMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SelectionDrawMode __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SelectionDrawMode*, int>**)ThisPtr)[168](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 169 writes the same enum type as slot 168 but from a different native function.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionDrawMode GetSelectionDrawModeWithModifier(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SelectionDrawMode __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SelectionDrawMode*, int>**)ThisPtr)[169](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 170 writes a SelectionDrawingState enum.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionDrawingState GetSelectionDrawingState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SelectionDrawingState __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SelectionDrawingState*, int>**)ThisPtr)[170](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 171 takes only the marshaled analytics model.
        /// </summary>
        public static unsafe void RestoreSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[171](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 172 takes a single byte from shouldHideMask.
        /// </summary>
        public static unsafe void SetMarkingToolsErase(global::WinRT.IObjectReference _obj, bool shouldHideMask)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[172](ThisPtr, (byte)(shouldHideMask ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 173 returns a byte flag.
        /// </summary>
        public static unsafe bool ShouldEraseWithCurrentBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[173](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 174 sets two values in one call, the enum and then the bool as a byte. Reading them
        /// back takes two calls, slots 175 and 176, so the pair can be observed separately.
        /// </summary>
        public static unsafe void SetTouchModifierState(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TouchModifierStateType modifierState, bool isTouchModifierLocked)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TouchModifierStateType, byte, int>**)ThisPtr)[174](ThisPtr, modifierState, (byte)(isTouchModifierLocked ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 175 writes the TouchModifierStateType enum.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TouchModifierStateType GetTouchModifierState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.TouchModifierStateType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TouchModifierStateType*, int>**)ThisPtr)[175](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 176 returns the locked flag as a byte, where any non-zero value means true.
        /// </summary>
        public static unsafe bool GetTouchModifierLockedState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[176](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 177 takes a NudgeDirection enum by value.
        /// </summary>
        public static unsafe void ApplyTargetNudge(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.NudgeDirection direction)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.NudgeDirection, int>**)ThisPtr)[177](ThisPtr, direction));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 178 returns a byte flag.
        /// </summary>
        public static unsafe bool IsSavedSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[178](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 179 returns a byte flag. Its setter by name uses slot 180.
        /// </summary>
        public static unsafe bool GetEyedropperToolMultiColorSampling(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[179](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 180 takes a single byte from multiColor.
        /// </summary>
        public static unsafe void SetEyedropperToolMultiColorSampling(global::WinRT.IObjectReference _obj, bool multiColor)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[180](ThisPtr, (byte)(multiColor ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// index is a uint here, unlike the int indices elsewhere. Slot 181 returns a vector
        /// pointer, which is projected as IList&lt;Point&gt;, a list interface over
        /// Windows.Foundation.Point values, before the raw reference is released.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Windows.Foundation.Point> GlobalPressureCurveFromIndex(global::WinRT.IObjectReference _obj, uint index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, int>**)ThisPtr)[181](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 182 returns a byte flag.
        /// </summary>
        public static unsafe bool GetBrushIsSelectedForStylusPressureCurveEditor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[182](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 183, with no arguments.
        /// </summary>
        public static unsafe void SetBrushForStylusPressureCurveEditor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[183](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 184, with no arguments.
        /// </summary>
        public static unsafe void ResetBrushFromStylusPressureCurveEditor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[184](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 185 writes an int count into the local.
        /// </summary>
        public static unsafe int NumToolGroups(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[185](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 186 takes an int index and returns a ToolGroupBridge object pointer, which is
        /// wrapped before release.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ToolGroupBridge ToolGroupAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[186](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ToolGroupBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The parameter is typed object, so MarshalInspectable&lt;object&gt;.CreateMarshaler2 is
        /// used directly instead of a type-specific marshaler, and the argument goes to slot 187 as
        /// a general inspectable pointer.
        /// </summary>
        public static unsafe void UpdateToolsViewState(global::WinRT.IObjectReference _obj, object _children)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue ___children = default;
            try
            {
                ___children = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(_children);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[187](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(___children)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(___children);
            }
        }
        /// <summary>
        /// Slot 188 takes an int index and the bool as a byte, and writes a double.
        /// </summary>
        public static unsafe double GetBrushSizeForRecentBrushAtIndex(global::WinRT.IObjectReference _obj, int index, bool appWideParams)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte, double*, int>**)ThisPtr)[188](ThisPtr, index, (byte)(appWideParams ? 1 : 0), &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 189 takes an int index and a double by value.
        /// </summary>
        public static unsafe void RefreshBrushSizeForRecentBrushes(global::WinRT.IObjectReference _obj, int index, double val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, double, int>**)ThisPtr)[189](ThisPtr, index, val));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 190 takes the tool type and returns an ErrorBridge object pointer, which is wrapped
        /// before release.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanSelectTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType type)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, global::System.IntPtr*, int>**)ThisPtr)[190](ThisPtr, type, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 191 returns an ErrorBridge with no input, using the same wrap-then-release order.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CheckSelectedTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[191](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 192, with no arguments.
        /// </summary>
        public static unsafe void SetRestoreTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[192](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 193 writes an int into the local.
        /// </summary>
        public static unsafe int GetSelectionToolIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[193](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 194 returns a byte flag.
        /// </summary>
        public static unsafe bool IsBrushTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[194](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 239 comes after the event indices 195 to 237, which is why this getter uses a much
        /// higher number than its neighbours. The index, not the method's position in the class,
        /// decides which native function runs.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ToolType get_SelectedToolType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ToolType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType*, int>**)ThisPtr)[239](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// One table per event, null until first used. Each key is the managed object that owns the
        /// event and each value is that object's EventSource. ConditionalWeakTable holds its keys
        /// weakly, so an entry disappears once its owner is collected. The fields are volatile so
        /// that a table installed by one thread is seen by others.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>> _ToolChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>> _ColorChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>> _FlowChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>> _SelectedBrushChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>> _SelectionOptionChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>> _BrushSizeChangedEvent_;
        /// <summary>
        /// RecentBrushSizeChanged and BrushSizeChanged have separate tables with separate argument
        /// types, even though both carry size changes.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>> _RecentBrushSizeChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>> _ChangingSelectionContentsEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>> _PaintInsideEnabledChangedEvent_;
        /// <summary>
        /// Deleted, Added and Changed brush events share the BrushChangedArgs handler type but keep
        /// separate tables, because each is bound to its own native slot.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _DeletedBrushEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _AddedBrushEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _ChangedBrushEvent_;
        /// <summary>
        /// DeletedCollection, AddedCollection, ChangedCollection, ResetCollectio and
        /// EndCollectionImport all use CollectionChangedArgs, but each keeps its own table and
        /// slot.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _DeletedCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _AddedCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ChangedCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ResetCollectioEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>> _BeginCollectionImportEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _EndCollectionImportEvent_;
        /// <summary>
        /// This event and EyedropperMultiColorSamplingChanged use their own delegate types rather
        /// than EventHandler&lt;T&gt;, and their closures build a plain EventSource rather than an
        /// EventHandlerEventSource.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>> _ColorPanelEyedropperEnabledEvent_;
        /// <summary>
        /// CompareExchange installs a new table only if the field is still null. If two threads
        /// race, one table wins, the loser's new table is discarded, and both callers return the
        /// winner by reading the field again.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>> MakeColorPanelEyedropperEnabledEventTable()
        {
            // The return value of CompareExchange is discarded because the next line rereads the
            // field, which yields the same winning table either way.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ColorPanelEyedropperEnabledEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>>(), null);
            return _ColorPanelEyedropperEnabledEvent_;
        }

        /// <summary>
        /// Reads the field and falls back to the maker only while it is null. After the first
        /// successful install, the maker is never called again.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>> _ColorPanelEyedropperEnabledEvent => _ColorPanelEyedropperEnabledEvent_ ?? MakeColorPanelEyedropperEnabledEventTable();

        /// <summary>
        /// A fresh closure carries _obj into CreateEventSource. GetValue calls that factory only
        /// when _thisObj has no entry yet, so on later calls the new closure and its _obj go unused
        /// and the first EventSource is returned. The add and remove actions come from that
        /// source's EventActions.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler> add, global::System.Action<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler> remove) Get_ColorPanelEyedropperEnabledEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Allocated on every call, even when the table already holds an entry for _thisObj.
            var closure = new ColorPanelEyedropperEnabledEventClosure();
            closure._obj = _obj;
            // _thisObj, not _obj, is the table key, so two managed owners wrapping the same native
            // object get separate EventSources.
            return _ColorPanelEyedropperEnabledEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        /// <summary>
        /// Declared beside its maker rather than with the fields above; the declaration order has
        /// no effect on behaviour.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>> _EyedropperMultiColorSamplingChanged_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>> MakeEyedropperMultiColorSamplingChangedTable()
        {
            // Uses the same race-safe first install as the other tables: whichever thread's table
            // lands first is the one every caller uses.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _EyedropperMultiColorSamplingChanged_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>>(), null);
            return _EyedropperMultiColorSamplingChanged_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>> _EyedropperMultiColorSamplingChanged => _EyedropperMultiColorSamplingChanged_ ?? MakeEyedropperMultiColorSamplingChangedTable();

        /// <summary>
        /// The closure binds slot 197. On repeat calls for the same _thisObj, the existing
        /// EventSource is returned and the new closure is ignored.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler> add, global::System.Action<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler> remove) Get_EyedropperMultiColorSamplingChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new EyedropperMultiColorSamplingChangedClosure();
            closure._obj = _obj;
            return _EyedropperMultiColorSamplingChanged.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        /// <summary>
        /// Fills the _EndCollectionImportEvent_ field declared with the others near the top. The
        /// first non-null table stays in place for the life of the process.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeEndCollectionImportEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _EndCollectionImportEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _EndCollectionImportEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _EndCollectionImportEvent => _EndCollectionImportEvent_ ?? MakeEndCollectionImportEventTable();

        /// <summary>
        /// Returns the add and remove pair from the EventSource bound to slot 199, created once per
        /// owner object.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_EndCollectionImportEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new EndCollectionImportEventClosure();
            closure._obj = _obj;
            return _EndCollectionImportEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>> MakeBeginCollectionImportEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _BeginCollectionImportEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>>(), null);
            return _BeginCollectionImportEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>> _BeginCollectionImportEvent => _BeginCollectionImportEvent_ ?? MakeBeginCollectionImportEventTable();

        /// <summary>
        /// Slot 201. BeginCollectionImportArgs is the only argument type among the collection
        /// events that differs from CollectionChangedArgs.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>> remove) Get_BeginCollectionImportEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new BeginCollectionImportEventClosure();
            closure._obj = _obj;
            return _BeginCollectionImportEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeResetCollectioEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ResetCollectioEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _ResetCollectioEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ResetCollectioEvent => _ResetCollectioEvent_ ?? MakeResetCollectioEventTable();

        /// <summary>
        /// The name is used as it stands. The closure binds slot 203, and the table is keyed by
        /// _thisObj like every other event here.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_ResetCollectioEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ResetCollectioEventClosure();
            closure._obj = _obj;
            return _ResetCollectioEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeChangedCollectionEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ChangedCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _ChangedCollectionEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ChangedCollectionEvent => _ChangedCollectionEvent_ ?? MakeChangedCollectionEventTable();

        /// <summary>
        /// Returns the actions of the EventSource bound to slot 205 for this owner, creating it on
        /// first request.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_ChangedCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ChangedCollectionEventClosure();
            closure._obj = _obj;
            return _ChangedCollectionEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeAddedCollectionEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _AddedCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _AddedCollectionEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _AddedCollectionEvent => _AddedCollectionEvent_ ?? MakeAddedCollectionEventTable();

        /// <summary>
        /// Same lookup-or-create path as the other events, bound to slot 207.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_AddedCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new AddedCollectionEventClosure();
            closure._obj = _obj;
            return _AddedCollectionEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeDeletedCollectionEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DeletedCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _DeletedCollectionEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _DeletedCollectionEvent => _DeletedCollectionEvent_ ?? MakeDeletedCollectionEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 209.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_DeletedCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new DeletedCollectionEventClosure();
            closure._obj = _obj;
            return _DeletedCollectionEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> MakeChangedBrushEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ChangedBrushEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>>(), null);
            return _ChangedBrushEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _ChangedBrushEvent => _ChangedBrushEvent_ ?? MakeChangedBrushEventTable();

        /// <summary>
        /// The EventSource for this owner is bound to slot 211 and uses BrushChangedArgs, like the
        /// added and deleted brush events.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> remove) Get_ChangedBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ChangedBrushEventClosure();
            closure._obj = _obj;
            return _ChangedBrushEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> MakeAddedBrushEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _AddedBrushEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>>(), null);
            return _AddedBrushEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _AddedBrushEvent => _AddedBrushEvent_ ?? MakeAddedBrushEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 213.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> remove) Get_AddedBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new AddedBrushEventClosure();
            closure._obj = _obj;
            return _AddedBrushEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> MakeDeletedBrushEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DeletedBrushEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>>(), null);
            return _DeletedBrushEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _DeletedBrushEvent => _DeletedBrushEvent_ ?? MakeDeletedBrushEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 215.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> remove) Get_DeletedBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new DeletedBrushEventClosure();
            closure._obj = _obj;
            return _DeletedBrushEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        /// <summary>
        /// The handler carries a plain bool payload, so no custom argument type is involved.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BrushSettingResetEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> MakeBrushSettingResetEventTable()
        {
            // The same race-safe first install as the other tables; only one ConditionalWeakTable
            // survives for this event.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _BrushSettingResetEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>>(), null);
            return _BrushSettingResetEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BrushSettingResetEvent => _BrushSettingResetEvent_ ?? MakeBrushSettingResetEventTable();

        /// <summary>
        /// Binds slot 217. The EventSource is created only the first time this owner object asks.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<bool>> add, global::System.Action<global::System.EventHandler<bool>> remove) Get_BrushSettingResetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new BrushSettingResetEventClosure();
            closure._obj = _obj;
            return _BrushSettingResetEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        /// <summary>
        /// The payload is the TouchModifierStateType enum itself, not an argument class.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>> _TouchModifierStateChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>> MakeTouchModifierStateChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _TouchModifierStateChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>>(), null);
            return _TouchModifierStateChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>> _TouchModifierStateChangedEvent => _TouchModifierStateChangedEvent_ ?? MakeTouchModifierStateChangedEventTable();

        /// <summary>
        /// Binds slot 219. Repeat calls for the same owner return the same add and remove pair.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>> remove) Get_TouchModifierStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new TouchModifierStateChangedEventClosure();
            closure._obj = _obj;
            return _TouchModifierStateChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>> MakePaintInsideEnabledChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _PaintInsideEnabledChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>>(), null);
            return _PaintInsideEnabledChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>> _PaintInsideEnabledChangedEvent => _PaintInsideEnabledChangedEvent_ ?? MakePaintInsideEnabledChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 221.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>> remove) Get_PaintInsideEnabledChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new PaintInsideEnabledChangedEventClosure();
            closure._obj = _obj;
            return _PaintInsideEnabledChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>> MakeChangingSelectionContentsEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ChangingSelectionContentsEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>>(), null);
            return _ChangingSelectionContentsEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>> _ChangingSelectionContentsEvent => _ChangingSelectionContentsEvent_ ?? MakeChangingSelectionContentsEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 223.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>> remove) Get_ChangingSelectionContentsEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ChangingSelectionContentsEventClosure();
            closure._obj = _obj;
            return _ChangingSelectionContentsEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>> MakeRecentBrushSizeChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _RecentBrushSizeChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>>(), null);
            return _RecentBrushSizeChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>> _RecentBrushSizeChangedEvent => _RecentBrushSizeChangedEvent_ ?? MakeRecentBrushSizeChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 225.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>> remove) Get_RecentBrushSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new RecentBrushSizeChangedEventClosure();
            closure._obj = _obj;
            return _RecentBrushSizeChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>> MakeBrushSizeChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _BrushSizeChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>>(), null);
            return _BrushSizeChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>> _BrushSizeChangedEvent => _BrushSizeChangedEvent_ ?? MakeBrushSizeChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 227.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>> remove) Get_BrushSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new BrushSizeChangedEventClosure();
            closure._obj = _obj;
            return _BrushSizeChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>> MakeSelectionOptionChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _SelectionOptionChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>>(), null);
            return _SelectionOptionChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>> _SelectionOptionChangedEvent => _SelectionOptionChangedEvent_ ?? MakeSelectionOptionChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 229.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>> remove) Get_SelectionOptionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new SelectionOptionChangedEventClosure();
            closure._obj = _obj;
            return _SelectionOptionChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>> MakeSelectedBrushChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _SelectedBrushChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>>(), null);
            return _SelectedBrushChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>> _SelectedBrushChangedEvent => _SelectedBrushChangedEvent_ ?? MakeSelectedBrushChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 231.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>> remove) Get_SelectedBrushChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new SelectedBrushChangedEventClosure();
            closure._obj = _obj;
            return _SelectedBrushChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>> MakeFlowChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _FlowChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>>(), null);
            return _FlowChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>> _FlowChangedEvent => _FlowChangedEvent_ ?? MakeFlowChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 233.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>> remove) Get_FlowChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new FlowChangedEventClosure();
            closure._obj = _obj;
            return _FlowChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>> MakeColorChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ColorChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>>(), null);
            return _ColorChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>> _ColorChangedEvent => _ColorChangedEvent_ ?? MakeColorChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 235.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>> remove) Get_ColorChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ColorChangedEventClosure();
            closure._obj = _obj;
            return _ColorChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>> MakeToolChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ToolChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>>(), null);
            return _ToolChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>> _ToolChangedEvent => _ToolChangedEvent_ ?? MakeToolChangedEventTable();

        /// <summary>
        /// Same lookup-or-create path, bound to slot 237, the highest event index in the class.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>> remove) Get_ToolChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ToolChangedEventClosure();
            closure._obj = _obj;
            return _ToolChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private sealed partial class ColorPanelEyedropperEnabledEventClosure
        {
            /// <summary>
            /// Set by Get_ColorPanelEyedropperEnabledEvent right after construction and read only
            /// inside CreateEventSource, so it must be assigned before GetValue runs.
            /// </summary>
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The key argument is ignored. GetValue supplies it, but the EventSource is built only
            /// from _obj and index 195.
            /// </summary>
            public global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler> CreateEventSource(object key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>(_obj, 195);
        }

        private sealed partial class EyedropperMultiColorSamplingChangedClosure
        {
            /// <summary>
            /// Assigned by Get_EyedropperMultiColorSamplingChanged before the table lookup.
            /// </summary>
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Builds a plain EventSource for the custom handler type at index 197. Event indices
            /// step by two, from 195 here to 237.
            /// </summary>
            public global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler> CreateEventSource(object key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>(_obj, 197);
        }

        private sealed partial class EndCollectionImportEventClosure
        {
            /// <summary>
            /// Copied from the caller's object reference; it is used only if this closure's factory
            /// actually runs.
            /// </summary>
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// EventHandlerEventSource is the EventSource variant for System.EventHandler&lt;T&gt;
            /// delegates. It is bound here to index 199.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 199);
        }

        private sealed partial class BeginCollectionImportEventClosure
        {
            /// <summary>
            /// Holds the object reference for the one call to CreateEventSource.
            /// </summary>
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 201, with BeginCollectionImportArgs as the payload type.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BeginCollectionImportArgs>(_obj, 201);
        }

        private sealed partial class ResetCollectioEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 203, with CollectionChangedArgs as the payload type.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 203);
        }

        private sealed partial class ChangedCollectionEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 205.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 205);
        }

        private sealed partial class AddedCollectionEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 207.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 207);
        }

        private sealed partial class DeletedCollectionEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 209.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 209);
        }

        private sealed partial class ChangedBrushEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 211, with BrushChangedArgs as the payload type.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BrushChangedArgs>(_obj, 211);
        }

        private sealed partial class AddedBrushEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 213.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BrushChangedArgs>(_obj, 213);
        }

        private sealed partial class DeletedBrushEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 215.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BrushChangedArgs>(_obj, 215);
        }

        private sealed partial class BrushSettingResetEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 217, with a bool payload.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<bool>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<bool>(_obj, 217);
        }

        private sealed partial class TouchModifierStateChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 219, with the TouchModifierStateType enum as the payload.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.TouchModifierStateType>(_obj, 219);
        }

        private sealed partial class PaintInsideEnabledChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 221.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>(_obj, 221);
        }

        private sealed partial class ChangingSelectionContentsEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 223.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SelectionChangeArgs>(_obj, 223);
        }

        private sealed partial class RecentBrushSizeChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 225.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>(_obj, 225);
        }

        private sealed partial class BrushSizeChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 227.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SizeChangedArgs>(_obj, 227);
        }

        private sealed partial class SelectionOptionChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 229.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SelectionOptionChangeArgs>(_obj, 229);
        }

        private sealed partial class SelectedBrushChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 231.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SelectedBrushChangedArgs>(_obj, 231);
        }

        private sealed partial class FlowChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 233.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.FlowChangedArgs>(_obj, 233);
        }

        private sealed partial class ColorChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 235.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorChangeArgs>(_obj, 235);
        }

        private sealed partial class ToolChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Index 237. Changing any of these indices would attach handlers to a different native
            /// event with no error at compile time.
            /// </summary>
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ToolArgs>(_obj, 237);
        }
        /// <summary>
        /// Slot 240 follows get_SelectedToolType at 239 and takes no arguments.
        /// </summary>
        public static unsafe void DismissCropBoundaryDragHandles(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[240](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 241 takes a TouchModifierSlideButtonSource enum by value.
        /// </summary>
        public static unsafe void EnableTouchModifierLockWithoutSlide(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TouchModifierSlideButtonSource source)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TouchModifierSlideButtonSource, int>**)ThisPtr)[241](ThisPtr, source));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// x and y are plain ints passed after the tool type to slot 242. No conversion or bounds
        /// check is applied on the managed side.
        /// </summary>
        public static unsafe void SelectToolWith(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType, int x, int y)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType, int, int, int>**)ThisPtr)[242](ThisPtr, toolType, x, y));
            global::System.GC.KeepAlive(_obj);
        }
    }
}

#pragma warning restore 1591
