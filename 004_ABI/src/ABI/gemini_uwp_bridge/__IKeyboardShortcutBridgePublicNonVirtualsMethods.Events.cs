/*
 * Keeps one lazily built weak table per native event, for 28 events, and maps each managed wrapper
 * object to the WinRT EventSource bound to that event, so each wrapper gets one EventSource per
 * event for as long as the wrapper lives. Every event follows the same path. A Get_ method asks
 * its table property for the table. The property falls back to a Make method that installs a table
 * with a lock-free compare-exchange. The table's GetValue then returns the stored EventSource, or
 * builds one from the caller's object reference and a fixed integer. Two events use the
 * KeyErrorEvent and KeyAlertEvent delegate types, the other 26 share KeyActionEvent, and callers
 * only ever receive the EventSource's EventActions pair.
 */
namespace ABI.gemini_uwp_bridge {
    internal static partial class __IKeyboardShortcutBridgePublicNonVirtualsMethods {
        /// <summary>
        /// Backing field for the KeyErrorEvent table; it starts null and is set once by
        /// MakeKeyErrorEventInstanceTable. It is volatile so that each read fetches the current
        /// value and sees a table another thread has just installed. The table holds its keys
        /// weakly, so an entry and its EventSource are dropped once the wrapper object used as key
        /// is collected, and the EventSource does not keep that wrapper alive.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyErrorEvent>> _KeyErrorEventInstance_;
        /// <summary>
        /// Same scheme for KeyAlertEvent. Each event has its own field and table, so one wrapper
        /// can hold an EventSource for every event at once without entries overwriting each other.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyAlertEvent>> _KeyAlertEventInstance_;
        /// <summary>
        /// First of the 26 fields typed for KeyActionEvent. Although they share a delegate type,
        /// they must stay separate tables: a table keyed by the wrapper holds only one value per
        /// key, so merging them would hand every action event the same EventSource.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _TransformModeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _CutEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PasteEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _CopyEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateGestureEndEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateGestureStartEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PanGestureEndEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PanGestureStartEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _LiveBrushEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _FlipCanvasVerticalEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _FlipCanvasHorizontalEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _QuickExportEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PublishAndExportEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ToggleFullScreenEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _SaveDocumentEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _NavigateHomeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ToggleColorPickerEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _DecreaseBrushSizeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _IncreaseBrushSizeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateCCWEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateCWEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ZoomOutEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ZoomInEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ToggleTMEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _DeactivateTMEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ActivateTMEvent_;
        /// <summary>
        /// Creates the KeyErrorEvent table on first need and returns whichever table ended up
        /// stored in the field.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyErrorEvent>> MakeKeyErrorEventInstanceTable()
        {
            // CompareExchange swaps in the new table only if the field is still null, and does so
            // atomically. If two threads race, both allocate a table but only the first swap
            // lands, and the losing table is dropped without ever being used.
            global::System.Threading.Interlocked.CompareExchange(ref _KeyErrorEventInstance_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyErrorEvent>>(), null);
            // Rereads the field rather than returning the local new table, so every racing caller
            // returns the same winning table.
            return _KeyErrorEventInstance_;
        }
        /// <summary>
        /// Fast path: once the field is set, this is a plain volatile read with no interlocked
        /// work. Only the first access, or a race on it, reaches the Make method.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyErrorEvent>> _KeyErrorEventInstance => _KeyErrorEventInstance_ ?? MakeKeyErrorEventInstanceTable();
        /// <summary>
        /// Returns the EventActions pair of the EventSource tied to _thisObj, and builds that
        /// EventSource on the first call for that object. _thisObj alone decides identity: two
        /// calls with the same object get the same EventSource even if they pass different _obj
        /// references, because _obj is read only when no entry exists yet. A null _thisObj makes
        /// ConditionalWeakTable.GetValue throw ArgumentNullException.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyErrorEvent>, global::System.Action<global::gemini_uwp_bridge.KeyErrorEvent>> Get_KeyErrorEventInstance(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the lambda only when _thisObj has no entry. If threads race on the
            // same key, the lambda may run more than once, but only one result is stored and that
            // one is returned to all of them. The lambda ignores key and binds to the captured
            // _obj.
            return _KeyErrorEventInstance.GetValue(_thisObj, (key) => {
                // 13 is the integer this event passes to the EventSource constructor. Across the
                // file these values rise by two from 13 to 67 with no repeats, one per event, so
                // any added or edited event must keep a value of its own.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyErrorEvent>(_obj, 13);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Lazily creates the KeyAlertEvent table with the same compare-and-swap used for
        /// KeyErrorEvent, so at most one table is ever stored in _KeyAlertEventInstance_.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyAlertEvent>> MakeKeyAlertEventInstanceTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _KeyAlertEventInstance_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyAlertEvent>>(), null);
            return _KeyAlertEventInstance_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyAlertEvent>> _KeyAlertEventInstance => _KeyAlertEventInstance_ ?? MakeKeyAlertEventInstanceTable();
        /// <summary>
        /// Gives out the handler actions for KeyAlertEvent. They come from the EventSource cached
        /// for _thisObj, so repeated calls for one wrapper all act on a single EventSource.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyAlertEvent>, global::System.Action<global::gemini_uwp_bridge.KeyAlertEvent>> Get_KeyAlertEventInstance(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _KeyAlertEventInstance.GetValue(_thisObj, (key) => {
                // Uses 15, the value right after KeyErrorEvent's 13.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyAlertEvent>(_obj, 15);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Builds the table for _TransformModeEvent_, the first KeyActionEvent entry. It shares the
        /// KeyActionEvent delegate type with 25 others but is a table of its own.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeTransformModeEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _TransformModeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _TransformModeEvent_;
        }
        /// <summary>
        /// Null check first, then the Make fallback; after the first success this is only a
        /// volatile read.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _TransformModeEvent => _TransformModeEvent_ ?? MakeTransformModeEventTable();
        /// <summary>
        /// For a _thisObj seen before, returns the stored EventActions and leaves _obj unused; for
        /// a new one, binds a fresh EventSource to _obj.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_TransformModeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _TransformModeEvent.GetValue(_thisObj, (key) => {
                // 17 keeps the step of two after KeyAlertEvent's 15.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 17);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Installs the cut table only when _CutEvent_ is still null, and rereads the field so
        /// callers that lose a race still get the stored table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeCutEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _CutEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _CutEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _CutEvent => _CutEvent_ ?? MakeCutEventTable();
        /// <summary>
        /// Cut handlers for one wrapper always go through one EventSource. A second wrapper gets
        /// its own entry, even if it passes the same _obj.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_CutEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _CutEvent.GetValue(_thisObj, (key) => {
                // Binds with 19.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 19);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Lazy, race-tolerant creation of the paste table. A table built by a thread that loses
        /// the race is discarded.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakePasteEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _PasteEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _PasteEvent_;
        }
        /// <summary>
        /// Resolves to _PasteEvent_ once it is set; before that, defers to MakePasteEventTable.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PasteEvent => _PasteEvent_ ?? MakePasteEventTable();
        /// <summary>
        /// The paste EventSource for _thisObj lives as long as _thisObj does, since the weak table
        /// drops the entry when its key is collected.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_PasteEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _PasteEvent.GetValue(_thisObj, (key) => {
                // Binds with 21.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 21);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Same null-guarded compare-exchange, here for _CopyEvent_.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeCopyEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _CopyEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _CopyEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _CopyEvent => _CopyEvent_ ?? MakeCopyEventTable();
        /// <summary>
        /// Copy handlers: the first call for a wrapper fixes which _obj the EventSource uses, and
        /// later calls reuse it.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_CopyEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _CopyEvent.GetValue(_thisObj, (key) => {
                // Binds with 23.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 23);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the table for the rotate-gesture-end event; it is declared before its start
        /// counterpart and its value comes first (25 before 27).
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeRotateGestureEndEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _RotateGestureEndEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _RotateGestureEndEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateGestureEndEvent => _RotateGestureEndEvent_ ?? MakeRotateGestureEndEventTable();
        /// <summary>
        /// Returns the EventActions of the rotate-gesture-end EventSource for _thisObj, creating it
        /// on first use.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_RotateGestureEndEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _RotateGestureEndEvent.GetValue(_thisObj, (key) => {
                // Binds with 25.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 25);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Compare-exchange setup for _RotateGestureStartEvent_; any number of concurrent first
        /// calls still leave exactly one table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeRotateGestureStartEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _RotateGestureStartEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _RotateGestureStartEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateGestureStartEvent => _RotateGestureStartEvent_ ?? MakeRotateGestureStartEventTable();
        /// <summary>
        /// Keyed by _thisObj, so start and end gesture events for the same wrapper get two distinct
        /// EventSource objects from two tables.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_RotateGestureStartEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _RotateGestureStartEvent.GetValue(_thisObj, (key) => {
                // Binds with 27.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 27);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Lazy table for the pan-gesture-end event, which, as with rotation, comes before the
        /// start event and takes the lower value.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakePanGestureEndEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _PanGestureEndEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _PanGestureEndEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PanGestureEndEvent => _PanGestureEndEvent_ ?? MakePanGestureEndEventTable();
        /// <summary>
        /// Hands back the pan-gesture-end actions for _thisObj. A null _thisObj throws from
        /// GetValue before any EventSource is built.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_PanGestureEndEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _PanGestureEndEvent.GetValue(_thisObj, (key) => {
                // Binds with 29.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 29);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Installs the pan-gesture-start table once and returns whichever instance won.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakePanGestureStartEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _PanGestureStartEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _PanGestureStartEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PanGestureStartEvent => _PanGestureStartEvent_ ?? MakePanGestureStartEventTable();
        /// <summary>
        /// Pan-gesture-start actions for _thisObj; the lambda runs only for a wrapper not yet in
        /// the table.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_PanGestureStartEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _PanGestureStartEvent.GetValue(_thisObj, (key) => {
                // Binds with 31.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 31);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the live-brush table on first access.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeLiveBrushEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _LiveBrushEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _LiveBrushEvent_;
        }
        /// <summary>
        /// Reads _LiveBrushEvent_ without locking once it is published.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _LiveBrushEvent => _LiveBrushEvent_ ?? MakeLiveBrushEventTable();
        /// <summary>
        /// Live-brush actions for _thisObj, built from _obj the first time and reused afterwards.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_LiveBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _LiveBrushEvent.GetValue(_thisObj, (key) => {
                // Binds with 33.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 33);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Null-guarded creation of the vertical-flip table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeFlipCanvasVerticalEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _FlipCanvasVerticalEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _FlipCanvasVerticalEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _FlipCanvasVerticalEvent => _FlipCanvasVerticalEvent_ ?? MakeFlipCanvasVerticalEventTable();
        /// <summary>
        /// Vertical-flip actions for _thisObj. The horizontal flip lives in a separate table, so
        /// the two never share an EventSource.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_FlipCanvasVerticalEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _FlipCanvasVerticalEvent.GetValue(_thisObj, (key) => {
                // Binds with 35.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 35);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Null-guarded creation of the horizontal-flip table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeFlipCanvasHorizontalEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _FlipCanvasHorizontalEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _FlipCanvasHorizontalEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _FlipCanvasHorizontalEvent => _FlipCanvasHorizontalEvent_ ?? MakeFlipCanvasHorizontalEventTable();
        /// <summary>
        /// Horizontal-flip actions for _thisObj, cached per wrapper.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_FlipCanvasHorizontalEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _FlipCanvasHorizontalEvent.GetValue(_thisObj, (key) => {
                // Binds with 37, right after the vertical flip's 35.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 37);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Sets up the quick-export table lazily, with a compare-exchange against null.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeQuickExportEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _QuickExportEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _QuickExportEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _QuickExportEvent => _QuickExportEvent_ ?? MakeQuickExportEventTable();
        /// <summary>
        /// Quick-export actions. Passing a different _obj for a wrapper already in the table has no
        /// effect on the stored EventSource.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_QuickExportEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _QuickExportEvent.GetValue(_thisObj, (key) => {
                // Binds with 39.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 39);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Sets up the publish-and-export table lazily, with the same race handling.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakePublishAndExportEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _PublishAndExportEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _PublishAndExportEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _PublishAndExportEvent => _PublishAndExportEvent_ ?? MakePublishAndExportEventTable();
        /// <summary>
        /// Publish-and-export actions for _thisObj; this is a separate entry from quick export even
        /// for the same wrapper.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_PublishAndExportEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _PublishAndExportEvent.GetValue(_thisObj, (key) => {
                // Binds with 41.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 41);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the full-screen toggle table once.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeToggleFullScreenEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ToggleFullScreenEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _ToggleFullScreenEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ToggleFullScreenEvent => _ToggleFullScreenEvent_ ?? MakeToggleFullScreenEventTable();
        /// <summary>
        /// Full-screen toggle actions for _thisObj, created on the first call and reused until the
        /// wrapper is collected.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_ToggleFullScreenEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ToggleFullScreenEvent.GetValue(_thisObj, (key) => {
                // Binds with 43.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 43);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the save-document table once and returns the stored one.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeSaveDocumentEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _SaveDocumentEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _SaveDocumentEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _SaveDocumentEvent => _SaveDocumentEvent_ ?? MakeSaveDocumentEventTable();
        /// <summary>
        /// Save-document actions for _thisObj, from the EventSource stored for that wrapper.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_SaveDocumentEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _SaveDocumentEvent.GetValue(_thisObj, (key) => {
                // Binds with 45.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 45);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Lazy, atomic creation of the navigate-home table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeNavigateHomeEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _NavigateHomeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _NavigateHomeEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _NavigateHomeEvent => _NavigateHomeEvent_ ?? MakeNavigateHomeEventTable();
        /// <summary>
        /// Navigate-home actions for _thisObj; concurrent first calls for one wrapper still end
        /// with a single stored EventSource.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_NavigateHomeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _NavigateHomeEvent.GetValue(_thisObj, (key) => {
                // Binds with 47.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 47);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Lazy, atomic creation of the color-picker toggle table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeToggleColorPickerEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ToggleColorPickerEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _ToggleColorPickerEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ToggleColorPickerEvent => _ToggleColorPickerEvent_ ?? MakeToggleColorPickerEventTable();
        /// <summary>
        /// Color-picker toggle actions for _thisObj.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_ToggleColorPickerEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ToggleColorPickerEvent.GetValue(_thisObj, (key) => {
                // Binds with 49.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 49);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the decrease-brush-size table. Its value (51) sits just below the increase
        /// event's 53, though its field is declared first.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeDecreaseBrushSizeEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _DecreaseBrushSizeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _DecreaseBrushSizeEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _DecreaseBrushSizeEvent => _DecreaseBrushSizeEvent_ ?? MakeDecreaseBrushSizeEventTable();
        /// <summary>
        /// Decrease-brush-size actions for _thisObj, kept apart from the increase event's table.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_DecreaseBrushSizeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _DecreaseBrushSizeEvent.GetValue(_thisObj, (key) => {
                // Binds with 51.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 51);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the increase-brush-size table on first access.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeIncreaseBrushSizeEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _IncreaseBrushSizeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _IncreaseBrushSizeEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _IncreaseBrushSizeEvent => _IncreaseBrushSizeEvent_ ?? MakeIncreaseBrushSizeEventTable();
        /// <summary>
        /// Increase-brush-size actions for _thisObj.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_IncreaseBrushSizeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _IncreaseBrushSizeEvent.GetValue(_thisObj, (key) => {
                // Binds with 53.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 53);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Lazily installs the counter-clockwise rotation table; as with brush size, the pair is
        /// ordered counter-clockwise first (55), then clockwise (57).
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeRotateCCWEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _RotateCCWEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _RotateCCWEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateCCWEvent => _RotateCCWEvent_ ?? MakeRotateCCWEventTable();
        /// <summary>
        /// Counter-clockwise rotation actions for _thisObj.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_RotateCCWEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _RotateCCWEvent.GetValue(_thisObj, (key) => {
                // Binds with 55.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 55);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Lazily installs the clockwise rotation table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeRotateCWEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _RotateCWEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _RotateCWEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _RotateCWEvent => _RotateCWEvent_ ?? MakeRotateCWEventTable();
        /// <summary>
        /// Clockwise rotation actions for _thisObj, with one EventSource per wrapper.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_RotateCWEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _RotateCWEvent.GetValue(_thisObj, (key) => {
                // Binds with 57.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 57);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the zoom-out table, which comes before zoom-in in both field order and value.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeZoomOutEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ZoomOutEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _ZoomOutEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ZoomOutEvent => _ZoomOutEvent_ ?? MakeZoomOutEventTable();
        /// <summary>
        /// Zoom-out actions for _thisObj.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_ZoomOutEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ZoomOutEvent.GetValue(_thisObj, (key) => {
                // Binds with 59.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 59);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creates the zoom-in table on first need.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeZoomInEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ZoomInEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _ZoomInEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ZoomInEvent => _ZoomInEvent_ ?? MakeZoomInEventTable();
        /// <summary>
        /// Zoom-in actions for _thisObj, reused across calls for the same wrapper.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_ZoomInEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ZoomInEvent.GetValue(_thisObj, (key) => {
                // Binds with 61.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 61);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creation of the ToggleTM table, the first of three TM events whose values run 63, 65, 67
        /// in the order toggle, deactivate, activate.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeToggleTMEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ToggleTMEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _ToggleTMEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ToggleTMEvent => _ToggleTMEvent_ ?? MakeToggleTMEventTable();
        /// <summary>
        /// ToggleTM actions for _thisObj.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_ToggleTMEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ToggleTMEvent.GetValue(_thisObj, (key) => {
                // Binds with 63.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 63);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creation of the DeactivateTM table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeDeactivateTMEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _DeactivateTMEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _DeactivateTMEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _DeactivateTMEvent => _DeactivateTMEvent_ ?? MakeDeactivateTMEventTable();
        /// <summary>
        /// DeactivateTM actions for _thisObj; a separate EventSource from the toggle and activate
        /// events.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_DeactivateTMEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _DeactivateTMEvent.GetValue(_thisObj, (key) => {
                // Binds with 65.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 65);
                return __eventInstance;
            }).EventActions;
        }
        /// <summary>
        /// Creation of the ActivateTM table, the last of the 28.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> MakeActivateTMEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ActivateTMEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>>(), null);
            return _ActivateTMEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>> _ActivateTMEvent => _ActivateTMEvent_ ?? MakeActivateTMEventTable();
        /// <summary>
        /// ActivateTM actions for _thisObj, built from _obj only on the wrapper's first call.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>> Get_ActivateTMEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ActivateTMEvent.GetValue(_thisObj, (key) => {
                // Binds with 67, the highest value in the file; a new event would need a value not
                // already used here.
                var __eventInstance = new global::WinRT.EventSource<global::gemini_uwp_bridge.KeyActionEvent>(_obj, 67);
                return __eventInstance;
            }).EventActions;
        }
    }
}
