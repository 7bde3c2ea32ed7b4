/*
 * Drives a native Windows Runtime organizer-view object by calling fixed slots in its interface
 * vtable, and hands out add and remove actions for its thirteen events. Each method from
 * get_SortField onward reads the raw interface pointer, calls one slot with the Stdcall
 * convention, turns a failing HRESULT into an exception and keeps the reference alive until the
 * call returns. Strings are pinned and passed as string handles. Runtime-class arguments go
 * through marshalers that finally blocks release, and returned interfaces are wrapped before the
 * raw reference is released. Lazily created weak tables give each managed wrapper one event source
 * per event, so adds and removes through the same wrapper share registration state.
 */
using ABI.Microsoft.UI.Xaml.Controls;

using System;
using System.Runtime.CompilerServices;
using System.Threading;

using WinRT;

namespace ABI.gemini_uwp_bridge {
#nullable enable
    internal static partial class __IOrganizerViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// There is one table per event, and each is created on first use rather than in a static
        /// constructor. Volatile makes a table published by one thread visible to readers on other
        /// threads without a lock. Keys are the managed wrapper objects, compared by reference, and
        /// a table does not keep its key alive, so an event source is dropped once its wrapper is
        /// collected.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>> _AssetContextChangeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>> _MovedAssetEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>> _SortOrderChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>> _PageUpdatedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>> _InitialLoadEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>> _ReloadViewEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>> _AssetsRefreshedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>> _MovingAssetEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>> _ReloadBreadcrumbEvent_;
        /// <summary>
        /// Several threads may reach here at once, and each one builds a candidate table. Only the
        /// first CompareExchange stores its candidate, so the field ever holds one table, and every
        /// caller returns whatever is stored.
        /// </summary>
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>> MakeReloadBreadcrumbEventTable()
        {
            // CompareExchange writes the new table only while the field is still null; a losing
            // thread's candidate is discarded unused.
            Interlocked.CompareExchange(ref _ReloadBreadcrumbEvent_, new(), null);
            // Reads the field again instead of returning the local candidate, so a thread that
            // lost the race still gets the winning table.
            return _ReloadBreadcrumbEvent_;
        }
        /// <summary>
        /// Fast path: after the first call the field is non-null, and the Make method is skipped.
        /// </summary>
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>> _ReloadBreadcrumbEvent => _ReloadBreadcrumbEvent_ ?? MakeReloadBreadcrumbEventTable();
        /// <summary>
        /// Returns the add and remove actions for the breadcrumb event of one wrapper. _thisObj
        /// selects the table entry, and _obj is used only when no entry exists yet. A second call
        /// for the same wrapper with a different object reference still gets the first source.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler> RemoveEventHandler) Get_ReloadBreadcrumbEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 46 is the vtable slot the event source uses for the native add method, with removal
            // at the next slot. The event numbers step by two, from 46 here to 70 for the last
            // event: (70 - 46) / 2 + 1 = 13 events. If two threads race on a new key, the factory
            // may run twice, but GetValue keeps only one source.
            return _ReloadBreadcrumbEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>(_obj, 46)).EventActions;
        }
        /// <summary>
        /// Same lazy, race-tolerant publication as the breadcrumb table, applied to the
        /// moving-asset table.
        /// </summary>
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>> MakeMovingAssetEventTable()
        {
            Interlocked.CompareExchange(ref _MovingAssetEvent_, new(), null);
            return _MovingAssetEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>> _MovingAssetEvent => _MovingAssetEvent_ ?? MakeMovingAssetEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler> RemoveEventHandler) Get_MovingAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 48 is the pair that follows the breadcrumb event's 46 and 47.
            return _MovingAssetEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>(_obj, 48)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>> MakeAssetsRefreshedEventTable()
        {
            Interlocked.CompareExchange(ref _AssetsRefreshedEvent_, new(), null);
            return _AssetsRefreshedEvent_;
        }
        /// <summary>
        /// The accessors appear in the reverse of the field order above. Slot numbers follow
        /// accessor order, not field order, so moving a field declaration changes nothing, but
        /// moving a number would.
        /// </summary>
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>> _AssetsRefreshedEvent => _AssetsRefreshedEvent_ ?? MakeAssetsRefreshedEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler> RemoveEventHandler) Get_AssetsRefreshedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 50. Each event type has its own table, so one wrapper can hold sources for all
            // thirteen events at once without their entries colliding.
            return _AssetsRefreshedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>(_obj, 50)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>> MakeReloadViewEventTable()
        {
            Interlocked.CompareExchange(ref _ReloadViewEvent_, new(), null);
            return _ReloadViewEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>> _ReloadViewEvent => _ReloadViewEvent_ ?? MakeReloadViewEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler> RemoveEventHandler) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 52. Only the tuple of actions leaves this class; the source itself stays in the
            // table for as long as the wrapper lives.
            return _ReloadViewEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>(_obj, 52)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>> MakeInitialLoadEventTable()
        {
            Interlocked.CompareExchange(ref _InitialLoadEvent_, new(), null);
            return _InitialLoadEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>> _InitialLoadEvent => _InitialLoadEvent_ ?? MakeInitialLoadEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler> RemoveEventHandler) Get_InitialLoadEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 54, following the same pattern of one source per wrapper.
            return _InitialLoadEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>(_obj, 54)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>> MakePageUpdatedEventTable()
        {
            Interlocked.CompareExchange(ref _PageUpdatedEvent_, new(), null);
            return _PageUpdatedEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>> _PageUpdatedEvent => _PageUpdatedEvent_ ?? MakePageUpdatedEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler> RemoveEventHandler) Get_PageUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 56.
            return _PageUpdatedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>(_obj, 56)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>> MakeSortOrderChangedEventTable()
        {
            Interlocked.CompareExchange(ref _SortOrderChangedEvent_, new(), null);
            return _SortOrderChangedEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>> _SortOrderChangedEvent => _SortOrderChangedEvent_ ?? MakeSortOrderChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler> RemoveEventHandler) Get_SortOrderChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 58.
            return _SortOrderChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>(_obj, 58)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>> MakeMovedAssetEventTable()
        {
            Interlocked.CompareExchange(ref _MovedAssetEvent_, new(), null);
            return _MovedAssetEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>> _MovedAssetEvent => _MovedAssetEvent_ ?? MakeMovedAssetEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler> RemoveEventHandler) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 60.
            return _MovedAssetEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>(_obj, 60)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>> MakeReloadAssetAtIndexEventTable()
        {
            Interlocked.CompareExchange(ref _ReloadAssetAtIndexEvent_, new(), null);
            return _ReloadAssetAtIndexEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent => _ReloadAssetAtIndexEvent_ ?? MakeReloadAssetAtIndexEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler> RemoveEventHandler) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 62.
            return _ReloadAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>(_obj, 62)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>> MakeDeleteAssetAtIndexEventTable()
        {
            Interlocked.CompareExchange(ref _DeleteAssetAtIndexEvent_, new(), null);
            return _DeleteAssetAtIndexEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent => _DeleteAssetAtIndexEvent_ ?? MakeDeleteAssetAtIndexEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler> RemoveEventHandler) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 64.
            return _DeleteAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>(_obj, 64)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>> MakeInsertAssetAtIndexEventTable()
        {
            Interlocked.CompareExchange(ref _InsertAssetAtIndexEvent_, new(), null);
            return _InsertAssetAtIndexEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent => _InsertAssetAtIndexEvent_ ?? MakeInsertAssetAtIndexEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler> RemoveEventHandler) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 66.
            return _InsertAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>(_obj, 66)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>> MakeAttachAssetFolderEventTable()
        {
            Interlocked.CompareExchange(ref _AttachAssetFolderEvent_, new(), null);
            return _AttachAssetFolderEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent => _AttachAssetFolderEvent_ ?? MakeAttachAssetFolderEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler> RemoveEventHandler) Get_AttachAssetFolderEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 68.
            return _AttachAssetFolderEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>(_obj, 68)).EventActions;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>> MakeAssetContextChangeEventTable()
        {
            Interlocked.CompareExchange(ref _AssetContextChangeEvent_, new(), null);
            return _AssetContextChangeEvent_;
        }
        static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>> _AssetContextChangeEvent => _AssetContextChangeEvent_ ?? MakeAssetContextChangeEventTable();
        public static (Action<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler> AddEventHandler, Action<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler> RemoveEventHandler) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 70 is the highest event number. The property and method slots below run from 6
            // to 45, so the two ranges do not overlap.
            return _AssetContextChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>(_obj, 70)).EventActions;
        }
        /// <summary>
        /// Reads the sort field through slot 6, the first slot after the three IUnknown and three
        /// IInspectable methods that every Windows Runtime interface starts with. Slots 6 through
        /// 45 go one per accessor in the native interface's order, so renumbering any of them sends
        /// calls to the wrong native method.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.athena_model.SortOrder get_SortField(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is the raw interface pointer. Its first word points to the vtable, which the
            // cast below dereferences and indexes.
            var ThisPtr = _obj.ThisPtr;
            // The native call writes the result here through its address. On failure
            // ThrowExceptionForHR throws, so this default value is never returned.
            global::gemini_uwp_bridge.athena_model.SortOrder __retval = default;
            // The callee returns an HRESULT. ThrowExceptionForHR throws for failure codes and
            // simply returns for success codes.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortOrder*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // After ThisPtr is read, nothing else uses _obj. Without this call, the collector
            // could finalize _obj and release the native object while the call is still running.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the sort field through slot 7. The enum is passed by value as its underlying
        /// integer, so no marshaling step is needed.
        /// </summary>
        public static unsafe void set_SortField(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortOrder value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortOrder, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Getter and setter pairs take adjacent slots: sort direction uses 8 and 9, and layout
        /// style uses 10 and 11.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.athena_model.SortDirection get_SortDirection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.athena_model.SortDirection __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortDirection*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_SortDirection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortDirection value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortDirection, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle get_LayoutStyle(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_LayoutStyle(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The native boolean is one byte, and any nonzero value maps to true. So 1 and 255 both
        /// give true, and only 0 gives false.
        /// </summary>
        public static unsafe bool get_IsRefreshingAssets(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 13. Only a getter for the network state exists here; no setter slot is called for
        /// it.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.NetworkState get_NetworkStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.NetworkState __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.NetworkState*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Sends a repository ID and a path through slot 14 as two string handles and reads a
        /// one-byte boolean back.
        /// </summary>
        public static unsafe bool IsNormalHomeStorageAsset(global::WinRT.IObjectReference _obj, string repositoryID, string repoPath)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wraps each string so the fixed statements below can pin its characters.
            // GetAbi then builds a string handle over those pinned characters.
            global::WinRT.MarshalString.Pinnable __repositoryID = new(repositoryID);
            global::WinRT.MarshalString.Pinnable __repoPath = new(repoPath);
            byte __retval = default;
            // The handles stay valid only while both strings are pinned, so the call and the read
            // of the result both happen inside both fixed blocks.
            fixed (void* ___repositoryID = __repositoryID)
            {
                fixed (void* ___repoPath = __repoPath)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __repositoryID), global::WinRT.MarshalString.GetAbi(ref __repoPath), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // Returning from inside the fixed blocks unpins both strings only after the
                    // result byte has been read.
                    return __retval != 0;
                }
            }
        }
        /// <summary>
        /// Slot 15. Like the other boolean reads, it gets one byte and maps nonzero to true.
        /// </summary>
        public static unsafe bool AssetsReady(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 16 takes only the interface pointer. The sole result is the HRESULT, so the method
        /// returns as soon as the native call does, and failure shows up as an exception.
        /// </summary>
        public static unsafe void RefreshAssets(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Gets the asset list through slot 17 as an out interface pointer.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            // The try/finally makes sure the raw reference the callee hands back is released, even
            // if the HRESULT check or the wrapping throws.
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[17](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed IList view over the returned native pointer, and that
                // view holds its own reference to it.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the callee's reference. The managed list returned above keeps the
                // native object alive through its own reference.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Gets one asset by position through slot 18. No range check is made here; the index goes
        /// straight through to native code.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[18](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the pointer with the asset type's own FromAbi, not with MarshalInterface
                // as the list getters do.
                return global::ABI.gemini_uwp_bridge.AdobeAsset.FromAbi(__retval);
            }
            finally
            {
                // Released as a plain inspectable pointer once wrapping is done, whether or not
                // the wrapping succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Passes a runtime-class argument through slot 19. CreateMarshaler2 produces a value that
        /// holds a reference, GetAbi reads its pointer for the call, and the finally block releases
        /// it.
        /// </summary>
        public static unsafe void SetAssetFolderAsCurrentFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper assetFolder)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared as default before the try, so the finally block can dispose it even when
            // CreateMarshaler2 itself throws.
            global::WinRT.ObjectReferenceValue __assetFolder = default;
            try
            {
                __assetFolder = global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.CreateMarshaler2(assetFolder);
                // The marshaler must stay alive across this call. Disposing it earlier would drop
                // the reference that backs the pointer passed here.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__assetFolder)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__assetFolder);
            }
        }
        /// <summary>
        /// Slot 20 takes only the interface pointer, so no managed input is needed.
        /// </summary>
        public static unsafe void SetCloudDocAsCurrentFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 21, another one-byte boolean read.
        /// </summary>
        public static unsafe bool IsFolderForNewAssetsInHomeStorage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 22, also read as one byte, with nonzero meaning true.
        /// </summary>
        public static unsafe bool AreAssetsForCurrentFolderFullyLoaded(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 23 returns a 32-bit count directly, with no conversion.
        /// </summary>
        public static unsafe int NumberOfAssets(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads a path through slot 24 as a native string handle.
        /// </summary>
        public static unsafe string AssetFolderPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[24](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds a new managed string from the handle's characters, so the handle
                // can be deleted right after.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Deletes the handle the callee returned; this runs even if FromAbi throws.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 25 returns a list of strings as a native vector interface. It is wrapped and
        /// released in the same way as in GetAssetInfo.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<string> BCCloudDocDirectories(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 26 returns an asynchronous operation, not a bitmap. This method returns as soon as
        /// the operation object comes back, and the caller awaits it for the WriteableBitmap.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[26](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Only the operation object is wrapped here. The bitmap becomes available when the
                // operation completes.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 27 and 28 attach and detach native listeners. Neither takes anything but the
        /// interface pointer.
        /// </summary>
        public static unsafe void AttachAssetFolderEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[27](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void DetachAssetFolderEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[28](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 29 sends a progress bridge object and an index. The bridge is marshaled first and
        /// released in finally after the call returns.
        /// </summary>
        public static unsafe void DeleteAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[29](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 30 takes two runtime-class arguments, and each one has its own marshaler.
        /// </summary>
        public static unsafe void DeleteAssets(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge progressBridge, global::gemini_uwp_bridge.AssetSetPtrWrapper assetSetPtrWrapper)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __progressBridge = default;
            // Both are declared as default before the try. If the second CreateMarshaler2 throws,
            // the first is still disposed in finally.
            global::WinRT.ObjectReferenceValue __assetSetPtrWrapper = default;
            try
            {
                __progressBridge = global::ABI.gemini_uwp_bridge.BatchDocumentCommandProgressBridge.CreateMarshaler2(progressBridge);
                __assetSetPtrWrapper = global::ABI.gemini_uwp_bridge.AssetSetPtrWrapper.CreateMarshaler2(assetSetPtrWrapper);
                // Pointers are passed in parameter order, progress bridge then asset set, and that
                // order must match the native signature.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[30](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__progressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__assetSetPtrWrapper)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Both disposals run even when the native call fails, because ThrowExceptionForHR
                // is inside the try.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__assetSetPtrWrapper);
            }
        }
        /// <summary>
        /// Slot 31 takes three runtime-class arguments, and each is marshaled and later disposed in
        /// the same order.
        /// </summary>
        public static unsafe void CopyAssetsToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge progressBridge, global::gemini_uwp_bridge.AssetSetPtrWrapper srcAssetSet, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __progressBridge = default;
            global::WinRT.ObjectReferenceValue __srcAssetSet = default;
            global::WinRT.ObjectReferenceValue __targetFolder = default;
            try
            {
                __progressBridge = global::ABI.gemini_uwp_bridge.BatchDocumentCommandProgressBridge.CreateMarshaler2(progressBridge);
                __srcAssetSet = global::ABI.gemini_uwp_bridge.AssetSetPtrWrapper.CreateMarshaler2(srcAssetSet);
                __targetFolder = global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.CreateMarshaler2(targetFolder);
                // The three pointers reach native code in parameter order: progress bridge, source
                // set, then target folder.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[31](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__progressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__srcAssetSet), global::WinRT.MarshalInspectable<object>.GetAbi(__targetFolder)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Each marshaler releases only its own reference, so one that was never created
                // stays default and does not affect the others.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcAssetSet);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__targetFolder);
            }
        }
        /// <summary>
        /// Slot 32 has exactly the same shape as CopyAssetsToTargetFolder. The two differ only in
        /// which native slot runs, so swapping 31 and 32 would silently exchange copy and move.
        /// </summary>
        public static unsafe void MoveAssetsToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge progressBridge, global::gemini_uwp_bridge.AssetSetPtrWrapper srcAssetSet, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __progressBridge = default;
            global::WinRT.ObjectReferenceValue __srcAssetSet = default;
            global::WinRT.ObjectReferenceValue __targetFolder = default;
            try
            {
                __progressBridge = global::ABI.gemini_uwp_bridge.BatchDocumentCommandProgressBridge.CreateMarshaler2(progressBridge);
                __srcAssetSet = global::ABI.gemini_uwp_bridge.AssetSetPtrWrapper.CreateMarshaler2(srcAssetSet);
                __targetFolder = global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.CreateMarshaler2(targetFolder);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[32](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__progressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__srcAssetSet), global::WinRT.MarshalInspectable<object>.GetAbi(__targetFolder)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcAssetSet);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__targetFolder);
            }
        }
        /// <summary>
        /// Slots 33, 34 and 35 all share the shape of DeleteAssetAtIndex: the progress bridge
        /// first, then the index.
        /// </summary>
        public static unsafe void DuplicateAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[33](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void PinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[34](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void UnpinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[35](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 36 combines both argument kinds: a marshaled progress bridge and a pinned string
        /// for the new name.
        /// </summary>
        public static unsafe void RenameAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index, string newName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            // Only the marshaler is disposed in finally. The string needs no cleanup, because its
            // handle exists only while the string is pinned inside the fixed block.
            global::WinRT.MarshalString.Pinnable __newName = new(newName);
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // The fixed block sits inside the try, so the progress-bridge marshaler is still
                // released if the native call fails.
                fixed (void* ___newName = __newName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[36](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index, global::WinRT.MarshalString.GetAbi(ref __newName)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 37 takes the folder index before the progress bridge, the reverse of the other
        /// asset methods. The order must match the native signature, or an int would be read where
        /// a pointer is expected.
        /// </summary>
        public static unsafe void MoveAssetToDestinationFolder(global::WinRT.IObjectReference _obj, int toFolderAtIndex, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[37](ThisPtr, toFolderAtIndex, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 38 sends only an int index and returns nothing but the HRESULT.
        /// </summary>
        public static unsafe void SetDraggedSourceAsset(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[38](ThisPtr, index));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 39 returns a one-byte boolean.
        /// </summary>
        public static unsafe bool IsFolderMoveOperation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[39](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 40 passes an index as a plain int.
        /// </summary>
        public static unsafe void BreadCrumbDirectorySelected(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[40](ThisPtr, index));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 41 takes an index in and gives a one-byte boolean out.
        /// </summary>
        public static unsafe bool ShouldShowOfflineMenuPopup(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[41](ThisPtr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 42 writes the status enum for one index directly into __retval.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.DocumentSyncStatus SyncStatusForAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.DocumentSyncStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::gemini_uwp_bridge.DocumentSyncStatus*, int>**)ThisPtr)[42](ThisPtr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 43 and 44 write and read the presenter enum. The setter passes it by value, and
        /// the getter reads it through a pointer.
        /// </summary>
        public static unsafe void SetOrganizerViewLayout(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentViewPresenter layout)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.DocumentViewPresenter, int>**)ThisPtr)[43](ThisPtr, layout));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.DocumentViewPresenter __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.DocumentViewPresenter*, int>**)ThisPtr)[44](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 45 is the last method slot; the event numbers start right after it, at 46.
        /// </summary>
        public static unsafe void SetIsViewLoaded(global::WinRT.IObjectReference _obj, bool isViewLoaded)
        {
            var ThisPtr = _obj.ThisPtr;
            // The managed bool becomes a single byte, 1 for true and 0 for false, which matches
            // the one-byte boolean that the getters read back.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[45](ThisPtr, (byte)(isViewLoaded ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
