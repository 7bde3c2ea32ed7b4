/*
 * Supplies, for each of ten archived-view events, a getter that turns a native object reference
 * into a pair of handler actions backed by a cached WinRT.EventSource. Each event has its own
 * lazily created static ConditionalWeakTable keyed by the managed wrapper object `_thisObj`, so
 * each wrapper gets at most one event source per event, living as long as the wrapper does. On the
 * first request for a wrapper, the getter builds an invoke delegate that marshals sender and
 * arguments to native pointers. It then reads that event's function pointer from a fixed slot of
 * the reference's vtable and stores the new source. Later requests return the cached source's
 * EventActions.
 */
namespace ABI.gemini_uwp_bridge
{
#pragma warning disable CA1416
    internal static unsafe partial class __IArchivedViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Ten per-event tables, each starting null and filled once by its Make method. Volatile
        /// lets a table published by one thread be seen by readers on other threads without a lock.
        /// Keys are held weakly, so an entry goes away when its wrapper object is collected.
        /// Nothing here sets a table back to null once it has been set.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>> _AssetContextChangeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>> _MovedAssetEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>> _SortOrderChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>> _PageUpdatedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>> _InitialLoadEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>> _ReloadViewEvent_;
        /// <summary>
        /// Creates the ReloadView table with a race-free rule: whichever thread swaps its new table
        /// into the empty field first wins, and every caller returns that same winning table.
        /// </summary>
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>> MakeReloadViewEventTable()
        {
            // The null comparand means the exchange succeeds only while the field is still empty,
            // and a thread that loses the race simply drops its fresh allocation. Example: threads
            // A and B both see null and both allocate. A swaps first; B's exchange then finds A's
            // table and leaves it in place.
            global::System.Threading.Interlocked.CompareExchange(ref _ReloadViewEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>>(), null);
            // Reads the field again rather than returning the local allocation, so a thread that
            // lost the race still gets the table that was actually stored.
            return _ReloadViewEvent_;
        }
        /// <summary>
        /// Reads the volatile field once and falls into MakeReloadViewEventTable only while it is
        /// null. After the first call, no allocation or interlocked operation happens on this path.
        /// </summary>
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>> _ReloadViewEvent { get => _ReloadViewEvent_ ?? MakeReloadViewEventTable(); }
        /// <summary>
        /// Returns the event source's action pair for the wrapper `_thisObj`, creating the source
        /// on the first call for that wrapper. The cache key is `_thisObj` alone: the `_obj` given
        /// on the first call is captured in the factory closure, and `_obj` on later calls for the
        /// same wrapper is ignored. A null `_thisObj` makes ConditionalWeakTable.GetValue throw
        /// ArgumentNullException.
        /// </summary>
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the factory only when no entry exists for the key. If two threads
            // race, the factory may run twice, but only one result is stored and both callers get
            // it, so work done in the factory must tolerate being thrown away.
            var _eventSource = _ReloadViewEvent.GetValue(_thisObj, (key) =>
            {
                // `invoke` is the delegate the event source receives together with the native
                // function pointer. Its body takes a managed sender and event args and converts
                // both into ABI pointers before making the native call.
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewReloadViewEventArgs e) =>
                {
                    // With `using var`, the marshaler for `e` stays alive to the end of the
                    // lambda. This keeps the pointer from `GetAbi(__params)` valid through the
                    // native call below and releases it afterwards, including when that call
                    // throws.
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadViewEventArgs>.CreateMarshaler(e);
                    // Passes three pointers in order: `_obj.ThisPtr`, the ABI form of sender
                    // obtained through MarshalInspectable, and the ABI form of the args taken from
                    // the marshaler. Reordering them changes which value lands in which native
                    // parameter.
                    global::ABI.gemini_uwp_bridge.ArchivedViewReloadViewEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewReloadViewEventArgs>.GetAbi(__params));
                });
                // Slot 6 of `_obj`'s vtable is cast to an unmanaged stdcall function taking three
                // IntPtr values and returning an int, then handed to the event source along with
                // `_obj.ObjRef` and `invoke`. Each getter in this class reads its own slot, 6
                // through 15. Copying a block without changing the index would bind one event's
                // source to another event's native function.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[6], _obj.ObjRef, invoke);
            }
            );
            // Only the action pair is handed out; the EventSource itself stays in the table, so
            // repeated calls for the same wrapper yield actions from one shared source.
            return _eventSource.EventActions;
        }
        /// <summary>
        /// Same publish-once scheme as the ReloadView table, kept in its own field so InitialLoad
        /// sources never share a table with other events.
        /// </summary>
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>> MakeInitialLoadEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _InitialLoadEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>>(), null);
            return _InitialLoadEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>> _InitialLoadEvent { get => _InitialLoadEvent_ ?? MakeInitialLoadEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>) Get_InitialLoadEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The key argument of the factory lambda is unused here and in every other getter.
            // Everything the source needs comes from the captured `_obj`.
            var _eventSource = _InitialLoadEvent.GetValue(_thisObj, (key) =>
            {
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewInitialLoadEventArgs e) =>
                {
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewInitialLoadEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventArgs>.GetAbi(__params));
                });
                // Slot 7, one past ReloadView. The slot order follows the getters in this class,
                // which is the reverse of the field declaration order at the top: ReloadView,
                // declared last, gets 6, and AssetContextChange, declared first, gets 15.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[7], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        /// <summary>
        /// PageUpdated table, created the same way on first use of the `_PageUpdatedEvent`
        /// property.
        /// </summary>
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>> MakePageUpdatedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _PageUpdatedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>>(), null);
            return _PageUpdatedEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>> _PageUpdatedEvent { get => _PageUpdatedEvent_ ?? MakePageUpdatedEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>) Get_PageUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The table entry keeps its EventSource reachable for as long as `_thisObj` is
            // reachable, and drops it once the wrapper is collected, with no explicit removal
            // step.
            var _eventSource = _PageUpdatedEvent.GetValue(_thisObj, (key) =>
            {
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventArgs e) =>
                {
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewPageUpdatedEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventArgs>.GetAbi(__params));
                });
                // Slot 8 for PageUpdated, with ArchivedViewPageUpdatedEventArgs as the marshalled
                // argument type.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[8], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>> MakeSortOrderChangedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _SortOrderChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>>(), null);
            return _SortOrderChangedEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>> _SortOrderChangedEvent { get => _SortOrderChangedEvent_ ?? MakeSortOrderChangedEventTable(); }
        /// <summary>
        /// A source created here is cached only in the SortOrderChanged table. Requesting another
        /// event for the same wrapper goes through that event's own table and builds a separate
        /// source.
        /// </summary>
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>) Get_SortOrderChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var _eventSource = _SortOrderChangedEvent.GetValue(_thisObj, (key) =>
            {
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventArgs e) =>
                {
                    // A new marshaler is created each time the delegate runs, not once per source,
                    // because each raise carries its own `e`.
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewSortOrderChangedEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventArgs>.GetAbi(__params));
                });
                // Slot 9 for SortOrderChanged.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[9], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>> MakeMovedAssetEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _MovedAssetEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>>(), null);
            return _MovedAssetEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>> _MovedAssetEvent { get => _MovedAssetEvent_ ?? MakeMovedAssetEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Because the source for a wrapper is built only once, the `_obj` from the first
            // MovedAsset request supplies both the function pointer and `ThisPtr` for the rest of
            // that wrapper's lifetime.
            var _eventSource = _MovedAssetEvent.GetValue(_thisObj, (key) =>
            {
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewMovedAssetEventArgs e) =>
                {
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewMovedAssetEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventArgs>.GetAbi(__params));
                });
                // Slot 10 for MovedAsset.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[10], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>> MakeReloadAssetAtIndexEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ReloadAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>>(), null);
            return _ReloadAssetAtIndexEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent { get => _ReloadAssetAtIndexEvent_ ?? MakeReloadAssetAtIndexEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var _eventSource = _ReloadAssetAtIndexEvent.GetValue(_thisObj, (key) =>
            {
                // The handler type is ArchivedViewReloadAssetAtIndexEventHandler, while its args
                // type is ArchivedViewReloadAssetEventArgs. The handler signature, the marshaler
                // and the ABI invoke all use that args type, so a change to it has to be made in
                // all three places together.
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewReloadAssetEventArgs e) =>
                {
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadAssetEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewReloadAssetEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewReloadAssetEventArgs>.GetAbi(__params));
                });
                // Slot 11 for ReloadAssetAtIndex.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[11], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>> MakeDeleteAssetAtIndexEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _DeleteAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>>(), null);
            return _DeleteAssetAtIndexEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent { get => _DeleteAssetAtIndexEvent_ ?? MakeDeleteAssetAtIndexEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var _eventSource = _DeleteAssetAtIndexEvent.GetValue(_thisObj, (key) =>
            {
                // As with ReloadAssetAtIndex, the args type ArchivedViewDeleteAssetEventArgs drops
                // the AtIndex part of the handler's name and is used consistently across the
                // signature, marshaler and invoke.
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewDeleteAssetEventArgs e) =>
                {
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewDeleteAssetEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewDeleteAssetEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewDeleteAssetEventArgs>.GetAbi(__params));
                });
                // Slot 12 for DeleteAssetAtIndex.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[12], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>> MakeInsertAssetAtIndexEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _InsertAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>>(), null);
            return _InsertAssetAtIndexEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent { get => _InsertAssetAtIndexEvent_ ?? MakeInsertAssetAtIndexEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The factory always returns a new EventSource, so GetValue gives back either the
            // stored source or that new one and never null. That is why EventActions is read below
            // without a check.
            var _eventSource = _InsertAssetAtIndexEvent.GetValue(_thisObj, (key) =>
            {
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewInsertAssetEventArgs e) =>
                {
                    // The args are marshaled through ArchivedViewInsertAssetEventArgs, matching
                    // the type named in the handler signature on the previous line.
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewInsertAssetEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewInsertAssetEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewInsertAssetEventArgs>.GetAbi(__params));
                });
                // Slot 13 for InsertAssetAtIndex.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[13], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>> MakeAttachAssetFolderEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _AttachAssetFolderEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>>(), null);
            return _AttachAssetFolderEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>> _AttachAssetFolderEvent { get => _AttachAssetFolderEvent_ ?? MakeAttachAssetFolderEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>) Get_AttachAssetFolderEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // AttachAssetFolder sources are keyed by the same wrapper objects as every other event
            // here, but live in their own table.
            var _eventSource = _AttachAssetFolderEvent.GetValue(_thisObj, (key) =>
            {
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventArgs e) =>
                {
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventArgs>.GetAbi(__params));
                });
                // Slot 14 for AttachAssetFolder.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[14], _obj.ObjRef, invoke);
            }
            );
            return _eventSource.EventActions;
        }
        /// <summary>
        /// Creates the AssetContextChange table, the tenth of the per-event tables.
        /// </summary>
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>> MakeAssetContextChangeEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _AssetContextChangeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>>(), null);
            return _AssetContextChangeEvent_;
        }
        static private global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>> _AssetContextChangeEvent { get => _AssetContextChangeEvent_ ?? MakeAssetContextChangeEventTable(); }
        static public (global::System.Action<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var _eventSource = _AssetContextChangeEvent.GetValue(_thisObj, (key) =>
            {
                // ArchivedViewAssetContextChangeHandler has no Event in its name, unlike the other
                // handler types, but it is wired the same way, with
                // ArchivedViewAssetContextChangeEventArgs as its args.
                global::System.Delegate invoke = new global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler((global::System.Object sender, global::gemini_uwp_bridge.ArchivedViewAssetContextChangeEventArgs e) =>
                {
                    using var __params = global::WinRT.InteropServices.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeEventArgs>.CreateMarshaler(e);
                    global::ABI.gemini_uwp_bridge.ArchivedViewAssetContextChangeEventArgs.Vftbl.InvokeSafeHandle(
                        (global::System.IntPtr)_obj.ThisPtr, 
                        global::WinRT.InteropServices.MarshalInspectable<global::System.Object>.GetAbi(sender), 
                        global::WinRT.InteropServices.MarshalInterface<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeEventArgs>.GetAbi(__params));
                });
                // Slot 15 is the highest index read in this class, and no two getters here share a
                // slot.
                return new global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)_obj.Vtbl[15], _obj.ObjRef, invoke);
            }
            );
            // As with every getter here, a later call for the same wrapper returns actions from
            // the same source, whichever `_obj` that call passes.
            return _eventSource.EventActions;
        }
    }
#pragma warning restore CA1416
}
