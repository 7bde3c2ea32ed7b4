/*
 * Forwards calls from managed code to a native text keyboard input object reached through a WinRT
 * IObjectReference. Each method reads the object's pointer and calls a fixed slot of its function
 * table with the marshaled arguments. A failing HRESULT is turned into an exception, and the
 * reference is kept alive until the call returns. The four event accessors share one pattern: a
 * lazily created static ConditionalWeakTable maps each managed wrapper object to a single
 * EventSource for that event, so repeated lookups for the same wrapper reuse one subscription
 * state. No call order is enforced here; callers pass the same IObjectReference to every method.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    using global::System.Runtime.InteropServices;

    using global::System.Runtime.CompilerServices;

    using global::WinRT;

    internal static partial class __ITextKeyboardInputBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Read and published without locks, so it is volatile. It stays null until the first
        /// clear-selection lookup creates it through MakeHandleClearSelectionEventTable, and is
        /// never replaced after that.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>> _HandleClearSelectionEvent_;
        
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>> MakeHandleClearSelectionEventTable()
        {
            // CompareExchange stores the new table only while the field is still null. If two
            // threads race, the first store wins and the other table is dropped, so every caller
            // gets back the same instance from the next line.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _HandleClearSelectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>>(), null);
            return _HandleClearSelectionEvent_;
        }
        
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>> _HandleClearSelectionEvent 
        {
            get
            {
                // The fast path is a single volatile read. The creation call runs only while the
                // field is null, so after the first lookup no table is allocated again.
                return _HandleClearSelectionEvent_ ?? (MakeHandleClearSelectionEventTable());
            }
        }
        
        public static (global::System.Action<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>, global::System.Action<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>) Get_HandleClearSelectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the factory only the first time a given _thisObj is seen. Later calls
            // with the same key return the stored EventSource even if a different _obj is passed,
            // because the lambda is not run again. The table holds its key weakly, so the entry
            // can go once _thisObj is collected. The number tells EventSource which function-table
            // slot to use. The four events use 25, 27, 29 and 31, two apart and after the method
            // slots 6 to 24.
            return _HandleClearSelectionEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>(_obj, 25)).EventActions;
        }
        
        /// <summary>
        /// Same lazy, race-tolerant table as the clear-selection one, keyed by wrapper object, for
        /// double-tap handlers.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>> _HandleDoubleTapEvent_;
        
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>> MakeHandleDoubleTapEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _HandleDoubleTapEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>>(), null);
            return _HandleDoubleTapEvent_;
        }
        
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>> _HandleDoubleTapEvent 
        {
            get
            {
                return _HandleDoubleTapEvent_ ?? (MakeHandleDoubleTapEventTable());
            }
        }
        
        public static (global::System.Action<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>, global::System.Action<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>) Get_HandleDoubleTapEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // One EventSource per _thisObj, built on first lookup with slot 27. The returned pair
            // of actions is how callers attach and detach handlers.
            return _HandleDoubleTapEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>(_obj, 27)).EventActions;
        }
        
        /// <summary>
        /// Table for selection-changed handlers, created on first use in the same way as the two
        /// above.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>> _TextSelectionChangedEvent_;
        
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>> MakeTextSelectionChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _TextSelectionChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>>(), null);
            return _TextSelectionChangedEvent_;
        }
        
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>> _TextSelectionChangedEvent 
        {
            get
            {
                return _TextSelectionChangedEvent_ ?? (MakeTextSelectionChangedEventTable());
            }
        }
        
        public static (global::System.Action<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>) Get_TextSelectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 29. Like the other accessors, a second call for the same _thisObj returns
            // actions bound to the first EventSource.
            return _TextSelectionChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>(_obj, 29)).EventActions;
        }

        /// <summary>
        /// Table for raw-text-changed handlers, the last of the four event tables.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RawTextChangedEventHandler>> _RawTextChangedEvent_;

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RawTextChangedEventHandler>> MakeRawTextChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _RawTextChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RawTextChangedEventHandler>>(), null);
            return _RawTextChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RawTextChangedEventHandler>> _RawTextChangedEvent
        {
            get
            {
                return _RawTextChangedEvent_ ?? (MakeRawTextChangedEventTable());
            }
        }

        public static (global::System.Action<global::gemini_uwp_bridge.RawTextChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.RawTextChangedEventHandler>) Get_RawTextChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 31, the highest slot used in this class.
            return _RawTextChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.RawTextChangedEventHandler>(_obj, 31)).EventActions;
        }
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Dereferencing ThisPtr yields the object's function table. Slot 6 is called with the
            // object itself as the first argument and returns an HRESULT, which
            // ThrowExceptionForHR turns into an exception when it signals failure.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Keeps _obj reachable until after the native call, so it cannot be finalized and
            // release ThisPtr while the call is still running.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SelectAllText(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Same no-argument pattern with slot 7. Slots 13, 14, 17 to 19 and 21 to 24 below
            // follow it as well.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void TextUpdated(global::WinRT.IObjectReference _obj, string text)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wraps the managed string so the fixed block can pin it. GetAbi then gives a
            // string handle that is valid only inside that block.
            global::WinRT.MarshalString.Pinnable __text = new(text);
            fixed (void* ___text = __text)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __text)));
                // KeepAlive sits inside the fixed block so both the pinned string and _obj outlive
                // the native call.
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void ReplaceSelectionWithString(global::WinRT.IObjectReference _obj, string text, int start, int end)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __text = new(text);
            fixed (void* ___text = __text)
            {
                // start and end go through unchanged as two ints after the string handle. No range
                // or ordering check is made on this side.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __text), start, end));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void SetMarkedTextRange(global::WinRT.IObjectReference _obj, int start, int end)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 10 takes the pair of ints directly. No marshaling is needed because they cross
            // as plain values.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int>**)ThisPtr)[10](ThisPtr, start, end));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetSelectedRange(global::WinRT.IObjectReference _obj, int start, int end)
        {
            var ThisPtr = _obj.ThisPtr;
            // Same shape as SetMarkedTextRange but slot 11. Any validation of start and end
            // happens on the native side, if at all.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int>**)ThisPtr)[11](ThisPtr, start, end));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void KeyPressed(global::WinRT.IObjectReference _obj, string key, bool isShiftPressed)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __key = new(key);
            fixed (void* ___key = __key)
            {
                // The bool crosses as one byte, 1 for true and 0 for false, after the pinned key
                // string.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __key), (byte)(isShiftPressed ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void DeleteBackwards(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void DeleteForwards(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::System.Numerics.Matrix3x2 GetTransformForCorrectTextZoom(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both start at default so the finally block has something to pass to DisposeMarshaler
            // even if CreateMarshaler2 throws.
            global::WinRT.ObjectReferenceValue __docBridge = default;
            global::System.Numerics.Matrix3x2 __retval = default;
            try
            {
                // The marshaler holds a native reference to docBridge, and GetAbi on the next line
                // passes that reference as the second argument.
                __docBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(docBridge);
                // The native side writes the matrix into __retval through its address. The HRESULT
                // is checked before the value is returned.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__docBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                // Runs on success and on a thrown HRESULT alike, releasing the reference taken for
                // docBridge.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docBridge);
            }
        }
        public static unsafe ulong TextSelectionSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            // The result comes back through an out pointer as an unsigned 64-bit value. If the
            // call fails, the exception is thrown before the default 0 could be returned.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void CutCommand(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CopyCommand(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void PasteCommand(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool CanPasteTextOrTextClip(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The native call writes a single byte through the pointer rather than a managed bool.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true, not only 1.
            return __retval != 0;
        }
        public static unsafe void EndTextEditing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void HandleDoubleTap(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void HandleClearSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 23. The clear-selection event above uses a separate slot, 25, through its
            // EventSource.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ReloadAll(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 24 is the last method slot before the event slots begin.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[24](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
