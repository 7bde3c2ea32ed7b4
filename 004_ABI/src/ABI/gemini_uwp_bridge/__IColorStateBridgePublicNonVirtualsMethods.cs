/*
 * Static helpers that call a native Windows Runtime object by indexing the function-pointer table
 * that IObjectReference.ThisPtr points to, so each method is tied to one fixed slot number. Every
 * call follows the same path: read ThisPtr, marshal arguments to their ABI form, invoke the slot,
 * and let ExceptionHelpers turn a failing HRESULT into an exception. GC.KeepAlive then holds the
 * reference until the call is done, the result is unmarshaled, and any temporary native reference
 * is released in a finally block. Three events share lazily created, process-wide
 * ConditionalWeakTables keyed by the caller's managed wrapper, so repeated requests on one wrapper
 * reuse a single EventSource.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::WinRT;
    using global::WinRT.Interop;

    static partial class __IColorStateBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Maps each managed wrapper object to its EventSource for this event. The field is
        /// volatile so that a table published by another thread is seen, and a ConditionalWeakTable
        /// does not keep its keys alive, so an entry goes away with its wrapper.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BackgroundColorOptionEvent_;
        /// <summary>
        /// Same per-wrapper scheme for the two handler-typed events; the three tables are
        /// independent, so asking for one event never builds sources for the others.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> _ColorHistoryChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>> _CurrentColorChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> MakeBackgroundColorOptionEventTable()
        {
            // Stores the new table only while the field is still null; if two threads race, one
            // table wins and the other is dropped unused.
            global::System.Threading.Interlocked.CompareExchange(ref _BackgroundColorOptionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>>(), null);
            // Returns the field rather than the table built here, so every caller gets the one
            // winning instance.
            return _BackgroundColorOptionEvent_;
        }

        /// <summary>
        /// The fast path is a single read of the field; only a null field goes through the creation
        /// step.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BackgroundColorOptionEvent => _BackgroundColorOptionEvent_ ?? MakeBackgroundColorOptionEventTable();

        /// <summary>
        /// Returns the add and remove actions for this event on the given wrapper. The first call
        /// for a _thisObj builds an EventSource over _obj, and later calls return that cached
        /// source even if a different _obj is passed, because the table is keyed by _thisObj alone.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::System.EventHandler<bool>>, global::System.Action<global::System.EventHandler<bool>>> Get_BackgroundColorOptionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 6 is the slot of the native add accessor handed to the event source; this bool
            // handler type uses the EventHandler-specific source type.
            return _BackgroundColorOptionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<bool>(_obj, 6)).EventActions;
        }
        /// <summary>
        /// Same race-tolerant lazy creation as the table above, for the history event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> MakeColorHistoryChangedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ColorHistoryChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>>(), null);
            return _ColorHistoryChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> _ColorHistoryChangedEvent => _ColorHistoryChangedEvent_ ?? MakeColorHistoryChangedEventTable();

        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ColorHistoryChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> Get_ColorHistoryChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 8 is two past the previous event, leaving slot 7 between them; a custom
            // delegate type uses the generic EventSource rather than the EventHandler one.
            return _ColorHistoryChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>(_obj, 8)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>> MakeCurrentColorChangedEventTable()
        {
            // Same single-publish step: a table is stored only if none exists yet.
            global::System.Threading.Interlocked.CompareExchange(ref _CurrentColorChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>>(), null);
            return _CurrentColorChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>> _CurrentColorChangedEvent => _CurrentColorChangedEvent_ ?? MakeCurrentColorChangedEventTable();

        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CurrentColorChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CurrentColorChangedHandler>> Get_CurrentColorChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 10 for the last event; the first plain method follows at 12.
            return _CurrentColorChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>(_obj, 10)).EventActions;
        }
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Dereferencing ThisPtr yields the function table, and slot 12 is called with the
            // object pointer as its only argument; a failing HRESULT is thrown before KeepAlive
            // runs.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr));
            // Keeps _obj reachable until the native call has returned, so its finalizer cannot
            // release the native object while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Gets the color as an IColorData wrapper built over the interface pointer that the native
        /// call writes out.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.IColorData CurrentColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero and is filled only by the native call through its address.
            global::System.IntPtr __retval = default;
            try
            {
                // The native side writes a reference into __retval; if the HRESULT fails an
                // exception is thrown and the finally still runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed wrapper before the finally releases the reference the
                // call handed back.
                return global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same out-pointer pattern as CurrentColor, but slot 14's result is converted to a
        /// ColorCoords value by that type's ABI helper.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorCoords CurrentSolidColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorCoords.FromAbi(__retval);
            }
            finally
            {
                // The pointer is released through the generic inspectable helper once FromAbi has
                // produced the value, and also when the call throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 15 has the same shape as CurrentColor and also returns an IColorData wrapper.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.IColorData CurrentBackgroundColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[15](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 14 through 18 share this out-pointer shape and differ only in index and in whether
        /// the result is decoded as IColorData or ColorCoords.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorCoords CurrentBackgroundColorCoords(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[16](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorCoords.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 17, decoded as ColorCoords and released the same way.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorCoords CurrentSliderCoords(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[17](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorCoords.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 18 is the last of these getters; the setters start at 19.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorCoords CurrentBackgroundColorSliderCoords(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorCoords.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Passes colorData to the native object as a reference for the IColorData interface ID, so
        /// the native side receives that interface specifically.
        /// </summary>
        public static unsafe void SetCurrentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared before the try so the finally can release the marshaled reference even when
            // the native call throws.
            global::WinRT.ObjectReferenceValue __colorData = default;
            try
            {
                // The IID from GuidGenerator selects which interface pointer the marshaler exposes
                // for colorData.
                __colorData = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(colorData, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                // GetAbi yields the raw pointer, which stays usable only until DisposeMarshaler
                // runs in the finally.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__colorData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__colorData);
            }
        }
        /// <summary>
        /// Same marshaling as SetCurrentColor, sent to slot 20.
        /// </summary>
        public static unsafe void SetCurrentBackgroundColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __colorData = default;
            try
            {
                __colorData = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(colorData, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__colorData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__colorData);
            }
        }
        /// <summary>
        /// The double is passed as-is, with no range check before the call.
        /// </summary>
        public static unsafe void SetCurrentColorOpacity(global::WinRT.IObjectReference _obj, double opacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[21](ThisPtr, opacity));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Same by-value double call as SetCurrentColorOpacity, at slot 22.
        /// </summary>
        public static unsafe void SetCurrentBackgroundColorOpacity(global::WinRT.IObjectReference _obj, double opacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[22](ThisPtr, opacity));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// saveToViewState is sent as a byte, 1 for true and 0 for false, matching the one-byte
        /// Windows Runtime boolean; the enum goes by value.
        /// </summary>
        public static unsafe void SetColorAdjustmentMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSpaceType, byte, int>**)ThisPtr)[23](ThisPtr, mode, (byte)(saveToViewState ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Marshals the ColorCoords value into a temporary native reference that lives only for
        /// this call.
        /// </summary>
        public static unsafe void AdjustCurrentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorCoords coords)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __coords = default;
            try
            {
                // If building the marshaler throws, no native call is made, and the finally still
                // runs.
                __coords = global::ABI.gemini_uwp_bridge.ColorCoords.CreateMarshaler2(coords);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[24](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__coords)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__coords);
            }
        }
        /// <summary>
        /// Slot 25 with the same enum and 0/1 byte arguments as SetColorAdjustmentMode.
        /// </summary>
        public static unsafe void SetBackgroundColorAdjustmentMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSpaceType, byte, int>**)ThisPtr)[25](ThisPtr, mode, (byte)(saveToViewState ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Same temporary-reference pattern as AdjustCurrentColor, at slot 26.
        /// </summary>
        public static unsafe void AdjustCurrentBackgroundColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorCoords coords)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __coords = default;
            try
            {
                __coords = global::ABI.gemini_uwp_bridge.ColorCoords.CreateMarshaler2(coords);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[26](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__coords)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__coords);
            }
        }
        /// <summary>
        /// index is sent unchecked as a 32-bit int, and isBackgroundColor travels as a 0/1 byte.
        /// </summary>
        public static unsafe void SelectHistoryColorAtIndex(global::WinRT.IObjectReference _obj, int index, bool isBackgroundColor)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte, int>**)ThisPtr)[27](ThisPtr, index, (byte)(isBackgroundColor ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Identifies the color by object instead of by position; the argument is marshaled as in
        /// SetCurrentColor.
        /// </summary>
        public static unsafe void SelectHistoryColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __colorData = default;
            try
            {
                __colorData = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(colorData, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[28](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__colorData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__colorData);
            }
        }
        /// <summary>
        /// Argument-free call at slot 29; only the HRESULT comes back.
        /// </summary>
        public static unsafe void AddCurrentColorToHistory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[29](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Same argument-free shape at slot 30.
        /// </summary>
        public static unsafe void AddCurrentBackgroundColorToHistory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[30](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a 32-bit count through an out pointer; no native reference is returned, so there
        /// is nothing to release.
        /// </summary>
        public static unsafe int GetColorHistorySize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[31](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// index goes to native code unchecked; an out-of-range value shows up only as whatever
        /// HRESULT the native call returns, thrown here.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.IColorData ColorAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The index is passed before the out pointer, matching this slot's signature.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Sends colorData in and reads an int back through an out pointer.
        /// </summary>
        public static unsafe int GetSelectedHistoryIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __colorData = default;
            int __retval = default;
            try
            {
                __colorData = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(colorData, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[33](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__colorData), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Returning from inside the try still lets the finally release the marshaled
                // argument after the value has been copied out.
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__colorData);
            }
        }
        /// <summary>
        /// Any nonzero byte reads as true, so a native value other than 1 is still treated as true.
        /// </summary>
        public static unsafe bool GetCurrentColorIsMultiColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[34](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// isEnabled is encoded as a 0/1 byte, like the other boolean arguments.
        /// </summary>
        public static unsafe void SetColorPanelEyedropperEnabled(global::WinRT.IObjectReference _obj, bool isEnabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[35](ThisPtr, (byte)(isEnabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Sends a string and a progress object to slot 36.
        /// </summary>
        public static unsafe void GenerateColorPaletteFromImage(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // The string is pinned rather than copied: Pinnable wraps it so that a string
            // reference can be built over its own characters.
            global::WinRT.MarshalString.Pinnable __path = new(path);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                // The progress object is marshaled before pinning; if this throws, the finally
                // still runs.
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // GetAbi for the pinned string is valid only while this fixed block holds the
                // characters, so the native call has to stay inside it.
                fixed (void* ___path = __path)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[36](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Only the progress marshaler needs releasing; the pinned string reference ends
                // with the fixed block.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Reads a byte through an out pointer, with nonzero meaning true.
        /// </summary>
        public static unsafe bool GetColorPanelEyedropperEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[37](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Argument-free call at slot 38.
        /// </summary>
        public static unsafe void SwapColors(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[38](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The ColorSource enum is passed by value with no conversion.
        /// </summary>
        public static unsafe void SetColorSelected(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSource colorSelected)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSource, int>**)ThisPtr)[39](ThisPtr, colorSelected));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Same by-value enum call at slot 40.
        /// </summary>
        public static unsafe void SetEyedropperSource(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSource eyedropperSource)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSource, int>**)ThisPtr)[40](ThisPtr, eyedropperSource));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Unlike GenerateColorPaletteFromImage, this sends only the progress object, so no string
        /// pinning is needed.
        /// </summary>
        public static unsafe void RequestColorPalette(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[41](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
    }
}
