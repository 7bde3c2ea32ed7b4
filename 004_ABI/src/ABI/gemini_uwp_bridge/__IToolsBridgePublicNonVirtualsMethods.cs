#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IToolsBridgePublicNonVirtualsMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>> _ToolChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>> _ColorChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>> _FlowChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>> _SelectedBrushChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>> _SelectionOptionChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>> _BrushSizeChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>> _RecentBrushSizeChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>> _ChangingSelectionContentsEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>> _PaintInsideEnabledChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _DeletedBrushEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _AddedBrushEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _ChangedBrushEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _DeletedCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _AddedCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ChangedCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ResetCollectioEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>> _BeginCollectionImportEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _EndCollectionImportEvent_;
        /// <summary>
        /// Holds one table per event for the whole process. It stays null until the first
        /// subscription through this event, so objects that never use the eyedropper-enabled event
        /// pay nothing for it. It is volatile so a thread that sees a non-null reference also sees
        /// a fully built table.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>> _ColorPanelEyedropperEnabledEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>> MakeColorPanelEyedropperEnabledEventTable()
        {
            // Several threads can get here at once, and each one builds a table. CompareExchange
            // stores only the first; the others are dropped without being used. A plain assignment
            // here would let a late thread replace a table that already holds event sources, and
            // handlers registered in the lost table would never be removed through the new one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ColorPanelEyedropperEnabledEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>>(), null);
            // Read the field again instead of returning the table built above. After a lost race
            // the field holds the other thread's table, and every caller must share that single
            // instance.
            return _ColorPanelEyedropperEnabledEvent_;
        }

        /// <summary>
        /// This is the fast path. It needs no lock once the table exists, and it falls back to the
        /// CompareExchange path only while the field is still null.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>> _ColorPanelEyedropperEnabledEvent => _ColorPanelEyedropperEnabledEvent_ ?? MakeColorPanelEyedropperEnabledEventTable();

        /// <summary>
        /// Returns the add and remove delegates for this event on one managed object. The table is
        /// keyed by _thisObj, the managed wrapper, not by the native reference. Every call for the
        /// same wrapper therefore gets the same event source, so a handler added through one call
        /// can be removed through a later one. The table holds its key weakly, so the entry and its
        /// event source go away with the wrapper and do not keep it alive.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler> add, global::System.Action<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler> remove) Get_ColorPanelEyedropperEnabledEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // A new closure is allocated on every call, even when the entry already exists. It is
            // only used if GetValue has to create the value.
            var closure = new ColorPanelEyedropperEnabledEventClosure();
            // The GetValue factory receives only the key, so the native reference travels in the
            // closure. If an entry already exists for _thisObj, the source stays bound to the _obj
            // passed on the first call, and the _obj passed now is ignored.
            closure._obj = _obj;
            // GetValue runs CreateEventSource only when the key has no entry. If two threads race,
            // both factories may run, but only one result is stored and both callers get that one.
            // EventActions hands back the add/remove pair of the stored source.
            return _ColorPanelEyedropperEnabledEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        /// <summary>
        /// Same lazy, per-process table as the eyedropper-enabled event, but for multi-color
        /// sampling changes. It is null until the first subscription and volatile for the same
        /// publication reason.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>> _EyedropperMultiColorSamplingChanged_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>> MakeEyedropperMultiColorSamplingChangedTable()
        {
            // Only the first table offered is kept. A thread that loses the race gets the stored
            // one from the read below.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _EyedropperMultiColorSamplingChanged_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>>(), null);
            return _EyedropperMultiColorSamplingChanged_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>> _EyedropperMultiColorSamplingChanged => _EyedropperMultiColorSamplingChanged_ ?? MakeEyedropperMultiColorSamplingChangedTable();

        /// <summary>
        /// There is one event source per managed wrapper, so add and remove taken from separate
        /// calls act on the same handler list.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler> add, global::System.Action<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler> remove) Get_EyedropperMultiColorSamplingChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new EyedropperMultiColorSamplingChangedClosure();
            closure._obj = _obj;
            // The factory runs only when _thisObj has no entry yet. A later _obj for the same
            // wrapper has no effect.
            return _EyedropperMultiColorSamplingChanged.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeEndCollectionImportEventTable()
        {
            // The first stored table wins. A losing thread's table is discarded, so handlers are
            // never split across two tables.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _EndCollectionImportEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _EndCollectionImportEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _EndCollectionImportEvent => _EndCollectionImportEvent_ ?? MakeEndCollectionImportEventTable();

        /// <summary>
        /// The collection-import end event uses the standard EventHandler shape with
        /// CollectionChangedArgs. Its source is shared per wrapper like the others.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_EndCollectionImportEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new EndCollectionImportEventClosure();
            closure._obj = _obj;
            // A source already created for this wrapper is reused, whatever _obj is passed now.
            return _EndCollectionImportEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>> MakeBeginCollectionImportEventTable()
        {
            // Same first-writer-wins creation for the import-begin table.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _BeginCollectionImportEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>>(), null);
            return _BeginCollectionImportEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>>> _BeginCollectionImportEvent => _BeginCollectionImportEvent_ ?? MakeBeginCollectionImportEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>> remove) Get_BeginCollectionImportEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new BeginCollectionImportEventClosure();
            closure._obj = _obj;
            // Begin and end import each keep their own table. Subscribing to one never creates the
            // other's source.
            return _BeginCollectionImportEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeResetCollectioEventTable()
        {
            // Lazy creation of the reset table, guarded by CompareExchange against concurrent
            // first use.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ResetCollectioEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _ResetCollectioEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ResetCollectioEvent => _ResetCollectioEvent_ ?? MakeResetCollectioEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_ResetCollectioEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ResetCollectioEventClosure();
            closure._obj = _obj;
            // Reset, change, add and delete of collections share CollectionChangedArgs but each
            // keep their own table. A handler removed from one stays on the others.
            return _ResetCollectioEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeChangedCollectionEventTable()
        {
            // The changed-collection table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ChangedCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _ChangedCollectionEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _ChangedCollectionEvent => _ChangedCollectionEvent_ ?? MakeChangedCollectionEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_ChangedCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ChangedCollectionEventClosure();
            closure._obj = _obj;
            // The event source is shared per wrapper, so add and remove stay paired across calls.
            return _ChangedCollectionEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeAddedCollectionEventTable()
        {
            // The added-collection table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _AddedCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _AddedCollectionEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _AddedCollectionEvent => _AddedCollectionEvent_ ?? MakeAddedCollectionEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_AddedCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new AddedCollectionEventClosure();
            closure._obj = _obj;
            // The entry lives only as long as the wrapper it is keyed on.
            return _AddedCollectionEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> MakeDeletedCollectionEventTable()
        {
            // The deleted-collection table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DeletedCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>>(), null);
            return _DeletedCollectionEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>>> _DeletedCollectionEvent => _DeletedCollectionEvent_ ?? MakeDeletedCollectionEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> remove) Get_DeletedCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new DeletedCollectionEventClosure();
            closure._obj = _obj;
            // The factory runs only when no entry exists for this wrapper.
            return _DeletedCollectionEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> MakeChangedBrushEventTable()
        {
            // The changed-brush table is created once. Brush events use BrushChangedArgs.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ChangedBrushEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>>(), null);
            return _ChangedBrushEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _ChangedBrushEvent => _ChangedBrushEvent_ ?? MakeChangedBrushEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> remove) Get_ChangedBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ChangedBrushEventClosure();
            closure._obj = _obj;
            // Changed, added and deleted brush events each keep their own source per wrapper.
            return _ChangedBrushEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> MakeAddedBrushEventTable()
        {
            // The added-brush table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _AddedBrushEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>>(), null);
            return _AddedBrushEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _AddedBrushEvent => _AddedBrushEvent_ ?? MakeAddedBrushEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> remove) Get_AddedBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new AddedBrushEventClosure();
            closure._obj = _obj;
            // This reuses the wrapper's existing source when one is present.
            return _AddedBrushEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> MakeDeletedBrushEventTable()
        {
            // The deleted-brush table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _DeletedBrushEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>>(), null);
            return _DeletedBrushEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>>> _DeletedBrushEvent => _DeletedBrushEvent_ ?? MakeDeletedBrushEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> remove) Get_DeletedBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new DeletedBrushEventClosure();
            closure._obj = _obj;
            // The entry is dropped together with the wrapper it is keyed on.
            return _DeletedBrushEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        /// <summary>
        /// The reset event carries a bare bool as its argument, not an args class. It is null until
        /// first use and volatile so readers see a complete table.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BrushSettingResetEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> MakeBrushSettingResetEventTable()
        {
            // Only the first table offered is stored. Other threads read back the winner.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _BrushSettingResetEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>>(), null);
            return _BrushSettingResetEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BrushSettingResetEvent => _BrushSettingResetEvent_ ?? MakeBrushSettingResetEventTable();

        public static (global::System.Action<global::System.EventHandler<bool>> add, global::System.Action<global::System.EventHandler<bool>> remove) Get_BrushSettingResetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new BrushSettingResetEventClosure();
            closure._obj = _obj;
            // Add and remove act on one handler list per wrapper.
            return _BrushSettingResetEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        /// <summary>
        /// Touch-modifier changes pass the TouchModifierStateType value directly as the event
        /// argument. The table is volatile for safe lazy publication.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>> _TouchModifierStateChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>> MakeTouchModifierStateChangedEventTable()
        {
            // Concurrent first callers agree on a single table through CompareExchange.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _TouchModifierStateChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>>(), null);
            return _TouchModifierStateChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>>> _TouchModifierStateChangedEvent => _TouchModifierStateChangedEvent_ ?? MakeTouchModifierStateChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>> remove) Get_TouchModifierStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new TouchModifierStateChangedEventClosure();
            closure._obj = _obj;
            // The first _obj seen for this wrapper is the one the source stays bound to.
            return _TouchModifierStateChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>> MakePaintInsideEnabledChangedEventTable()
        {
            // The paint-inside toggle table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _PaintInsideEnabledChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>>(), null);
            return _PaintInsideEnabledChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>>> _PaintInsideEnabledChangedEvent => _PaintInsideEnabledChangedEvent_ ?? MakePaintInsideEnabledChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>> remove) Get_PaintInsideEnabledChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new PaintInsideEnabledChangedEventClosure();
            closure._obj = _obj;
            // There is one source per wrapper, and it is created only when missing.
            return _PaintInsideEnabledChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>> MakeChangingSelectionContentsEventTable()
        {
            // The selection-contents table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ChangingSelectionContentsEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>>(), null);
            return _ChangingSelectionContentsEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>>> _ChangingSelectionContentsEvent => _ChangingSelectionContentsEvent_ ?? MakeChangingSelectionContentsEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>> remove) Get_ChangingSelectionContentsEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ChangingSelectionContentsEventClosure();
            closure._obj = _obj;
            // The name says the event fires while the selection is changing. It still gets its own
            // table, separate from the selection-option event.
            return _ChangingSelectionContentsEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>> MakeRecentBrushSizeChangedEventTable()
        {
            // The recent-brush-size table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _RecentBrushSizeChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>>(), null);
            return _RecentBrushSizeChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>>> _RecentBrushSizeChangedEvent => _RecentBrushSizeChangedEvent_ ?? MakeRecentBrushSizeChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>> remove) Get_RecentBrushSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new RecentBrushSizeChangedEventClosure();
            closure._obj = _obj;
            // Recent sizes and the current brush size use different arg types and separate tables.
            return _RecentBrushSizeChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>> MakeBrushSizeChangedEventTable()
        {
            // The brush-size table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _BrushSizeChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>>(), null);
            return _BrushSizeChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>>> _BrushSizeChangedEvent => _BrushSizeChangedEvent_ ?? MakeBrushSizeChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>> remove) Get_BrushSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new BrushSizeChangedEventClosure();
            closure._obj = _obj;
            // The event source is shared per wrapper, so add and remove stay paired.
            return _BrushSizeChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>> MakeSelectionOptionChangedEventTable()
        {
            // The selection-option table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _SelectionOptionChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>>(), null);
            return _SelectionOptionChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>>> _SelectionOptionChangedEvent => _SelectionOptionChangedEvent_ ?? MakeSelectionOptionChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>> remove) Get_SelectionOptionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new SelectionOptionChangedEventClosure();
            closure._obj = _obj;
            // The factory runs only when this wrapper has no entry yet.
            return _SelectionOptionChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>> MakeSelectedBrushChangedEventTable()
        {
            // The selected-brush table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _SelectedBrushChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>>(), null);
            return _SelectedBrushChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>>> _SelectedBrushChangedEvent => _SelectedBrushChangedEvent_ ?? MakeSelectedBrushChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>> remove) Get_SelectedBrushChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new SelectedBrushChangedEventClosure();
            closure._obj = _obj;
            // This event is separate from the changed, added and deleted brush events. Handlers on
            // one never see the others.
            return _SelectedBrushChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>> MakeFlowChangedEventTable()
        {
            // The flow table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _FlowChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>>(), null);
            return _FlowChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>>> _FlowChangedEvent => _FlowChangedEvent_ ?? MakeFlowChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>> remove) Get_FlowChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new FlowChangedEventClosure();
            closure._obj = _obj;
            // There is one source per wrapper. It is dropped together with that wrapper.
            return _FlowChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>> MakeColorChangedEventTable()
        {
            // The color table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ColorChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>>(), null);
            return _ColorChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>>> _ColorChangedEvent => _ColorChangedEvent_ ?? MakeColorChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>> remove) Get_ColorChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ColorChangedEventClosure();
            closure._obj = _obj;
            // Color changes reuse the wrapper's source, which stays bound to the first _obj.
            return _ColorChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>> MakeToolChangedEventTable()
        {
            // The tool-change table is created once, and the first writer wins.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ToolChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>>(), null);
            return _ToolChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>>> _ToolChangedEvent => _ToolChangedEvent_ ?? MakeToolChangedEventTable();

        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>> remove) Get_ToolChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var closure = new ToolChangedEventClosure();
            closure._obj = _obj;
            // The source is created only when missing, and add and remove stay paired across
            // calls.
            return _ToolChangedEvent.GetValue(_thisObj, closure.CreateEventSource).EventActions;
        }

        private sealed partial class ColorPanelEyedropperEnabledEventClosure
        {
            /// <summary>
            /// The native reference the event source is created for. It is set right after
            /// construction and read only by the factory during GetValue.
            /// </summary>
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler> CreateEventSource(object key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>(_obj, 195);
        }

        private sealed partial class EyedropperMultiColorSamplingChangedClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler> CreateEventSource(object key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>(_obj, 197);
        }

        private sealed partial class EndCollectionImportEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 199);
        }

        private sealed partial class BeginCollectionImportEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BeginCollectionImportArgs>(_obj, 201);
        }

        private sealed partial class ResetCollectioEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 203);
        }

        private sealed partial class ChangedCollectionEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 205);
        }

        private sealed partial class AddedCollectionEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 207);
        }

        private sealed partial class DeletedCollectionEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.CollectionChangedArgs>(_obj, 209);
        }

        private sealed partial class ChangedBrushEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BrushChangedArgs>(_obj, 211);
        }

        private sealed partial class AddedBrushEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BrushChangedArgs>(_obj, 213);
        }

        private sealed partial class DeletedBrushEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.BrushChangedArgs>(_obj, 215);
        }

        private sealed partial class BrushSettingResetEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<bool>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<bool>(_obj, 217);
        }

        private sealed partial class TouchModifierStateChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.TouchModifierStateType>(_obj, 219);
        }

        private sealed partial class PaintInsideEnabledChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>(_obj, 221);
        }

        private sealed partial class ChangingSelectionContentsEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SelectionChangeArgs>(_obj, 223);
        }

        private sealed partial class RecentBrushSizeChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>(_obj, 225);
        }

        private sealed partial class BrushSizeChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SizeChangedArgs>(_obj, 227);
        }

        private sealed partial class SelectionOptionChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SelectionOptionChangeArgs>(_obj, 229);
        }

        private sealed partial class SelectedBrushChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.SelectedBrushChangedArgs>(_obj, 231);
        }

        private sealed partial class FlowChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.FlowChangedArgs>(_obj, 233);
        }

        private sealed partial class ColorChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorChangeArgs>(_obj, 235);
        }

        private sealed partial class ToolChangedEventClosure
        {
            public global::WinRT.IObjectReference _obj;
            public global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs>> CreateEventSource(object key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ToolArgs>(_obj, 237);
        }
    }
}

#pragma warning restore 1591
