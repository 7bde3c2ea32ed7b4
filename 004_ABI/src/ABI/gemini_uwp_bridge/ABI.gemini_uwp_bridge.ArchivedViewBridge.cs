/*
 * Gives each projected ArchivedView wrapper object one event source per native event, built on
 * first request and shared by every later request on that same object. Ten events follow one
 * three-step pattern: a volatile static field holds a ConditionalWeakTable, a Make method installs
 * that table once through Interlocked.CompareExchange, and a property returns the installed table.
 * Each Get_ method looks up the calling wrapper in its table, builds a WinRT.EventSource from the
 * native reference on the first lookup, and returns that source's EventActions pair. No table
 * exists until its event is first requested, and the ten tables never share entries.
 */
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IArchivedViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Stays null until ReloadView is first requested. It is volatile so that a thread reading
        /// it without going through Make sees a table another thread has already fully published.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>> _ReloadViewEvent_;
        /// <summary>
        /// CompareExchange stores the new table only if the field is still null, and it returns the
        /// value that was there before. On a winning call that value is null, so the ?? reads back
        /// the table just stored. A losing call gets the winner's table, and its own new table is
        /// dropped unused, so every caller ends up with one shared table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>> MakeReloadViewEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ReloadViewEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>>(), null) ?? _ReloadViewEvent_;
        /// <summary>
        /// Reads the field first, so only the first requests, or threads racing with them, pay for
        /// building a table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>> _ReloadViewEvent => _ReloadViewEvent_ ?? MakeReloadViewEventTable();
        /// <summary>
        /// Projected types are written with global:: because inside namespace ABI.gemini_uwp_bridge
        /// a bare gemini_uwp_bridge would resolve to this ABI namespace first and name the wrong
        /// type. _thisObj keys the table and must not be null, because ConditionalWeakTable rejects
        /// a null key with ArgumentNullException.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The table holds its key weakly, so the source lives only while _thisObj is reachable
            // and does not keep it alive. _obj is captured only by the factory, which runs on the
            // first request for a given _thisObj; later calls reuse that source even if they pass
            // a different _obj. If threads race, the factory may run more than once, but only one
            // result is kept. The 28 is this event's own constant.
            return _ReloadViewEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>(_obj, 28)).EventActions;
        }
        /// <summary>
        /// InitialLoad repeats the ReloadView pattern with its own field and table, so requesting
        /// one event never creates or touches another event's state.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>> _InitialLoadEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>> MakeInitialLoadEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _InitialLoadEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>>(), null) ?? _InitialLoadEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>> _InitialLoadEvent => _InitialLoadEvent_ ?? MakeInitialLoadEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>) Get_InitialLoadEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Passes 30 where ReloadView passes 28. The constants rise by two per event up to 46,
            // and each value must stay with its own handler type when events are edited or moved.
            return _InitialLoadEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>(_obj, 30)).EventActions;
        }
        /// <summary>
        /// A separate volatile field lets one thread publish PageUpdated's table while another
        /// builds a different event's table, with neither waiting on the other.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>> _PageUpdatedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>> MakePageUpdatedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _PageUpdatedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>>(), null) ?? _PageUpdatedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>> _PageUpdatedEvent => _PageUpdatedEvent_ ?? MakePageUpdatedEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>) Get_PageUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The first request for a given wrapper builds the PageUpdated source with 32. After
            // that, the same source, and so the same EventActions pair, comes back for that
            // wrapper.
            return _PageUpdatedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>(_obj, 32)).EventActions;
        }
        /// <summary>
        /// SortOrderChanged keeps its own lazily installed table, so wrappers that never request
        /// this event add no entries here.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>> _SortOrderChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>> MakeSortOrderChangedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _SortOrderChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>>(), null) ?? _SortOrderChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>> _SortOrderChangedEvent => _SortOrderChangedEvent_ ?? MakeSortOrderChangedEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>) Get_SortOrderChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 34; a wrapper asking for SortOrderChanged twice gets the same source both
            // times.
            return _SortOrderChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>(_obj, 34)).EventActions;
        }
        /// <summary>
        /// MovedAsset state is independent of the others, so a wrapper can hold sources for some
        /// events and none for others.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>> _MovedAssetEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>> MakeMovedAssetEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _MovedAssetEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>>(), null) ?? _MovedAssetEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>> _MovedAssetEvent => _MovedAssetEvent_ ?? MakeMovedAssetEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 36; after the keyed wrapper is collected, its entry can be removed from this
            // table.
            return _MovedAssetEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>(_obj, 36)).EventActions;
        }
        /// <summary>
        /// ReloadAssetAtIndex, DeleteAssetAtIndex and InsertAssetAtIndex below each keep separate
        /// tables, even though all three are keyed by the same wrapper objects.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>> MakeReloadAssetAtIndexEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ReloadAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>>(), null) ?? _ReloadAssetAtIndexEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent => _ReloadAssetAtIndexEvent_ ?? MakeReloadAssetAtIndexEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 38 and follows the same first-request-builds, later-requests-reuse rule as
            // ReloadView.
            return _ReloadAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>(_obj, 38)).EventActions;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>> MakeDeleteAssetAtIndexEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _DeleteAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>>(), null) ?? _DeleteAssetAtIndexEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent => _DeleteAssetAtIndexEvent_ ?? MakeDeleteAssetAtIndexEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 40; the _obj from the first DeleteAssetAtIndex request is the one its source
            // keeps.
            return _DeleteAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>(_obj, 40)).EventActions;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>> MakeInsertAssetAtIndexEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _InsertAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>>(), null) ?? _InsertAssetAtIndexEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent => _InsertAssetAtIndexEvent_ ?? MakeInsertAssetAtIndexEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 42; as with every event here, the returned tuple comes from the cached source,
            // not a new one.
            return _InsertAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>(_obj, 42)).EventActions;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>> MakeAttachAssetFolderEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AttachAssetFolderEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>>(), null) ?? _AttachAssetFolderEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent => _AttachAssetFolderEvent_ ?? MakeAttachAssetFolderEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>) Get_AttachAssetFolderEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 44; the AttachAssetFolder table is created only when this method is first
            // reached.
            return _AttachAssetFolderEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>(_obj, 44)).EventActions;
        }
        /// <summary>
        /// The only one of the ten whose handler type ends in ChangeHandler rather than
        /// EventHandler, while its field, table and method names still end in Event.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>> _AssetContextChangeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>> MakeAssetContextChangeEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AssetContextChangeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>>(), null) ?? _AssetContextChangeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>> _AssetContextChangeEvent => _AssetContextChangeEvent_ ?? MakeAssetContextChangeEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 46, the highest of the ten constants; this source is created on the first
            // request for the wrapper and reused afterwards.
            return _AssetContextChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>(_obj, 46)).EventActions;
        }
    }
}
