/*
 * Lazily creates one event source per projected object for Windows Runtime events on two native
 * interfaces: two reply events on the desktop application bridge and ten events on the shared view
 * bridge. Each event has a static table keyed by the managed wrapper object. Its Get_ method looks
 * up or creates the EventSource for that wrapper, bound to the native object reference and the
 * event's vtable slot, and returns the source's pair of event actions. Each table is created at
 * most once through a compare-exchange. Entries go away with their key object, so these tables
 * never keep a wrapper alive. No call order is required, because the first Get_ call for an event
 * creates its table and the first call for a wrapper creates its source.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    internal static unsafe partial class __IShareToDesktopApplicationBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Backing field for the launch reply table, null until the first read through the property
        /// further down. It is volatile so that a thread reading it after another thread has
        /// published the table sees a fully built object.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>> _launchDesktopApplicationResponseHandler_;
        /// <summary>
        /// Backing field for the check reply table. Each event keeps its own table because the
        /// value type differs per delegate type, so one wrapper can have two sources in this class,
        /// one per event.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>> _checkInstalledDesktopApplicationResponseHandler_;
        /// <summary>
        /// Returns the two actions that the projected event's accessors use for the check reply
        /// event of one wrapper. _thisObj is the key, so repeated calls for the same wrapper reach
        /// the same EventSource and the same handler state. A fresh source on every call would lose
        /// track of handlers added earlier, and a later remove would not find them.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>, global::System.Action<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>> Get_checkInstalledDesktopApplicationResponseHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The factory ignores its key and captures _obj, so the source is bound to the object
            // reference passed on the first call for this wrapper. Later calls with a different
            // _obj still get that first source. If two threads race on a new wrapper, the factory
            // may run twice, but the table stores only one result and both callers receive it. The
            // 8 is the slot of the event's add method.
            return _checkInstalledDesktopApplicationResponseHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>(_obj, 8)).EventActions;
        }

        /// <summary>
        /// Runs only when the backing field was read as null. It returns the field, not the table
        /// it built, for the reason given below.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>> MakecheckInstalledDesktopApplicationResponseHandlerTable()
        {
            // Stores the new table only if the field is still null. When two threads arrive
            // together, one store wins and the other thread's table is dropped unused.
            global::System.Threading.Interlocked.CompareExchange(ref _checkInstalledDesktopApplicationResponseHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>>(), null);
            // Every racing thread re-reads the field here, so all of them end up with the winning
            // table. Returning the local table instead would split the wrapper-to-source mapping
            // across two tables, and one wrapper could end up with two sources.
            return _checkInstalledDesktopApplicationResponseHandler_;
        }

        /// <summary>
        /// Once the field is set, reads never create anything again. A null read falls through to
        /// the creator, which is harmless to run more than once.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>> _checkInstalledDesktopApplicationResponseHandler => _checkInstalledDesktopApplicationResponseHandler_ ?? MakecheckInstalledDesktopApplicationResponseHandlerTable();
        /// <summary>
        /// This follows the same pattern as the check handler. The launch reply event uses the next
        /// add/remove pair on the same interface, slots 10 and 11, right after the check event's 8
        /// and 9.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>, global::System.Action<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>> Get_launchDesktopApplicationResponseHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Works the same way as the check event lookup, with only the delegate type, the table
            // and the slot changed. A wrapper's launch and check sources are independent, so
            // adding a handler to one does not touch the other.
            return _launchDesktopApplicationResponseHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>(_obj, 10)).EventActions;
        }

        /// <summary>
        /// Same once-only creation as the check table, applied to the launch field.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>> MakelaunchDesktopApplicationResponseHandlerTable()
        {
            // Publishes the table only if no other thread has done so first.
            global::System.Threading.Interlocked.CompareExchange(ref _launchDesktopApplicationResponseHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>>(), null);
            // Returns whichever table won the race, so all threads share one launch table.
            return _launchDesktopApplicationResponseHandler_;
        }

        /// <summary>
        /// Lazily resolved launch table: the first reader on any thread triggers its creation, and
        /// later readers take the field directly.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>> _launchDesktopApplicationResponseHandler => _launchDesktopApplicationResponseHandler_ ?? MakelaunchDesktopApplicationResponseHandlerTable();
    }

    internal static unsafe partial class __ISharedViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Ten backing fields, one per shared view event, declared in the reverse order of their
        /// slots. Declaration order has no effect, because each event's slot comes only from the
        /// number passed in its Get_ method.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>> _AssetContextChangeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>> _MovedAssetEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>> _SortOrderChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>> _PageUpdatedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>> _InitialLoadEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>> _ReloadViewEvent_;
        /// <summary>
        /// The shared view interface has its own vtable, so its numbering starts again at 6. The
        /// slots do not continue from the desktop application interface; its events follow its
        /// methods and properties (6 to 25), from 26.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>> Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The 26 must match the slot of this event's add method. A wrong number would tie
            // subscriptions to another entry of the native interface, and each event's number must
            // differ from every other event's.
            return _ReloadViewEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>(_obj, 26)).EventActions;
        }

        /// <summary>
        /// Creates the ReloadView table once, using the same compare-exchange and re-read as the
        /// desktop application tables.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>> MakeReloadViewEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ReloadViewEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>>(), null);
            // Re-reading the field gives racing threads the same table, so a wrapper never gets
            // two ReloadView sources.
            return _ReloadViewEvent_;
        }

        /// <summary>
        /// A non-null field short-circuits the creator, so steady-state reads cost one volatile
        /// load.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>> _ReloadViewEvent => _ReloadViewEvent_ ?? MakeReloadViewEventTable();
        /// <summary>
        /// InitialLoad is the second event on the shared view interface, so it uses slots 28 and 29.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>> Get_InitialLoadEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Derived from the first event's slot as 26 + 2 × 1 = 28, since each event takes one
            // add and one remove slot.
            return _InitialLoadEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>(_obj, 28)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>> MakeInitialLoadEventTable()
        {
            // Publishes only if the field is still null. A losing thread's table is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _InitialLoadEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>>(), null);
            return _InitialLoadEvent_;
        }

        /// <summary>
        /// Every caller of the InitialLoad lookup goes through this property, so the table exists
        /// before GetValue runs.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>> _InitialLoadEvent => _InitialLoadEvent_ ?? MakeInitialLoadEventTable();
        /// <summary>
        /// PageUpdated is the third event, using slots 30 and 31.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>> Get_PageUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 26 + 2 × 2 = 30. The source is created only when a wrapper first asks for this
            // event.
            return _PageUpdatedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>(_obj, 30)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>> MakePageUpdatedEventTable()
        {
            // Same once-only publication, for the PageUpdated table.
            global::System.Threading.Interlocked.CompareExchange(ref _PageUpdatedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>>(), null);
            return _PageUpdatedEvent_;
        }

        /// <summary>
        /// Lazily resolved PageUpdated table, created on the first read.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>> _PageUpdatedEvent => _PageUpdatedEvent_ ?? MakePageUpdatedEventTable();
        /// <summary>
        /// SortOrderChanged is the fourth event. 26 + 2 × 3 gives slots 32 and 33.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>> Get_SortOrderChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The source, once created for a wrapper, stays in the table for as long as that
            // wrapper is alive. Later subscriptions through it reuse the same source.
            return _SortOrderChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>(_obj, 32)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>> MakeSortOrderChangedEventTable()
        {
            // Only the first thread to reach this store installs its table.
            global::System.Threading.Interlocked.CompareExchange(ref _SortOrderChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>>(), null);
            return _SortOrderChangedEvent_;
        }

        /// <summary>
        /// Lazily resolved SortOrderChanged table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>> _SortOrderChangedEvent => _SortOrderChangedEvent_ ?? MakeSortOrderChangedEventTable();
        /// <summary>
        /// MovedAsset is the fifth event, at slots 34 and 35.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>> Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 26 + 2 × 4 = 34. Reordering events on the native side would require every number
            // from here on to move with them.
            return _MovedAssetEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>(_obj, 34)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>> MakeMovedAssetEventTable()
        {
            // Installs the MovedAsset table only if none exists yet.
            global::System.Threading.Interlocked.CompareExchange(ref _MovedAssetEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>>(), null);
            return _MovedAssetEvent_;
        }

        /// <summary>
        /// Lazily resolved MovedAsset table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>> _MovedAssetEvent => _MovedAssetEvent_ ?? MakeMovedAssetEventTable();
        /// <summary>
        /// ReloadAssetAtIndex is the sixth event, at slots 36 and 37.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>> Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 26 + 2 × 5 = 36. This source is independent of the other asset events' sources for
            // the same wrapper.
            return _ReloadAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>(_obj, 36)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>> MakeReloadAssetAtIndexEventTable()
        {
            // Same race handling as the other tables: one table wins and the rest are dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _ReloadAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>>(), null);
            return _ReloadAssetAtIndexEvent_;
        }

        /// <summary>
        /// Lazily resolved ReloadAssetAtIndex table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent => _ReloadAssetAtIndexEvent_ ?? MakeReloadAssetAtIndexEventTable();
        /// <summary>
        /// DeleteAssetAtIndex is the seventh event, at slots 38 and 39.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>> Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 26 + 2 × 6 = 38. Inserting a new event before this one would shift this number and
            // every later one.
            return _DeleteAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>(_obj, 38)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>> MakeDeleteAssetAtIndexEventTable()
        {
            // Installs the DeleteAssetAtIndex table at most once.
            global::System.Threading.Interlocked.CompareExchange(ref _DeleteAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>>(), null);
            return _DeleteAssetAtIndexEvent_;
        }

        /// <summary>
        /// Lazily resolved DeleteAssetAtIndex table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent => _DeleteAssetAtIndexEvent_ ?? MakeDeleteAssetAtIndexEventTable();
        /// <summary>
        /// InsertAssetAtIndex is the eighth event, at slots 40 and 41.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>> Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 26 + 2 × 7 = 40. The factory runs only for a wrapper that has no entry yet.
            return _InsertAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>(_obj, 40)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>> MakeInsertAssetAtIndexEventTable()
        {
            // Publishes the InsertAssetAtIndex table only if the field is still null.
            global::System.Threading.Interlocked.CompareExchange(ref _InsertAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>>(), null);
            return _InsertAssetAtIndexEvent_;
        }

        /// <summary>
        /// Lazily resolved InsertAssetAtIndex table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent => _InsertAssetAtIndexEvent_ ?? MakeInsertAssetAtIndexEventTable();
        /// <summary>
        /// AttachAssetFolder is the ninth event, at slots 42 and 43.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>> Get_AttachAssetFolderEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 26 + 2 × 8 = 42. As with every event here, the source is bound to the _obj passed on
            // the first call for the wrapper.
            return _AttachAssetFolderEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>(_obj, 42)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>> MakeAttachAssetFolderEventTable()
        {
            // Installs the AttachAssetFolder table at most once.
            global::System.Threading.Interlocked.CompareExchange(ref _AttachAssetFolderEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>>(), null);
            return _AttachAssetFolderEvent_;
        }

        /// <summary>
        /// Lazily resolved AttachAssetFolder table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent => _AttachAssetFolderEvent_ ?? MakeAttachAssetFolderEventTable();
        /// <summary>
        /// AssetContextChange is the tenth and last event shown, at slots 44 and 45. A new event
        /// appended on the native side would take 46 and 47.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>> Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 26 + 2 × 9 = 44. Its delegate type is the only one in the group named Handler rather
            // than EventHandler, and the table and field use that type too.
            return _AssetContextChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>(_obj, 44)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>> MakeAssetContextChangeEventTable()
        {
            // Publishes the AssetContextChange table only if none is set yet.
            global::System.Threading.Interlocked.CompareExchange(ref _AssetContextChangeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>>(), null);
            // Re-reads the field so that all threads share the winning table.
            return _AssetContextChangeEvent_;
        }

        /// <summary>
        /// Lazily resolved AssetContextChange table. Like the other nine, it holds its wrappers
        /// only weakly, so a collected wrapper's source goes away with it.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>> _AssetContextChangeEvent => _AssetContextChangeEvent_ ?? MakeAssetContextChangeEventTable();
    }
}
