/*
 * Forwards calls from managed code to the methods of a native WinRT document object and hands out
 * add/remove pairs for its events. Every method takes the object's IObjectReference, reads its raw
 * interface pointer, calls one fixed slot of that pointer's function table through an unmanaged
 * stdcall pointer, and turns a failing HRESULT into an exception. Arguments and results are
 * converted between managed values and their ABI forms around each call, and the object is kept
 * reachable until the call returns. Event access goes through a lazily created
 * ConditionalWeakTable per event type, keyed by the managed wrapper, which builds one EventSource
 * per wrapper. These tables are the only state kept between calls.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Field is never used
#pragma warning disable 0649 // Field is never assigned

namespace ABI.gemini_uwp_bridge {
    internal static partial class __IDocumentBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Each of these static fields holds one table for one event type, created on first use by
        /// its Make method and read through its matching property. volatile makes a table stored by
        /// one thread visible to readers on other threads without a lock. The tables hold their
        /// keys weakly, so an entry disappears once the managed wrapper it belongs to is collected.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>> _UndoRedoStateChangeEvent_;
        /// <summary>
        /// Its event uses add slot 174 and remove slot 175, outside the run from 6 to 75 that holds
        /// most events. Slots 172 to 177 fall between SetHapticPenId at 171 and ImportDocument at
        /// 178.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>> _DrawingChangeEvent_;
        /// <summary>
        /// Its event uses add slot 172 and remove slot 173, the first pair after SetHapticPenId at
        /// 171, even though its accessor sits among the low-numbered events further down.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>> _CanvasDrawerEncounteredError_;
        /// <summary>
        /// Its event has the lowest add slot, 6, because slots 0 to 5 of every WinRT interface hold
        /// the three IUnknown and three IInspectable methods.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>> _PanGestureKBSCStartedEvent_;
        /// <summary>
        /// Add slot 8, remove slot 9: the pair right after the one that starts at 6.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CursorChangeHandler>> _CursorChangeEvent_;
        /// <summary>
        /// Add slot 10. The field order here does not follow the slot order, and nothing depends on
        /// it, because each table is built on its own.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>> _CloudIdCreated_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingLoadedEvent>> _DrawingLoadedEventHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasNotificationsEvent>> _CanvasNotificationsHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideToastsEvent>> _HideToastsHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowToastsEvent>> _ShowToastsHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DismissOpenPopupsEvent>> _DismissOpenPopupsHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>> _DrawOnImageLayerEvent_;
        /// <summary>
        /// Add slot 24. The field names in this run end in Handler_ while the delegate types end in
        /// Event, so search by delegate type when matching a field to its accessor.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>> _TapGestureAutoSelectLayerStateEndedHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>> _TapGestureFillStateEndedHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsRotationStartedEvent>> _IsRotationStartedHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>> _DisplayRotationHUDPopupHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>> _HideRotationHUDPopupHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>> _UpdateRotationStartedHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>> _CreateRotationHUDPopupHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>> _IsPointWithinLollipopHandleRadiusHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NumberOfHandlesEvent>> _NumberOfHandlesHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandleIndexEvent>> _HitHandleIndexHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NextAnchorPointEvent>> _NextAnchorPointHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandlePointEvent>> _HitHandlePointHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnchorHandlePointEvent>> _AnchorHandlePointHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>> _NudgeUnitVectorForPointHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>> _IsPointInsideBoundingBoxHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleEvent>> _IsPointWithinHandleHandler_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>> _IsPointWithinHandleRadiusHandler_;
        /// <summary>
        /// The field name keeps its own spelling, "Postion", and the accessor
        /// Get_EyedropperPostionChanged matches it. Renaming one without the other breaks the
        /// accessor.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ChangeEyeDropperPosition>> _EyedropperPostionChanged_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowHideEyeDropper>> _ShowHideEyedropperEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>> _DocumentFormatChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>> _BackgroundSaveConflictEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SavingInBackgroundHandler>> _SavingInBackgroundEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>> _LowStorageForSavingEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>> _SelectionDrawingStateChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>> _ShapeStateVisibilityChangedEvent_;
        /// <summary>
        /// Its event has the highest slot in the lower run, 74, so its remove handler sits at 75
        /// and the first plain method, CreateCanvasGestureManager, starts at 76.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>> _FigureDrawingAreaChangedEvent_;

        /// <summary>
        /// Creates the table at most once across threads. CompareExchange stores the new table only
        /// if the field is still null, so a thread that loses the race drops its own table, and the
        /// read below returns the table that won.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>> MakePanGestureKBSCStartedEventTable()
        {
            // The discard means the previous value is not needed. Rereading the volatile field on
            // the next line gives the same table whether this thread's exchange succeeded or not.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _PanGestureKBSCStartedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>>(), null);
            return _PanGestureKBSCStartedEvent_;
        }
        /// <summary>
        /// Fast path: once any caller has created the table, the field is non-null and no
        /// Interlocked operation runs again.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>> _PanGestureKBSCStartedEvent => _PanGestureKBSCStartedEvent_ ?? MakePanGestureKBSCStartedEventTable ();
        /// <summary>
        /// Returns an (add, remove) pair of actions that subscribe and unsubscribe delegates on the
        /// native event. _thisObj is the managed wrapper used as the table key, and _obj is only
        /// captured to build the EventSource. Two wrappers around the same native object therefore
        /// get separate EventSources.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>, global::System.Action<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>> Get_PanGestureKBSCStartedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the factory only when this wrapper has no entry yet. If threads race,
            // a single stored value is kept and every caller sees it. The 6 is the add-handler
            // slot, and EventSource uses the next slot, 7, for removal, which is why event slots
            // step by two.
            return _PanGestureKBSCStartedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>(_obj, 6)).EventActions;
        }

        /// <summary>
        /// Same once-only creation as the other Make methods. Every caller ends up sharing
        /// whichever CursorChangeHandler table first reached the field.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CursorChangeHandler>> MakeCursorChangeEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _CursorChangeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CursorChangeHandler>>(), null);
            return _CursorChangeEvent_;
        }
        /// <summary>
        /// Null only until the first subscription request for this event type reaches
        /// MakeCursorChangeEventTable.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CursorChangeHandler>> _CursorChangeEvent => _CursorChangeEvent_ ?? MakeCursorChangeEventTable ();
        /// <summary>
        /// Each call for the same wrapper returns actions from the same EventSource, so handlers
        /// added through one call can be removed through a later one.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CursorChangeHandler>, global::System.Action<global::gemini_uwp_bridge.CursorChangeHandler>> Get_CursorChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 8 is the add handler and 9 the remove handler, so this pair directly follows
            // the one at 6 and 7.
            return _CursorChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CursorChangeHandler>(_obj, 8)).EventActions;
        }

        /// <summary>
        /// The losing side of a concurrent creation only wastes an empty table. No event source is
        /// ever created in a table that gets discarded, because GetValue always runs on the table
        /// returned from the field.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>> MakeCloudIdCreatedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _CloudIdCreated_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>>(), null);
            return _CloudIdCreated_;
        }
        /// <summary>
        /// Evaluated on each access, so it always reflects the one table stored in
        /// _CloudIdCreated_.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>> _CloudIdCreated => _CloudIdCreated_ ?? MakeCloudIdCreatedTable ();
        /// <summary>
        /// The factory captures _obj but ignores the key argument. The EventSource is bound to the
        /// native object that was passed on the first request for this wrapper.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CloudIdCreatedEvent>, global::System.Action<global::gemini_uwp_bridge.CloudIdCreatedEvent>> Get_CloudIdCreated(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 10 adds and 11 removes: the third event pair counted up from 6.
            return _CloudIdCreated.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>(_obj, 10)).EventActions;
        }

        /// <summary>
        /// Once-only creation for DrawingLoadedEvent subscriptions. The returned field is read
        /// after the exchange, so it cannot be null here.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingLoadedEvent>> MakeDrawingLoadedEventHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DrawingLoadedEventHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingLoadedEvent>>(), null);
            return _DrawingLoadedEventHandler_;
        }
        /// <summary>
        /// Callers never touch _DrawingLoadedEventHandler_ directly. Going through this property
        /// guarantees the table exists before GetValue is called on it.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingLoadedEvent>> _DrawingLoadedEventHandler => _DrawingLoadedEventHandler_ ?? MakeDrawingLoadedEventHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.DrawingLoadedEvent>, global::System.Action<global::gemini_uwp_bridge.DrawingLoadedEvent>> Get_DrawingLoadedEventHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 12 is add and 13 remove. Moving this event to another slot pair would require
            // changing this literal to match the native table.
            return _DrawingLoadedEventHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingLoadedEvent>(_obj, 12)).EventActions;
        }

        /// <summary>
        /// Publishes the CanvasNotificationsEvent table with a compare-and-swap against null, so it
        /// is never overwritten once set.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasNotificationsEvent>> MakeCanvasNotificationsHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _CanvasNotificationsHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasNotificationsEvent>>(), null);
            return _CanvasNotificationsHandler_;
        }
        /// <summary>
        /// The null-coalescing read avoids the cost of a new table and an Interlocked call on every
        /// subscription after the first.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasNotificationsEvent>> _CanvasNotificationsHandler => _CanvasNotificationsHandler_ ?? MakeCanvasNotificationsHandlerTable ();
        /// <summary>
        /// Because the key is held weakly, the stored EventSource lives only as long as _thisObj
        /// and does not keep that wrapper alive.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CanvasNotificationsEvent>, global::System.Action<global::gemini_uwp_bridge.CanvasNotificationsEvent>> Get_CanvasNotificationsHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slots 14 and 15. Every event in this lower run starts on an even slot: 6 + 2 × 4 =
            // 14 for the fifth pair.
            return _CanvasNotificationsHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasNotificationsEvent>(_obj, 14)).EventActions;
        }

        /// <summary>
        /// Same thread-safe lazy creation, here for HideToastsEvent. A table created by a losing
        /// thread is never stored anywhere.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideToastsEvent>> MakeHideToastsHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _HideToastsHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideToastsEvent>>(), null);
            return _HideToastsHandler_;
        }
        /// <summary>
        /// Non-null after the first successful Make call for this event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideToastsEvent>> _HideToastsHandler => _HideToastsHandler_ ?? MakeHideToastsHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.HideToastsEvent>, global::System.Action<global::gemini_uwp_bridge.HideToastsEvent>> Get_HideToastsHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Add slot 16, remove slot 17, directly before the show-toasts pair at 18.
            return _HideToastsHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HideToastsEvent>(_obj, 16)).EventActions;
        }

        /// <summary>
        /// Once-only creation for ShowToastsEvent subscriptions, shared by all wrappers of every
        /// native document object.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowToastsEvent>> MakeShowToastsHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ShowToastsHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowToastsEvent>>(), null);
            return _ShowToastsHandler_;
        }
        /// <summary>
        /// One table serves every document object; entries inside it are separated by the managed
        /// wrapper key.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowToastsEvent>> _ShowToastsHandler => _ShowToastsHandler_ ?? MakeShowToastsHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ShowToastsEvent>, global::System.Action<global::gemini_uwp_bridge.ShowToastsEvent>> Get_ShowToastsHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 18 adds and 19 removes. The next event in slot order is DismissOpenPopups at
            // 20, even though this file lists CanvasDrawerEncounteredError next.
            return _ShowToastsHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShowToastsEvent>(_obj, 18)).EventActions;
        }

        /// <summary>
        /// Creation mirrors the other events; only the slot used by this event's EventSource
        /// differs.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>> MakeCanvasDrawerEncounteredErrorTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _CanvasDrawerEncounteredError_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>>(), null);
            return _CanvasDrawerEncounteredError_;
        }
        /// <summary>
        /// Read-through accessor: the field first, then the Make method when the field is still
        /// null.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>> _CanvasDrawerEncounteredError => _CanvasDrawerEncounteredError_ ?? MakeCanvasDrawerEncounteredErrorTable ();
        /// <summary>
        /// Although it appears among the low-numbered events, this event's handlers live in the
        /// upper slot range used after the regular methods.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>, global::System.Action<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>> Get_CanvasDrawerEncounteredError(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 172 adds and 173 removes. The regular methods run from 76 to 171, so this pair
            // follows SetHapticPenId directly.
            return _CanvasDrawerEncounteredError.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>(_obj, 172)).EventActions;
        }

        /// <summary>
        /// Lazy creation of the DismissOpenPopupsEvent table. CompareExchange makes two
        /// simultaneous first callers agree on one table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DismissOpenPopupsEvent>> MakeDismissOpenPopupsHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DismissOpenPopupsHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DismissOpenPopupsEvent>>(), null);
            return _DismissOpenPopupsHandler_;
        }
        /// <summary>
        /// Re-enters the Make method only while the field is null. After that, every access returns
        /// the stored table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DismissOpenPopupsEvent>> _DismissOpenPopupsHandler => _DismissOpenPopupsHandler_ ?? MakeDismissOpenPopupsHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.DismissOpenPopupsEvent>, global::System.Action<global::gemini_uwp_bridge.DismissOpenPopupsEvent>> Get_DismissOpenPopupsHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slots 20 and 21, picking up the even-stepped run where ShowToasts at 18 left off.
            return _DismissOpenPopupsHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DismissOpenPopupsEvent>(_obj, 20)).EventActions;
        }

        /// <summary>
        /// Same creation path for DrawOnImageLayerEventHandler subscriptions.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>> MakeDrawOnImageLayerEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DrawOnImageLayerEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>>(), null);
            return _DrawOnImageLayerEvent_;
        }
        /// <summary>
        /// The returned table is the same object for every caller for the life of the process.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>> _DrawOnImageLayerEvent => _DrawOnImageLayerEvent_ ?? MakeDrawOnImageLayerEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>, global::System.Action<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>> Get_DrawOnImageLayerEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 22 adds and 23 removes.
            return _DrawOnImageLayerEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>(_obj, 22)).EventActions;
        }

        /// <summary>
        /// Creates the table for TapGestureAutoSelectLayerStateEndedEvent. Only the first
        /// successful exchange is kept.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>> MakeTapGestureAutoSelectLayerStateEndedHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _TapGestureAutoSelectLayerStateEndedHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>>(), null);
            return _TapGestureAutoSelectLayerStateEndedHandler_;
        }
        /// <summary>
        /// Fast read of the published table, falling back to creation only on the first request.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>> _TapGestureAutoSelectLayerStateEndedHandler => _TapGestureAutoSelectLayerStateEndedHandler_ ?? MakeTapGestureAutoSelectLayerStateEndedHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>, global::System.Action<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>> Get_TapGestureAutoSelectLayerStateEndedHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 24 adds and 25 removes: the tenth pair, because 6 + 2 × 9 = 24.
            return _TapGestureAutoSelectLayerStateEndedHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>(_obj, 24)).EventActions;
        }

        /// <summary>
        /// Once-only creation for TapGestureFillStateEndedEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>> MakeTapGestureFillStateEndedHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _TapGestureFillStateEndedHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>>(), null);
            return _TapGestureFillStateEndedHandler_;
        }
        /// <summary>
        /// Goes through the volatile field, so a table published on another thread is seen here.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>> _TapGestureFillStateEndedHandler => _TapGestureFillStateEndedHandler_ ?? MakeTapGestureFillStateEndedHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>, global::System.Action<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>> Get_TapGestureFillStateEndedHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 26 adds and 27 removes.
            return _TapGestureFillStateEndedHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>(_obj, 26)).EventActions;
        }

        /// <summary>
        /// Lazy, race-tolerant creation for IsRotationStartedEvent subscriptions.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsRotationStartedEvent>> MakeIsRotationStartedHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _IsRotationStartedHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsRotationStartedEvent>>(), null);
            return _IsRotationStartedHandler_;
        }
        /// <summary>
        /// Null only before the first call to Get_IsRotationStartedHandler.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsRotationStartedEvent>> _IsRotationStartedHandler => _IsRotationStartedHandler_ ?? MakeIsRotationStartedHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.IsRotationStartedEvent>, global::System.Action<global::gemini_uwp_bridge.IsRotationStartedEvent>> Get_IsRotationStartedHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 28 adds and 29 removes. This begins four consecutive rotation-related event
            // pairs, at 28, 30, 32 and 34.
            return _IsRotationStartedHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IsRotationStartedEvent>(_obj, 28)).EventActions;
        }

        /// <summary>
        /// Same once-only creation, for DisplayRotationHUDPopupEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>> MakeDisplayRotationHUDPopupHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DisplayRotationHUDPopupHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>>(), null);
            return _DisplayRotationHUDPopupHandler_;
        }
        /// <summary>
        /// Returns the single shared table for this event type.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>> _DisplayRotationHUDPopupHandler => _DisplayRotationHUDPopupHandler_ ?? MakeDisplayRotationHUDPopupHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>, global::System.Action<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>> Get_DisplayRotationHUDPopupHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 30 adds and 31 removes.
            return _DisplayRotationHUDPopupHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>(_obj, 30)).EventActions;
        }

        /// <summary>
        /// Once-only creation for HideRotationHUDPopupEvent. A thread that loses the exchange drops
        /// its table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>> MakeHideRotationHUDPopupHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _HideRotationHUDPopupHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>>(), null);
            return _HideRotationHUDPopupHandler_;
        }
        /// <summary>
        /// No lock is taken; the volatile field plus CompareExchange are enough to publish the
        /// table once.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>> _HideRotationHUDPopupHandler => _HideRotationHUDPopupHandler_ ?? MakeHideRotationHUDPopupHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>, global::System.Action<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>> Get_HideRotationHUDPopupHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 32 adds and 33 removes.
            return _HideRotationHUDPopupHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>(_obj, 32)).EventActions;
        }

        /// <summary>
        /// Same creation path, for UpdateRotationStartedEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>> MakeUpdateRotationStartedHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _UpdateRotationStartedHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>>(), null);
            return _UpdateRotationStartedHandler_;
        }
        /// <summary>
        /// After the first request, every later subscription reuses this table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>> _UpdateRotationStartedHandler => _UpdateRotationStartedHandler_ ?? MakeUpdateRotationStartedHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.UpdateRotationStartedEvent>, global::System.Action<global::gemini_uwp_bridge.UpdateRotationStartedEvent>> Get_UpdateRotationStartedHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 34 adds and 35 removes.
            return _UpdateRotationStartedHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>(_obj, 34)).EventActions;
        }

        /// <summary>
        /// Once-only creation for CreateRotationHUDPopupEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>> MakeCreateRotationHUDPopupHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _CreateRotationHUDPopupHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>>(), null);
            return _CreateRotationHUDPopupHandler_;
        }
        /// <summary>
        /// Read-through accessor that guarantees a non-null table for GetValue.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>> _CreateRotationHUDPopupHandler => _CreateRotationHUDPopupHandler_ ?? MakeCreateRotationHUDPopupHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>, global::System.Action<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>> Get_CreateRotationHUDPopupHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 36 adds and 37 removes, placed after the other rotation pairs rather than
            // beside its display and hide pairs at 30 and 32.
            return _CreateRotationHUDPopupHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>(_obj, 36)).EventActions;
        }

        /// <summary>
        /// Lazy creation for IsPointWithinLollipopHandleRadiusEvent. This begins the run of
        /// hit-testing and handle events from slot 38 to 57.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>> MakeIsPointWithinLollipopHandleRadiusHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _IsPointWithinLollipopHandleRadiusHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>>(), null);
            return _IsPointWithinLollipopHandleRadiusHandler_;
        }
        /// <summary>
        /// Single shared table for this event type.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>> _IsPointWithinLollipopHandleRadiusHandler => _IsPointWithinLollipopHandleRadiusHandler_ ?? MakeIsPointWithinLollipopHandleRadiusHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>> Get_IsPointWithinLollipopHandleRadiusHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 38 adds and 39 removes.
            return _IsPointWithinLollipopHandleRadiusHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>(_obj, 38)).EventActions;
        }

        /// <summary>
        /// Once-only creation for NumberOfHandlesEvent subscriptions.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NumberOfHandlesEvent>> MakeNumberOfHandlesHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _NumberOfHandlesHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NumberOfHandlesEvent>>(), null);
            return _NumberOfHandlesHandler_;
        }
        /// <summary>
        /// Null only until the first subscription request.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NumberOfHandlesEvent>> _NumberOfHandlesHandler => _NumberOfHandlesHandler_ ?? MakeNumberOfHandlesHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.NumberOfHandlesEvent>, global::System.Action<global::gemini_uwp_bridge.NumberOfHandlesEvent>> Get_NumberOfHandlesHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 40 adds and 41 removes.
            return _NumberOfHandlesHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.NumberOfHandlesEvent>(_obj, 40)).EventActions;
        }

        /// <summary>
        /// Same creation path, for HitHandleIndexEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandleIndexEvent>> MakeHitHandleIndexHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _HitHandleIndexHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandleIndexEvent>>(), null);
            return _HitHandleIndexHandler_;
        }
        /// <summary>
        /// Returns the published table, creating it only on the first request.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandleIndexEvent>> _HitHandleIndexHandler => _HitHandleIndexHandler_ ?? MakeHitHandleIndexHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.HitHandleIndexEvent>, global::System.Action<global::gemini_uwp_bridge.HitHandleIndexEvent>> Get_HitHandleIndexHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 42 adds and 43 removes.
            return _HitHandleIndexHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandleIndexEvent>(_obj, 42)).EventActions;
        }

        /// <summary>
        /// Once-only creation for NextAnchorPointEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NextAnchorPointEvent>> MakeNextAnchorPointHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _NextAnchorPointHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NextAnchorPointEvent>>(), null);
            return _NextAnchorPointHandler_;
        }
        /// <summary>
        /// Shared by every wrapper; each wrapper gets its own entry inside the table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NextAnchorPointEvent>> _NextAnchorPointHandler => _NextAnchorPointHandler_ ?? MakeNextAnchorPointHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.NextAnchorPointEvent>, global::System.Action<global::gemini_uwp_bridge.NextAnchorPointEvent>> Get_NextAnchorPointHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 44 adds and 45 removes.
            return _NextAnchorPointHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.NextAnchorPointEvent>(_obj, 44)).EventActions;
        }

        /// <summary>
        /// Lazy creation for HitHandlePointEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandlePointEvent>> MakeHitHandlePointHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _HitHandlePointHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandlePointEvent>>(), null);
            return _HitHandlePointHandler_;
        }
        /// <summary>
        /// Fast-path read of the table once it exists.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandlePointEvent>> _HitHandlePointHandler => _HitHandlePointHandler_ ?? MakeHitHandlePointHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.HitHandlePointEvent>, global::System.Action<global::gemini_uwp_bridge.HitHandlePointEvent>> Get_HitHandlePointHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 46 adds and 47 removes.
            return _HitHandlePointHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HitHandlePointEvent>(_obj, 46)).EventActions;
        }

        /// <summary>
        /// Once-only creation for AnchorHandlePointEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnchorHandlePointEvent>> MakeAnchorHandlePointHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _AnchorHandlePointHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnchorHandlePointEvent>>(), null);
            return _AnchorHandlePointHandler_;
        }
        /// <summary>
        /// Returns the stored table, so GetValue below always has a target.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnchorHandlePointEvent>> _AnchorHandlePointHandler => _AnchorHandlePointHandler_ ?? MakeAnchorHandlePointHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.AnchorHandlePointEvent>, global::System.Action<global::gemini_uwp_bridge.AnchorHandlePointEvent>> Get_AnchorHandlePointHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 48 adds and 49 removes.
            return _AnchorHandlePointHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AnchorHandlePointEvent>(_obj, 48)).EventActions;
        }

        /// <summary>
        /// Same once-only creation, for NudgeUnitVectorForPointEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>> MakeNudgeUnitVectorForPointHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _NudgeUnitVectorForPointHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>>(), null);
            return _NudgeUnitVectorForPointHandler_;
        }
        /// <summary>
        /// Null only before the first subscription request for this event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>> _NudgeUnitVectorForPointHandler => _NudgeUnitVectorForPointHandler_ ?? MakeNudgeUnitVectorForPointHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>, global::System.Action<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>> Get_NudgeUnitVectorForPointHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 50 adds and 51 removes.
            return _NudgeUnitVectorForPointHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>(_obj, 50)).EventActions;
        }

        /// <summary>
        /// Lazy creation for IsPointInsideBoundingBoxEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>> MakeIsPointInsideBoundingBoxHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _IsPointInsideBoundingBoxHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>>(), null);
            return _IsPointInsideBoundingBoxHandler_;
        }
        /// <summary>
        /// Reads the volatile field first; creation happens only on a miss.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>> _IsPointInsideBoundingBoxHandler => _IsPointInsideBoundingBoxHandler_ ?? MakeIsPointInsideBoundingBoxHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>> Get_IsPointInsideBoundingBoxHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 52 adds and 53 removes.
            return _IsPointInsideBoundingBoxHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>(_obj, 52)).EventActions;
        }

        /// <summary>
        /// Once-only creation for IsPointWithinHandleEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleEvent>> MakeIsPointWithinHandleHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _IsPointWithinHandleHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleEvent>>(), null);
            return _IsPointWithinHandleHandler_;
        }
        /// <summary>
        /// Shared table for this event type across all document wrappers.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleEvent>> _IsPointWithinHandleHandler => _IsPointWithinHandleHandler_ ?? MakeIsPointWithinHandleHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleEvent>> Get_IsPointWithinHandleHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 54 adds and 55 removes.
            return _IsPointWithinHandleHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleEvent>(_obj, 54)).EventActions;
        }

        /// <summary>
        /// Same creation path, for IsPointWithinHandleRadiusEvent.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>> MakeIsPointWithinHandleRadiusHandlerTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _IsPointWithinHandleRadiusHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>>(), null);
            return _IsPointWithinHandleRadiusHandler_;
        }
        /// <summary>
        /// After the first request, this read never calls the Make method again.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>> _IsPointWithinHandleRadiusHandler => _IsPointWithinHandleRadiusHandler_ ?? MakeIsPointWithinHandleRadiusHandlerTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>> Get_IsPointWithinHandleRadiusHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 56 adds and 57 removes, closing the run of handle events that began at 38.
            return _IsPointWithinHandleRadiusHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>(_obj, 56)).EventActions;
        }

        /// <summary>
        /// Once-only creation for the ChangeEyeDropperPosition table, stored in the field spelled
        /// _EyedropperPostionChanged_.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ChangeEyeDropperPosition>> MakeEyedropperPostionChangedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _EyedropperPostionChanged_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ChangeEyeDropperPosition>>(), null);
            return _EyedropperPostionChanged_;
        }
        /// <summary>
        /// The accessor keeps the field's spelling, so code that subscribes must use the name as
        /// written.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ChangeEyeDropperPosition>> _EyedropperPostionChanged => _EyedropperPostionChanged_ ?? MakeEyedropperPostionChangedTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ChangeEyeDropperPosition>, global::System.Action<global::gemini_uwp_bridge.ChangeEyeDropperPosition>> Get_EyedropperPostionChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 58 adds and 59 removes.
            return _EyedropperPostionChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ChangeEyeDropperPosition>(_obj, 58)).EventActions;
        }

        /// <summary>
        /// Lazy creation for ShowHideEyeDropper subscriptions.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowHideEyeDropper>> MakeShowHideEyedropperEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ShowHideEyedropperEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowHideEyeDropper>>(), null);
            return _ShowHideEyedropperEvent_;
        }
        /// <summary>
        /// Returns the one stored table for this event type.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowHideEyeDropper>> _ShowHideEyedropperEvent => _ShowHideEyedropperEvent_ ?? MakeShowHideEyedropperEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ShowHideEyeDropper>, global::System.Action<global::gemini_uwp_bridge.ShowHideEyeDropper>> Get_ShowHideEyedropperEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 60 adds and 61 removes, right after the eyedropper position pair.
            return _ShowHideEyedropperEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShowHideEyeDropper>(_obj, 60)).EventActions;
        }

        /// <summary>
        /// Once-only creation for DocumentFormatChangedHandler.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>> MakeDocumentFormatChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DocumentFormatChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>>(), null);
            return _DocumentFormatChangedEvent_;
        }
        /// <summary>
        /// Null only until the first request for this event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>> _DocumentFormatChangedEvent => _DocumentFormatChangedEvent_ ?? MakeDocumentFormatChangedEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.DocumentFormatChangedHandler>, global::System.Action<global::gemini_uwp_bridge.DocumentFormatChangedHandler>> Get_DocumentFormatChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 62 adds and 63 removes.
            return _DocumentFormatChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>(_obj, 62)).EventActions;
        }

        /// <summary>
        /// Same creation path, for BackgroundSaveConflictHandler. This begins three save-related
        /// pairs at 64, 66 and 68.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>> MakeBackgroundSaveConflictEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _BackgroundSaveConflictEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>>(), null);
            return _BackgroundSaveConflictEvent_;
        }
        /// <summary>
        /// Fast read of the shared table once it exists.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>> _BackgroundSaveConflictEvent => _BackgroundSaveConflictEvent_ ?? MakeBackgroundSaveConflictEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>, global::System.Action<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>> Get_BackgroundSaveConflictEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 64 adds and 65 removes.
            return _BackgroundSaveConflictEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>(_obj, 64)).EventActions;
        }

        /// <summary>
        /// Once-only creation for SavingInBackgroundHandler.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SavingInBackgroundHandler>> MakeSavingInBackgroundEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _SavingInBackgroundEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SavingInBackgroundHandler>>(), null);
            return _SavingInBackgroundEvent_;
        }
        /// <summary>
        /// Shared across wrappers; a collected wrapper's entry is dropped with it.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SavingInBackgroundHandler>> _SavingInBackgroundEvent => _SavingInBackgroundEvent_ ?? MakeSavingInBackgroundEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SavingInBackgroundHandler>, global::System.Action<global::gemini_uwp_bridge.SavingInBackgroundHandler>> Get_SavingInBackgroundEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 66 adds and 67 removes.
            return _SavingInBackgroundEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SavingInBackgroundHandler>(_obj, 66)).EventActions;
        }

        /// <summary>
        /// Lazy creation for LowStorageForSavingHandler. The synchronous query LowStorageForSaving
        /// at slot 103 is a separate method, not this event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>> MakeLowStorageForSavingEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _LowStorageForSavingEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>>(), null);
            return _LowStorageForSavingEvent_;
        }
        /// <summary>
        /// Returns the published table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>> _LowStorageForSavingEvent => _LowStorageForSavingEvent_ ?? MakeLowStorageForSavingEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.LowStorageForSavingHandler>, global::System.Action<global::gemini_uwp_bridge.LowStorageForSavingHandler>> Get_LowStorageForSavingEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 68 adds and 69 removes.
            return _LowStorageForSavingEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>(_obj, 68)).EventActions;
        }

        /// <summary>
        /// Once-only creation for SelectionDrawingStateChangedHandler.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>> MakeSelectionDrawingStateChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _SelectionDrawingStateChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>>(), null);
            return _SelectionDrawingStateChangedEvent_;
        }
        /// <summary>
        /// Null only before the first subscription request.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>> _SelectionDrawingStateChangedEvent => _SelectionDrawingStateChangedEvent_ ?? MakeSelectionDrawingStateChangedEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>, global::System.Action<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>> Get_SelectionDrawingStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 70 adds and 71 removes.
            return _SelectionDrawingStateChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>(_obj, 70)).EventActions;
        }

        /// <summary>
        /// Same creation path, for ShapeStateVisibilityChangedHandler.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>> MakeShapeStateVisibilityChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ShapeStateVisibilityChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>>(), null);
            return _ShapeStateVisibilityChangedEvent_;
        }
        /// <summary>
        /// Read-through to the single shared table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>> _ShapeStateVisibilityChangedEvent => _ShapeStateVisibilityChangedEvent_ ?? MakeShapeStateVisibilityChangedEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>> Get_ShapeStateVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 72 adds and 73 removes.
            return _ShapeStateVisibilityChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>(_obj, 72)).EventActions;
        }

        /// <summary>
        /// Once-only creation for FigureDrawingAreaChangeHandler.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>> MakeFigureDrawingAreaChangedEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _FigureDrawingAreaChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>>(), null);
            return _FigureDrawingAreaChangedEvent_;
        }
        /// <summary>
        /// Returns the stored table, creating it on the first request only.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>> _FigureDrawingAreaChangedEvent => _FigureDrawingAreaChangedEvent_ ?? MakeFigureDrawingAreaChangedEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>, global::System.Action<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>> Get_FigureDrawingAreaChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 74 adds and 75 removes. It is the last event pair before the regular methods at
            // 76, so adding an event here would shift every method slot.
            return _FigureDrawingAreaChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>(_obj, 74)).EventActions;
        }

        /// <summary>
        /// Lazy creation for DrawingChangeHandler, one of the three events in the upper slot range.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>> MakeDrawingChangeEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DrawingChangeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>>(), null);
            return _DrawingChangeEvent_;
        }
        /// <summary>
        /// Fast read once the table has been published.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>> _DrawingChangeEvent => _DrawingChangeEvent_ ?? MakeDrawingChangeEventTable ();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.DrawingChangeHandler>, global::System.Action<global::gemini_uwp_bridge.DrawingChangeHandler>> Get_DrawingChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 174 adds and 175 removes, after CanvasDrawerEncounteredError at 172 and 173.
            return _DrawingChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>(_obj, 174)).EventActions;
        }

        /// <summary>
        /// Once-only creation for UndoRedoStateChangeHandler.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>> MakeUndoRedoStateChangeEventTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _UndoRedoStateChangeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>>(), null);
            return _UndoRedoStateChangeEvent_;
        }
        /// <summary>
        /// Null only until the first request for this event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>> _UndoRedoStateChangeEvent => _UndoRedoStateChangeEvent_ ?? MakeUndoRedoStateChangeEventTable ();
        /// <summary>
        /// The pair returned here lets callers track changes that the CanUndo and CanRedo queries
        /// at slots 126 and 127 can then read.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>, global::System.Action<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>> Get_UndoRedoStateChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 176 adds and 177 removes, the last event pair, just before ImportDocument at
            // 178.
            return _UndoRedoStateChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>(_obj, 176)).EventActions;
        }
        /// <summary>
        /// Calls slot 76, the first slot after the event pairs, passing only the interface pointer.
        /// The int the native side returns is an HRESULT, and ThrowExceptionForHR raises an
        /// exception for failure codes.
        /// </summary>
        public static unsafe void CreateCanvasGestureManager(global::WinRT.IObjectReference _obj)
        {
            // Reads the raw pointer once. The call dereferences it to reach the function table and
            // picks slot 76 from it.
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[76](ThisPtr));
            // Keeps the managed reference reachable until the native call has returned. Without
            // it, _obj could be finalized and release the native object while ThisPtr is still in
            // use.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Queries slot 77. The native side writes a single byte instead of a managed bool, because
        /// the ABI has no bool of fixed size.
        /// </summary>
        public static unsafe bool HasOwnership(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at 0, so nothing but the callee's write can make the result true.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[77](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: 1 and 255 both give true, and only 0 gives false.
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 78 with the progress object and two strings, in that order. The call returns
        /// as soon as the native method does; nothing here waits on the progress object.
        /// </summary>
        public static unsafe void ExportJPEGAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string jpegExportPath, string FileQuality)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at default so the finally block can run even if creating the marshaler throws
            // before anything is assigned.
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            // Pinnable wraps the managed string so that, once pinned by fixed, a string handle can
            // refer to its characters in place for the length of the call.
            global::WinRT.MarshalString.Pinnable __jpegExportPath = new(jpegExportPath);
            global::WinRT.MarshalString.Pinnable __FileQuality = new(FileQuality);
            try
            {
                // Made inside try, so the finally releases the reference the marshaler holds even
                // if a later step throws.
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___jpegExportPath = __jpegExportPath)
                {
                    // The nested fixed blocks keep both strings pinned for the whole call. A
                    // handle from GetAbi is valid only while its string stays pinned.
                    fixed (void* ___FileQuality = __FileQuality)
                    {
                        // The argument order must match the native signature exactly: this
                        // pointer, progress object, export path, quality string. Swapping the two
                        // string handles would still compile.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[78](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), global::WinRT.MarshalString.GetAbi(ref __jpegExportPath), global::WinRT.MarshalString.GetAbi(ref __FileQuality)));
                        global::System.GC.KeepAlive(_obj);
                    }
                }
            }
            finally
            {
                // Releases the reference taken for asyncProgress whether the call succeeded or
                // threw. The strings have no release here because their pins end with the fixed
                // blocks.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 79 with no arguments besides the interface pointer. A failing HRESULT
        /// surfaces as an exception.
        /// </summary>
        public static unsafe void RequestHighPrioritySync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Because the function pointer type lists only IntPtr and int, passing any extra
            // argument would not compile.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[79](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 80 with a progress object and one path. Same shape as the JPEG export at 78,
        /// minus the quality string.
        /// </summary>
        public static unsafe void ExportPNGAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string pngExportPath)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            // Created before try because a Pinnable needs no release; only the object marshaler
            // below needs the finally.
            global::WinRT.MarshalString.Pinnable __pngExportPath = new(pngExportPath);
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Pins the path for the call, and GetAbi below turns the pinned string into a
                // handle.
                fixed (void* ___pngExportPath = __pngExportPath)
                {
                    // Arguments in order: this pointer, progress ABI pointer, path handle. An
                    // exception from ThrowExceptionForHR still runs the finally below.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[80](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), global::WinRT.MarshalString.GetAbi(ref __pngExportPath)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Drops the native reference held for the progress object once the call is done.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 81 with a progress object and one path, marshaled exactly like the PNG export
        /// at 80.
        /// </summary>
        public static unsafe void ExportPDFAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string pdfExportPath)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::WinRT.MarshalString.Pinnable __pdfExportPath = new(pdfExportPath);
            try
            {
                // If this throws, __asyncProgress stays default and the finally sees that value.
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___pdfExportPath = __pdfExportPath)
                {
                    // Arguments in order: this pointer, progress ABI pointer, path handle.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[81](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), global::WinRT.MarshalString.GetAbi(ref __pdfExportPath)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Releases the progress reference after the call, on success or failure.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 82 with two objects and a path. Both objects are marshaled before the string
        /// handle is taken, and both are released in finally.
        /// </summary>
        public static unsafe void ExportPSDAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, string psdExportPath)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            global::WinRT.MarshalString.Pinnable __psdExportPath = new(psdExportPath);
            try
            {
                // Marshaled first. If the next line throws, this reference is still released by
                // the finally.
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Marshaled second, so a failure here leaves only the first marshaler to release.
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___psdExportPath = __psdExportPath)
                {
                    // Arguments in order: this pointer, progress object, analytics object, path
                    // handle. This order differs from SaveAsync at 92, which takes the analytics
                    // object before the progress object.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[82](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), global::WinRT.MarshalString.GetAbi(ref __psdExportPath)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Releases both references in the order they were created. Each disposal runs even
                // if the native call threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 83 with no extra arguments and no result beyond the HRESULT check.
        /// </summary>
        public static unsafe void BeginRecordingSegment(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // A failure code from slot 83 becomes an exception before KeepAlive runs, and the
            // reference is still kept alive up to the throw.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[83](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Queries slot 84 and converts the returned byte to bool: zero is false, anything else
        /// true.
        /// </summary>
        public static unsafe bool DocumentHasTimelapseVideo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The out pointer points at a local, so the native side writes directly into this
            // stack slot.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[84](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 85 with a progress object of type ExportTimelapseAsyncProgressBridge, which
        /// is not the AsyncProgressBridge used by the other exports.
        /// </summary>
        public static unsafe void renderTimelapse(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                // This type's own CreateMarshaler2 is used, but the ABI pointer is then read
                // through MarshalInspectable like every other object argument.
                __asyncProgress = global::ABI.gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Arguments in order: this pointer, progress ABI pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[85](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the progress reference whether or not the call threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 86 with no arguments. Any failure is reported only through the HRESULT.
        /// </summary>
        public static unsafe void migrateDocumentTimelapseVideo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[86](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 87, which writes a Size struct into __retval. Size is blittable, so no
        /// conversion follows the call.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size GetMaxTimelapseDimensions(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Defaults to width 0 and height 0 until the native side writes it.
            global::Windows.Foundation.Size __retval = default;
            // Passes a pointer to the stack local; the callee fills both fields in place.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[87](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 88 and returns the 64-bit value it writes unchanged. This code does not
        /// interpret the units.
        /// </summary>
        public static unsafe long GetTimelapseVideoLength(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            // A long needs no conversion across the ABI, so the value passes through as written.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[88](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 89; the returned 64-bit count passes through unchanged.
        /// </summary>
        public static unsafe long GetTimelapseVideoSizeInBytes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            // The out pointer targets a local long, which the callee overwrites on success.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[89](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 90, which hands back a string handle. The handle is copied into a managed
        /// string and then freed.
        /// </summary>
        public static unsafe string getTimelapseTempDirectory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero so the finally can dispose it even when the call fails before
            // writing.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[90](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the characters into a new managed string, so the result stays
                // valid after the handle is freed below.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the string handle the callee produced. This runs after FromAbi on success
                // and also when ThrowExceptionForHR throws.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 91 and returns the resulting string, using the same copy-then-free sequence
        /// as the temp directory getter at 90.
        /// </summary>
        public static unsafe string DocumentName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The callee owns nothing after returning; this method takes over the handle and
                // must free it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[91](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs on every path, so the handle from slot 91 is released exactly once.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 92 with two booleans, two objects and an enum. Booleans cross the ABI as
        /// bytes 1 or 0, and the enum passes by value as its underlying type.
        /// </summary>
        public static unsafe void SaveAsync(global::WinRT.IObjectReference _obj, bool closeDoc, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool purgeUndos, global::gemini_uwp_bridge.SaveSource source)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                // Marshaled before the progress object, so if this throws, nothing else needs
                // releasing.
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // If this throws, the finally still releases the analytics marshaler created on
                // the previous line.
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Arguments in order: this pointer, closeDoc byte, analytics object, progress
                // object, purgeUndos byte, source enum. For example, closeDoc true and purgeUndos
                // false send bytes 1 and 0.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, global::System.IntPtr, byte, global::gemini_uwp_bridge.SaveSource, int>**)ThisPtr)[92](ThisPtr, (byte)(closeDoc ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), (byte)(purgeUndos ? 1 : 0), source));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases both marshalers after the call. Each one starts at default, so the
                // finally can run whichever step failed.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 93 with a progress object and a save source. The enum is passed by value with
        /// no conversion.
        /// </summary>
        public static unsafe void QueueBackgroundSaveNow(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.SaveSource source)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                // Created inside try so the finally covers it if the native call fails.
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // Arguments in order: this pointer, progress ABI pointer, source enum.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.SaveSource, int>**)ThisPtr)[93](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), source));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the progress reference on both success and failure.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Calls slot 94 with a progress object only. The call returns when the native method does,
        /// with no waiting here.
        /// </summary>
        public static unsafe void DiscardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                // The marshaler holds a reference to asyncProgress for the length of the call.
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Arguments in order: this pointer, progress ABI pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[94](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases that reference once the call is over.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 95 with no arguments. Failure surfaces as an exception from the HRESULT.
        /// </summary>
        public static unsafe void FinishDrawing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[95](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 96 with no arguments. Any checks on its effect belong to the native side.
        /// </summary>
        public static unsafe void ActivateAppropriateGestures(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[96](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 97 with no arguments. ActivateAppropriateGestures at 96 is the matching call
        /// in the slot before it.
        /// </summary>
        public static unsafe void RemoveAllGestures(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[97](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 98 with a filter object. The object is marshaled to an ABI pointer for the
        /// call and its reference is released afterward.
        /// </summary>
        public static unsafe void SetShouldReceivePressFilter(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter shouldReceivePress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __shouldReceivePress = default;
            try
            {
                // Marshaled inside try so the finally can release it even if the call throws.
                __shouldReceivePress = global::ABI.gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter.CreateMarshaler2(shouldReceivePress);
                // Arguments in order: this pointer, filter ABI pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[98](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__shouldReceivePress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases this method's reference to the filter. Whether the native side keeps
                // its own reference is up to the callee.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__shouldReceivePress);
            }
        }
        /// <summary>
        /// Calls slot 99 with no arguments. Any required order relative to other calls is enforced,
        /// if at all, by the native side, not here.
        /// </summary>
        public static unsafe void Initialize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[99](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 100 with no arguments. The managed wrapper keeps its own reference to the
        /// native object; this call does not release it.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[100](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Queries slot 101; a nonzero byte becomes true.
        /// </summary>
        public static unsafe bool IsPhotoshopDocument(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The byte written by slot 101 is the only thing that decides the result.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[101](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 102. The session state is reported as one byte, converted to bool below.
        /// </summary>
        public static unsafe bool IsDocumentSessionValid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // A failure code throws here, so a false result always means the native side answered
            // false, not that the call failed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[102](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 103. This is the synchronous check; the asynchronous notification comes
        /// through the event at slots 68 and 69.
        /// </summary>
        public static unsafe bool LowStorageForSaving(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The returned byte is converted with != 0, so any nonzero value means true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[103](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 104, which returns an object pointer. FromAbi wraps it in a projected
        /// StorageInfoBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.StorageInfoBridge GetStorageInfoForCurrentDocument(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Zero until the callee writes it, so the finally also handles the case where nothing
            // was returned.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[104](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi gives the wrapper its own reference to the native object, which is what
                // lets the finally release the out reference.
                return global::ABI.gemini_uwp_bridge.StorageInfoBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference the callee handed over through the out pointer, on both
                // success and failure.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 105 and copies the returned string handle into a managed string before
        /// freeing it.
        /// </summary>
        public static unsafe string GetPSDPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[105](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The copy happens before the finally, so the returned string does not depend on
                // the freed handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the string handle from slot 105 exactly once, whichever path exits the
                // try.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 106. This is the first of a run of object getters from 106 to 123 that share
        /// one shape: an out pointer, FromAbi, then DisposeAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AnnotationViewContainerBridge AnnotationViewContainerBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The out pointer receives one reference to the native object.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[106](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the pointer in a projected object that holds its own reference.
                return global::ABI.gemini_uwp_bridge.AnnotationViewContainerBridge.FromAbi(__retval);
            }
            finally
            {
                // Drops the reference received through the out pointer, leaving the wrapper's
                // reference as the one that remains.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 107 and wraps the returned pointer as a LayersBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayersBridge LayersBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // A failing HRESULT throws before FromAbi runs, and the finally still disposes
                // whatever pointer value is present.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[107](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayersBridge.FromAbi(__retval);
            }
            finally
            {
                // Balances the reference the callee handed out for this getter.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 108 and wraps the result as a ShapesBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapesBridge ShapesBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[108](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Each call makes a new FromAbi call; this method keeps no cache between calls.
                return global::ABI.gemini_uwp_bridge.ShapesBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference whether or not wrapping succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 109 and wraps the result as a TextBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TextBridge TextBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Arguments in order: this pointer, address of the local that receives the result.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[109](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(__retval);
            }
            finally
            {
                // Frees the out reference after the wrapper has taken its own.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 110 and wraps the result as a FontBrowserBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FontBrowserBridge FontBrowserBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The native method writes one interface pointer into __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[110](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.FontBrowserBridge.FromAbi(__retval);
            }
            finally
            {
                // Runs after FromAbi on success, and on the throw path when the HRESULT reports
                // failure.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 111 and wraps the result as a ColorStateBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorStateBridge ColorStateBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[111](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The projected ABI helper for ColorStateBridge performs the wrapping, so the
                // exact managed type comes from that helper.
                return global::ABI.gemini_uwp_bridge.ColorStateBridge.FromAbi(__retval);
            }
            finally
            {
                // Balances the out reference from slot 111.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 112 and wraps the result as a DrawingViewBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.DrawingViewBridge DrawingViewBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Reads slot 112 from the function table at ThisPtr and passes the out pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[112](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.DrawingViewBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference received for this call.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 113 and wraps the result as a ToolsBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ToolsBridge ToolsBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // ThrowExceptionForHR runs before KeepAlive, and the reference stays alive up to
                // that point either way.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[113](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ToolsBridge.FromAbi(__retval);
            }
            finally
            {
                // Frees the out reference after wrapping, or after a failed call.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 114 and wraps the result as a LiquifyCommandsBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LiquifyCommandsBridge LiquifyCommandsBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[114](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi adds the wrapper's own reference before the out reference is released
                // below.
                return global::ABI.gemini_uwp_bridge.LiquifyCommandsBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference from slot 114.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 115 and wraps the result as an EditStateBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.EditStateBridge EditStateBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The local address passed here is where the callee stores the interface pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[115](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.EditStateBridge.FromAbi(__retval);
            }
            finally
            {
                // Balances the out reference from slot 115.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 116 and wraps the result as a DocumentViewStateBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.DocumentViewStateBridge DocumentViewStateBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[116](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The wrapper returned here keeps the native object alive on its own after this
                // method returns.
                return global::ABI.gemini_uwp_bridge.DocumentViewStateBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference handed out by slot 116.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 117 and wraps the result as a StencilViewContainerBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.StencilViewContainerBridge StencilViewContainerBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[117](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Same wrap step as the other getters in this run; only the projected type
                // differs.
                return global::ABI.gemini_uwp_bridge.StencilViewContainerBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 117.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 118 and wraps the result as a KeyboardShortcutBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.KeyboardShortcutBridge KeyboardShortcutBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 118 comes from the same function table as every other method in this class.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[118](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.KeyboardShortcutBridge.FromAbi(__retval);
            }
            finally
            {
                // Frees the reference received through the out pointer.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 119 and wraps the result as an AssetsBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AssetsBridge AssetsBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[119](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned managed object is new for each call, even when the native pointer
                // is the same.
                return global::ABI.gemini_uwp_bridge.AssetsBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 119.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 120 and wraps the result as a MotionBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.MotionBridge MotionBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The native side writes one interface pointer; a failure code throws instead.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[120](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.MotionBridge.FromAbi(__retval);
            }
            finally
            {
                // Balances the out reference from slot 120.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 121 and wraps the result as a GridViewBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.GridViewBridge GridViewBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Arguments in order: this pointer, address of the local for the result.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[121](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.GridViewBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 121 on every exit path.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 122 and wraps the result as a TextKeyboardInputBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TextKeyboardInputBridge TextKeyboardInputBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[122](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wrapping takes a reference of its own, so releasing the out reference next does
                // not free the object.
                return global::ABI.gemini_uwp_bridge.TextKeyboardInputBridge.FromAbi(__retval);
            }
            finally
            {
                // Frees the reference handed out by slot 122.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 123, the last getter in this run, and wraps the result as an
        /// EyedropperMediatorBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.EyedropperMediatorBridge EyedropperMediatorBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[123](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The projected wrapper is what callers keep; the raw pointer is not used after
                // this line.
                return global::ABI.gemini_uwp_bridge.EyedropperMediatorBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 123.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 124 with an enum that passes by value as its underlying type. CanUndo at slot
        /// 126 reports whether there is anything to undo.
        /// </summary>
        public static unsafe void Undo(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, invocation method enum.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.UndoRedoInvocationMethod, int>**)ThisPtr)[124](ThisPtr, invocationMethod));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 125 with the same enum argument as Undo at 124. CanRedo at slot 127 is the
        /// matching query.
        /// </summary>
        public static unsafe void Redo(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, invocation method enum.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.UndoRedoInvocationMethod, int>**)ThisPtr)[125](ThisPtr, invocationMethod));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Queries slot 126; a nonzero byte means true.
        /// </summary>
        public static unsafe bool CanUndo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The byte is written by the callee; 0 gives false, and any other value gives true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[126](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 127; a nonzero byte means true.
        /// </summary>
        public static unsafe bool CanRedo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Writes into a local byte that starts at 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[127](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 128 and returns its byte as a bool.
        /// </summary>
        public static unsafe bool ShouldHideSelectionBar(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // A failure code throws here, so a returned false always comes from a successful call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[128](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 129 and converts the byte with != 0.
        /// </summary>
        public static unsafe bool DrawingHasSelectionArea(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Arguments in order: this pointer, address of the result byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[129](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 130; for example, a byte of 1 gives true and 0 gives false.
        /// </summary>
        public static unsafe bool ShouldShowSelectionTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The out byte is the only channel for the answer; the int return carries just success
            // or failure.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[130](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 131 and returns its byte as a bool.
        /// </summary>
        public static unsafe bool IsSelectionOutlineTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The local byte is passed by address and overwritten on success.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[131](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 132 with a PressureSensitivity enum passed by value as its underlying type.
        /// </summary>
        public static unsafe void SetPressureCurve(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.PressureSensitivity pressureSensitivity)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, pressure sensitivity enum.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.PressureSensitivity, int>**)ThisPtr)[132](ThisPtr, pressureSensitivity));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 133 with no arguments, directly after SetPressureCurve at 132.
        /// </summary>
        public static unsafe void SetGlobalPressureCurveToDefault(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[133](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Queries slot 134 and returns its byte as a bool.
        /// </summary>
        public static unsafe bool ShouldShowLassoBar(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // A nonzero byte from slot 134 gives true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[134](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 135 with no arguments. Its counterpart is
        /// UnRegisterDocumentSessionForAutoSave at slot 136.
        /// </summary>
        public static unsafe void RegisterDocumentSessionForAutoSave(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[135](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 136 with no arguments, the counterpart of slot 135. Any check against a
        /// missing earlier registration happens on the native side.
        /// </summary>
        public static unsafe void UnRegisterDocumentSessionForAutoSave(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[136](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 137. The method name keeps the spelling "Strorage" while its counterpart at
        /// slot 138 is spelled "Storage", so callers must use each name as written.
        /// </summary>
        public static unsafe void RegisterCurrentDocumentSessionForStrorageMonitoring(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[137](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 138 with no arguments, the counterpart of the registration call at 137.
        /// </summary>
        public static unsafe void UnRegisterCurrentDocumentSessionForStorageMonitoring(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[138](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 139 with no arguments. UnpauseStorageMonitoringForCurrentDocumentSession at
        /// slot 140 is the matching call.
        /// </summary>
        public static unsafe void PauseStorageMonitoringForCurrentDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[139](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 140 with no arguments, the counterpart of the pause call at 139.
        /// </summary>
        public static unsafe void UnpauseStorageMonitoringForCurrentDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[140](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Queries slot 141. SetDrawingModified at slot 153 is the setter on the same interface.
        /// </summary>
        public static unsafe bool IsModified(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Any nonzero byte from slot 141 means true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[141](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 142 with a progress object; the call returns when the native method does.
        /// </summary>
        public static unsafe void ArchiveAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncArchiveProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncArchiveProgress = default;
            try
            {
                // Created inside try so the finally can release it if the call fails.
                __asyncArchiveProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncArchiveProgress);
                // Arguments in order: this pointer, progress ABI pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[142](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncArchiveProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the progress reference on every exit path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncArchiveProgress);
            }
        }
        /// <summary>
        /// Calls slot 143 with a progress object, marshaled the same way as the archive call at
        /// 142.
        /// </summary>
        public static unsafe void PermanentlyDeleteAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncPermDeleteProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncPermDeleteProgress = default;
            try
            {
                // If this throws, the finally still runs with the default value.
                __asyncPermDeleteProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncPermDeleteProgress);
                // Arguments in order: this pointer, progress ABI pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[143](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncPermDeleteProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the progress reference once the call is over.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncPermDeleteProgress);
            }
        }
        /// <summary>
        /// Calls slot 144 with no arguments and no progress object, unlike QueueBackgroundSaveNow
        /// at 93.
        /// </summary>
        public static unsafe void AutoSaveNow(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[144](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 145 and wraps the returned pointer as a DocumentFormat object, not as a plain
        /// struct.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.DocumentFormat GetDocumentFormat(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The callee writes one interface pointer, which is then wrapped and released.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[145](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi takes its own reference before the out reference is released below.
                return global::ABI.gemini_uwp_bridge.DocumentFormat.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference from slot 145 on both success and failure.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 146 with a DocumentFormat object marshaled to an ABI pointer.
        /// GetDocumentFormat at 145 is the getter for the same kind of object.
        /// </summary>
        public static unsafe void ResizeDocumentFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat newFormat)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __newFormat = default;
            try
            {
                // Marshaled inside try so the finally covers a failed call.
                __newFormat = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(newFormat);
                // Arguments in order: this pointer, format ABI pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[146](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__newFormat)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases this method's reference to newFormat after the call.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__newFormat);
            }
        }
        /// <summary>
        /// Calls slot 147, which writes a Size directly into the local. No conversion follows
        /// because Size is blittable.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size DocumentSizePixels(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            // Both fields of the local start at 0 and are overwritten on success.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[147](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 148 and returns its 64-bit value unchanged. This code does not interpret the
        /// value's units or epoch.
        /// </summary>
        public static unsafe long ModificationDate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            // The long is written in place by the callee.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[148](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Queries slot 149 and returns its byte as a bool.
        /// </summary>
        public static unsafe bool isPreExistingDoc(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Nonzero means true, so a byte of 1 gives true and 0 gives false.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[149](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 150 and copies the returned string handle into a managed string before
        /// freeing it.
        /// </summary>
        public static unsafe string getAssetLocaId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[150](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed copy is made before the handle is freed in finally.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the string handle from slot 150 on every exit path.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 151 with a progress object and a new name. The object is marshaled inside
        /// try, and the string is pinned for the call.
        /// </summary>
        public static unsafe void RenameAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string newName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            // Wraps newName so it can be pinned and passed as a handle without copying.
            global::WinRT.MarshalString.Pinnable __newName = new(newName);
            try
            {
                // Created inside try so the finally can release it if pinning or the call fails.
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___newName = __newName)
                {
                    // Arguments in order: this pointer, progress ABI pointer, name handle.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[151](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), global::WinRT.MarshalString.GetAbi(ref __newName)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Releases the progress reference; the pinned name needs no release.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 152 with two Size structs passed by value. The native signature takes them as
        /// values, not pointers.
        /// </summary>
        public static unsafe void UpdateCanvasTransformForNewDocSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size newDocSize, global::Windows.Foundation.Size zoomSize)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, new document size, zoom size. Swapping the two
            // Size values would still compile, so keep this order.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, global::Windows.Foundation.Size, int>**)ThisPtr)[152](ThisPtr, newDocSize, zoomSize));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 153, converting the bool to a byte: true sends 1 and false sends 0.
        /// </summary>
        public static unsafe void SetDrawingModified(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The ternary fixes the byte to exactly 0 or 1 rather than reinterpreting the bool's
            // memory.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[153](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 154 with isEditMode sent as byte 1 or 0.
        /// </summary>
        public static unsafe void GridEditModeChanged(global::WinRT.IObjectReference _obj, bool isEditMode)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, edit mode byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[154](ThisPtr, (byte)(isEditMode ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 155 with a StencilType enum passed by value as its underlying type.
        /// </summary>
        public static unsafe void EnableStencilInteraction(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.StencilType stencilType)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, stencil type enum.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.StencilType, int>**)ThisPtr)[155](ThisPtr, stencilType));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 156 with stencilEditMode sent as byte 1 or 0.
        /// </summary>
        public static unsafe void StencilDrawingModeChanged(global::WinRT.IObjectReference _obj, bool stencilEditMode)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, edit mode byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[156](ThisPtr, (byte)(stencilEditMode ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 157 with a float passed by value. This code places no range check on value.
        /// </summary>
        public static unsafe void PerformZoomFromKeyAction(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, float value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>**)ThisPtr)[157](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 158 and copies the returned string handle into a managed string before
        /// freeing it.
        /// </summary>
        public static unsafe string AssetRepoPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[158](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Copied before the finally frees the handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the string handle from slot 158 on every exit path.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 159 and returns the 32-bit int it writes unchanged. This code gives no
        /// meaning to any particular value.
        /// </summary>
        public static unsafe int GetIndexOfCurrentAsset(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The int is written in place through the pointer to the local.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[159](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Queries slot 160 and returns its byte as a bool.
        /// </summary>
        public static unsafe bool IsSpaceAsset(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Any nonzero byte from slot 160 means true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[160](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Queries slot 161 and returns its byte as a bool.
        /// </summary>
        public static unsafe bool IsSharedWithYouAsset(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Any nonzero byte from slot 161 means true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[161](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 162 with no arguments.
        /// </summary>
        public static unsafe void JoinAsset(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[162](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Queries slot 163. SetIsSharedDocument at 164 takes no argument, so there is no way from
        /// here to set the flag back to false.
        /// </summary>
        public static unsafe bool IsSharedDocument(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Any nonzero byte from slot 163 means true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[163](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 164 with no arguments. Unlike SetIsClosing at 167, it sends no bool, so it
        /// cannot clear the state it sets.
        /// </summary>
        public static unsafe void SetIsSharedDocument(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[164](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 165 with no arguments. The related event is the one at add slot 6, read
        /// through Get_PanGestureKBSCStartedEvent.
        /// </summary>
        public static unsafe void SetPanGestureKBSC(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[165](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 166 with two bools, each sent as byte 1 or 0. For example, invisible true and
        /// released false send 1 then 0.
        /// </summary>
        public static unsafe void updateCursor(global::WinRT.IObjectReference _obj, bool isCursorInvisible, bool isPointerReleased)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, cursor-invisible byte, pointer-released byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, byte, int>**)ThisPtr)[166](ThisPtr, (byte)(isCursorInvisible ? 1 : 0), (byte)(isPointerReleased ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 167 with isClosing sent as byte 1 or 0.
        /// </summary>
        public static unsafe void SetIsClosing(global::WinRT.IObjectReference _obj, bool isClosing)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, closing byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[167](ThisPtr, (byte)(isClosing ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 168, which returns a collection interface. MarshalInterface wraps it as an
        /// IList of Point.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The callee writes one collection interface pointer into the local.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[168](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned IList wraps the native collection; its contents are not copied into
                // a managed list here.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference after the wrapper has taken its own, or after a
                // failed call.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 169, which writes a Vector2 directly into the local. No conversion is needed
        /// because Vector2 is blittable.
        /// </summary>
        public static unsafe global::System.Numerics.Vector2 QuickActionsBarPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Vector2 __retval = default;
            // Both components start at 0 and are overwritten when the call succeeds.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2*, int>**)ThisPtr)[169](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 170 with a HapticFeedback enum and a float, both passed by value. This code
        /// places no range check on force.
        /// </summary>
        public static unsafe void ProvideHapticFeedback(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.HapticFeedback feedback, float force)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, feedback enum, force.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.HapticFeedback, float, int>**)ThisPtr)[170](ThisPtr, feedback, force));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 171, the last method before the three event pairs at 172 to 177.
        /// </summary>
        public static unsafe void SetHapticPenId(global::WinRT.IObjectReference _obj, uint pointerId)
        {
            var ThisPtr = _obj.ThisPtr;
            // Arguments in order: this pointer, unsigned pointer id passed by value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, int>**)ThisPtr)[171](ThisPtr, pointerId));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 178, the first method after the upper event pairs. It takes only a pinned
        /// path string.
        /// </summary>
        public static unsafe void ImportDocument(global::WinRT.IObjectReference _obj, string path)
        {
            var ThisPtr = _obj.ThisPtr;
            // No try/finally is needed here because no object reference is marshaled; the pin ends
            // with the fixed block.
            global::WinRT.MarshalString.Pinnable __path = new(path);
            fixed (void* ___path = __path)
            {
                // Arguments in order: this pointer, path handle. The handle is valid only inside
                // this fixed block.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[178](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Calls slot 179 and copies the returned string handle into a managed string before
        /// freeing it.
        /// </summary>
        public static unsafe string documentId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[179](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed copy is made before the finally runs.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the string handle from slot 179 on every exit path.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 180 and wraps the returned pointer as a TransformToolEventBridge. The run of
        /// getters from 180 to 183 has the same shape as the one from 106 to 123.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TransformToolEventBridge TransformToolEventBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[180](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi takes its own reference, so the release below leaves the wrapper valid.
                return global::ABI.gemini_uwp_bridge.TransformToolEventBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 180.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 181 and wraps the result as a GeminiPaintArtboard.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.GeminiPaintArtboard GeminiPaintArtboard(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[181](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Each call wraps the pointer anew; nothing is cached.
                return global::ABI.gemini_uwp_bridge.GeminiPaintArtboard.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 181.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 182 and wraps the result as a ColorPalettePopupBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorPalettePopupBridge ColorPalettePopupBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[182](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wrapping happens before the out reference is released below.
                return global::ABI.gemini_uwp_bridge.ColorPalettePopupBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 182.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 183, the highest slot used in this class, and wraps the result as an
        /// ActionLogEnabledBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ActionLogEnabledBridge ActionLogEnabledBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[183](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned wrapper holds its own reference to the native object.
                return global::ABI.gemini_uwp_bridge.ActionLogEnabledBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference from slot 183, on success or failure.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
