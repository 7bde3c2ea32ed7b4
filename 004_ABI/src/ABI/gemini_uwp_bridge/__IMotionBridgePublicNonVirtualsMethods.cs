namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;

    /// <summary>
    /// Holds one lazily created ConditionalWeakTable per event kind. Each table maps a bridged
    /// object to its EventSource, so every subscription for that object and event kind goes through
    /// the same source.
    /// </summary>
    internal static partial class __IMotionBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Marked volatile so a thread that reads a non-null table without locking also sees the
        /// table's completed construction. The fields are only ever written through
        /// Interlocked.CompareExchange in the Make methods below.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>> _UndoRedoEvent_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>> _ShowMixedStateForMotionBrushPropertyEvent_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>> _PlusButtonEnabledChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>> _MotionTimelineListChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>> _MotionFrameChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>> _RequestThumbnailUpdate_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>> _MotionPlayStateChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>> _MotionPathGestureChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>> _MotionPathEnabledChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>> _MotionEnabledChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>> _IncludePathsAsFramesChanged_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>> _EditStateChangedEvent_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>> _DocumentTimelineEnabledChanged_;

        /// <summary>
        /// Creates the table on first use without a lock. Several threads may each build a table at
        /// the same time, but CompareExchange stores only the first one while the field is still
        /// null. The losing tables are dropped.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>> MakeUndoRedoEventTable()
        {
            // The result of the exchange is discarded on purpose. Whichever thread won, the field
            // now holds the single shared table, so the next line reads the field instead of using
            // the local instance.
            _ = Interlocked.CompareExchange(ref _UndoRedoEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>>(), null);
            // Reads the field again so that every caller, winners and losers alike, gets the same
            // table. Returning the freshly built instance here would give a losing thread a
            // private table, and handlers added through it could not be removed through the shared
            // one.
            return _UndoRedoEvent_;
        }

        /// <summary>
        /// Takes the fast path once the table exists. The null-coalescing read goes to
        /// MakeUndoRedoEventTable only while the field is still null, so after the first call this
        /// property costs one volatile read.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>> _UndoRedoEvent => _UndoRedoEvent_ ?? MakeUndoRedoEventTable();
        /// <summary>
        /// Returns the pair of add and remove actions for this event on _thisObj. The same source
        /// is returned on every call for the same object, so a handler added through one call can
        /// be removed through a later one.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.UndoRedoEventHandler>, Action<global::gemini_uwp_bridge.UndoRedoEventHandler>) Get_UndoRedoEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The ConditionalWeakTable keys on the identity of _thisObj and holds it weakly. The
            // entry and its EventSource do not keep the object alive and go away once the object
            // is collected. Two distinct wrapper objects over the same native object get separate
            // sources.
            return _UndoRedoEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>(_obj, 120)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table: first writer wins, and every
        /// caller gets the stored table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>> MakeShowMixedStateForMotionBrushPropertyEventTable()
        {
            _ = Interlocked.CompareExchange(ref _ShowMixedStateForMotionBrushPropertyEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>>(), null);
            return _ShowMixedStateForMotionBrushPropertyEvent_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>> _ShowMixedStateForMotionBrushPropertyEvent => _ShowMixedStateForMotionBrushPropertyEvent_ ?? MakeShowMixedStateForMotionBrushPropertyEventTable();
        /// <summary>
        /// Same per-object lookup as Get_UndoRedoEvent. The source created for an object stays
        /// bound to the _obj from the first call made for that object.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>, Action<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>) Get_ShowMixedStateForMotionBrushPropertyEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ShowMixedStateForMotionBrushPropertyEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>(_obj, 122)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>> MakePlusButtonEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _PlusButtonEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>>(), null);
            return _PlusButtonEnabledChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>> _PlusButtonEnabledChanged => _PlusButtonEnabledChanged_ ?? MakePlusButtonEnabledChangedTable();
        public static (Action<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>, Action<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>) Get_PlusButtonEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _PlusButtonEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>(_obj, 124)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>> MakeMotionTimelineListChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionTimelineListChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>>(), null);
            return _MotionTimelineListChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>> _MotionTimelineListChanged => _MotionTimelineListChanged_ ?? MakeMotionTimelineListChangedTable();
        public static (Action<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>) Get_MotionTimelineListChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionTimelineListChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>(_obj, 126)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>> MakeMotionFrameChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionFrameChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>>(), null);
            return _MotionFrameChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>> _MotionFrameChanged => _MotionFrameChanged_ ?? MakeMotionFrameChangedTable();
        public static (Action<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>) Get_MotionFrameChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionFrameChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>(_obj, 128)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table. This one backs
        /// RequestThumbnailUpdate, and its handler type is
        /// MotionPlayStateThumbnailInvalidationEventHandler.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>> MakeRequestThumbnailUpdateTable()
        {
            _ = Interlocked.CompareExchange(ref _RequestThumbnailUpdate_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>>(), null);
            return _RequestThumbnailUpdate_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>> _RequestThumbnailUpdate => _RequestThumbnailUpdate_ ?? MakeRequestThumbnailUpdateTable();
        public static (Action<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>, Action<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>) Get_RequestThumbnailUpdate(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _RequestThumbnailUpdate.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>(_obj, 130)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>> MakeMotionPlayStateChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionPlayStateChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>>(), null);
            return _MotionPlayStateChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>> _MotionPlayStateChanged => _MotionPlayStateChanged_ ?? MakeMotionPlayStateChangedTable();
        public static (Action<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>) Get_MotionPlayStateChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionPlayStateChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>(_obj, 132)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>> MakeMotionPathGestureChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionPathGestureChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>>(), null);
            return _MotionPathGestureChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>> _MotionPathGestureChanged => _MotionPathGestureChanged_ ?? MakeMotionPathGestureChangedTable();
        public static (Action<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>) Get_MotionPathGestureChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionPathGestureChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>(_obj, 134)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>> MakeMotionPathEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionPathEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>>(), null);
            return _MotionPathEnabledChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>> _MotionPathEnabledChanged => _MotionPathEnabledChanged_ ?? MakeMotionPathEnabledChangedTable();
        public static (Action<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>) Get_MotionPathEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionPathEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>(_obj, 136)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>> MakeMotionEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>>(), null);
            return _MotionEnabledChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>> _MotionEnabledChanged => _MotionEnabledChanged_ ?? MakeMotionEnabledChangedTable();
        public static (Action<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>) Get_MotionEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>(_obj, 138)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>> MakeIncludePathsAsFramesChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _IncludePathsAsFramesChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>>(), null);
            return _IncludePathsAsFramesChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>> _IncludePathsAsFramesChanged => _IncludePathsAsFramesChanged_ ?? MakeIncludePathsAsFramesChangedTable();
        public static (Action<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>, Action<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>) Get_IncludePathsAsFramesChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _IncludePathsAsFramesChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>(_obj, 140)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>> MakeEditStateChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _EditStateChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>>(), null);
            return _EditStateChangedEvent_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>> _EditStateChangedEvent => _EditStateChangedEvent_ ?? MakeEditStateChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.EditStateChangedEventHandler>, Action<global::gemini_uwp_bridge.EditStateChangedEventHandler>) Get_EditStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This table is separate from the DocumentTimelineEnabledChanged table even though
            // both build the same source type. An object subscribed to both events therefore gets
            // two independent sources, one in each table.
            return _EditStateChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>(_obj, 142)).EventActions;
        }

        /// <summary>
        /// Same lazy, lock-free creation as the undo/redo table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>> MakeDocumentTimelineEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _DocumentTimelineEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>>(), null);
            return _DocumentTimelineEnabledChanged_;
        }

        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>> _DocumentTimelineEnabledChanged => _DocumentTimelineEnabledChanged_ ?? MakeDocumentTimelineEnabledChangedTable();
        public static (Action<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>, Action<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>) Get_DocumentTimelineEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This uses the same source type as EditStateChangedEvent but a different table, so
            // sources for the two events are never shared.
            return _DocumentTimelineEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>(_obj, 144)).EventActions;
        }
    }
}
