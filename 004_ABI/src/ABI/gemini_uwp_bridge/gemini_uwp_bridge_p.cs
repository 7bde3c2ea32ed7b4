/*
 * Keeps one lazily built event source per native event for each managed wrapper object, so
 * repeated requests for the same event on the same wrapper reach the same source. Each event uses
 * the same pattern. A volatile static field holds a ConditionalWeakTable, and a property returns
 * it or has a Make method build it and install it with CompareExchange. A Get method then finds or
 * creates the wrapper's EventSource and returns its two actions. Because the tables are keyed by
 * the wrapper, an entry lasts only while that wrapper is reachable and never keeps it alive. Adds
 * and removes must pass the same _thisObj, or they reach different sources.
 */
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILayersBridgePublicNonVirtualsMethods 
    {
        /// <summary>
        /// Fast path: once the field is set, the table comes back with no interlocked work. Only
        /// reads that still find null fall through to the Make method.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayersViewModeChangedHandler>> _LayersViewModeChangedEvent => _LayersViewModeChangedEvent_ ?? MakeLayersViewModeChangedEventTable();
        /// <summary>
        /// Builds a candidate table and publishes it only if no other thread got there first. It
        /// then returns whatever the field holds, so racing callers all end up sharing one table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayersViewModeChangedHandler>> MakeLayersViewModeChangedEventTable()
        {
            // Example: threads A and B both read null and both build a table. A's exchange stores
            // its table. B's exchange finds a non-null value and stores nothing, so B's table is
            // dropped without ever being seen.
            global::System.Threading.Interlocked.CompareExchange(ref _LayersViewModeChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayersViewModeChangedHandler>>(), null);
            // Returning the field rather than the local new table is what makes the losing thread
            // in a race hand back the winner's table.
            return _LayersViewModeChangedEvent_;
        }
        /// <summary>
        /// Volatile, so a table published by one thread is seen by later reads through the property
        /// on other threads. Null means the table has not been built yet.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayersViewModeChangedHandler>> _LayersViewModeChangedEvent_;
        /// <summary>
        /// Returns the pair of actions exposed by the wrapper's event source, used to attach and
        /// detach LayersViewModeChangedHandler delegates. _obj is the native object reference the
        /// source is bound to, and _thisObj is only the lookup key.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.LayersViewModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LayersViewModeChangedHandler>) Get_LayersViewModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The factory runs only when _thisObj has no entry yet, so the source keeps the _obj
            // from the first call for that wrapper. Later calls with the same key get the stored
            // source, and the _obj they pass is not used. 202 is the number handed to the source
            // for this event.
            return _LayersViewModeChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LayersViewModeChangedHandler>(_obj, 202)).EventActions;
        }
        /// <summary>
        /// A separate table from the view-mode event, so sources for different events on one
        /// wrapper are stored and found independently even though they share a key.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>> _UpdateShowMaskOverlayEvent => _UpdateShowMaskOverlayEvent_ ?? MakeUpdateShowMaskOverlayEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>> MakeUpdateShowMaskOverlayEventTable()
        {
            // Losing this exchange leaves the field untouched, so no source already stored in the
            // winning table is lost.
            global::System.Threading.Interlocked.CompareExchange(ref _UpdateShowMaskOverlayEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>>(), null);
            return _UpdateShowMaskOverlayEvent_;
        }
        /// <summary>
        /// Starts null and is written only by the exchange above. After that it is never
        /// reassigned.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>> _UpdateShowMaskOverlayEvent_;
        /// <summary>
        /// Same contract as the view-mode getter, for UpdateShowMaskOverlayHandler delegates.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>, global::System.Action<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>) Get_UpdateShowMaskOverlayEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The source for this event is created with 204. Reusing another event's number here
            // would bind these handlers to that other event.
            return _UpdateShowMaskOverlayEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>(_obj, 204)).EventActions;
        }
        /// <summary>
        /// The table's delegate type is LayerSelectionChangeHandler, while the member names say
        /// Changed. The getter below returns actions of that same delegate type.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerSelectionChangeHandler>> _LayerSelectionChangedEvent => _LayerSelectionChangedEvent_ ?? MakeLayerSelectionChangedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerSelectionChangeHandler>> MakeLayerSelectionChangedEventTable()
        {
            // Same publish-once step as the other Make methods. Only the first successful exchange
            // decides which table every caller uses.
            global::System.Threading.Interlocked.CompareExchange(ref _LayerSelectionChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerSelectionChangeHandler>>(), null);
            return _LayerSelectionChangedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerSelectionChangeHandler>> _LayerSelectionChangedEvent_;
        /// <summary>
        /// Returns the actions that attach and detach LayerSelectionChangeHandler delegates on the
        /// wrapper's single source for this event.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.LayerSelectionChangeHandler>, global::System.Action<global::gemini_uwp_bridge.LayerSelectionChangeHandler>) Get_LayerSelectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // 217 is not in member order: this event comes before the deletion event, which uses
            // 206. Each number must stay with its own event when members are moved or reordered.
            return _LayerSelectionChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LayerSelectionChangeHandler>(_obj, 217)).EventActions;
        }
        /// <summary>
        /// Lazily built table of deletion sources, keyed weakly by wrapper like the others.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerDeletionHandler>> _LayerDeletedEvent => _LayerDeletedEvent_ ?? MakeLayerDeletedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerDeletionHandler>> MakeLayerDeletedEventTable()
        {
            // A thread that loses here built a table for nothing. This costs one allocation and
            // changes no behavior.
            global::System.Threading.Interlocked.CompareExchange(ref _LayerDeletedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerDeletionHandler>>(), null);
            return _LayerDeletedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerDeletionHandler>> _LayerDeletedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for LayerDeletionHandler delegates.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.LayerDeletionHandler>, global::System.Action<global::gemini_uwp_bridge.LayerDeletionHandler>) Get_LayerDeletedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The deletion event's source is created with 206.
            return _LayerDeletedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LayerDeletionHandler>(_obj, 206)).EventActions;
        }
        /// <summary>
        /// The members are named Inserted, while the delegate type is LayerAdditionHandler. Both
        /// the table and the returned actions use that delegate type.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerAdditionHandler>> _LayerInsertedEvent => _LayerInsertedEvent_ ?? MakeLayerInsertedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerAdditionHandler>> MakeLayerInsertedEventTable()
        {
            // Installs the first table only if the field is still null, then reads back the
            // winner.
            global::System.Threading.Interlocked.CompareExchange(ref _LayerInsertedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerAdditionHandler>>(), null);
            return _LayerInsertedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerAdditionHandler>> _LayerInsertedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for LayerAdditionHandler delegates on the
        /// wrapper's source.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.LayerAdditionHandler>, global::System.Action<global::gemini_uwp_bridge.LayerAdditionHandler>) Get_LayerInsertedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The insertion event's source is created with 208.
            return _LayerInsertedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LayerAdditionHandler>(_obj, 208)).EventActions;
        }
        /// <summary>
        /// Table of visibility sources. An entry disappears once its wrapper is collected, so a new
        /// wrapper for the same native object gets a fresh source.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>> _LayerVisibilityChangedEvent => _LayerVisibilityChangedEvent_ ?? MakeLayerVisibilityChangedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>> MakeLayerVisibilityChangedEventTable()
        {
            // Same race handling as every Make method in this file: one winner, and losers read
            // back its table.
            global::System.Threading.Interlocked.CompareExchange(ref _LayerVisibilityChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>>(), null);
            return _LayerVisibilityChangedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>> _LayerVisibilityChangedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for LayerVisibilityChangedHandler delegates.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>) Get_LayerVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The visibility event's source is created with 210.
            return _LayerVisibilityChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>(_obj, 210)).EventActions;
        }
        /// <summary>
        /// Holds sources for the LayerContentOrMetadataChangedHandler event, one per live wrapper.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>> _LayerContentOrMetadataChangedEvent => _LayerContentOrMetadataChangedEvent_ ?? MakeLayerContentOrMetadataChangedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>> MakeLayerContentOrMetadataChangedEventTable()
        {
            // The comparand null means a table is installed only while none exists, so a built
            // table is never replaced.
            global::System.Threading.Interlocked.CompareExchange(ref _LayerContentOrMetadataChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>>(), null);
            return _LayerContentOrMetadataChangedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>> _LayerContentOrMetadataChangedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for LayerContentOrMetadataChangedHandler
        /// delegates.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>) Get_LayerContentOrMetadataChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This event's source is created with 212.
            return _LayerContentOrMetadataChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>(_obj, 212)).EventActions;
        }
        /// <summary>
        /// Holds sources for the GroupFocussedHandler event, one per live wrapper.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GroupFocussedHandler>> _GroupFocussedEvent => _GroupFocussedEvent_ ?? MakeGroupFocussedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GroupFocussedHandler>> MakeGroupFocussedEventTable()
        {
            // Installs the group-focus table at most once, however many threads race here.
            global::System.Threading.Interlocked.CompareExchange(ref _GroupFocussedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GroupFocussedHandler>>(), null);
            return _GroupFocussedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GroupFocussedHandler>> _GroupFocussedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for GroupFocussedHandler delegates.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.GroupFocussedHandler>, global::System.Action<global::gemini_uwp_bridge.GroupFocussedHandler>) Get_GroupFocussedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The group-focus source is created with 215. The numbers here skip values, so the
            // next free number cannot be inferred from the largest one used.
            return _GroupFocussedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.GroupFocussedHandler>(_obj, 215)).EventActions;
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Slot numbers restart per interface because each one is counted from its own vtable.
    /// </summary>
    internal static partial class __ILibraryDiscoveryBridgePublicNonVirtualsMethods 
    {
        /// <summary>
        /// Same lazy weak-keyed table as the layer events, here for ItemChangedHandler sources.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ItemChangedHandler>> _ItemChangedEvent => _ItemChangedEvent_ ?? MakeItemChangedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ItemChangedHandler>> MakeItemChangedEventTable()
        {
            // Publishes the first table built. Any table from a racing thread is dropped unseen.
            global::System.Threading.Interlocked.CompareExchange(ref _ItemChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ItemChangedHandler>>(), null);
            return _ItemChangedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ItemChangedHandler>> _ItemChangedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for ItemChangedHandler delegates on the wrapper's
        /// source.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.ItemChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ItemChangedHandler>) Get_ItemChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The source is created with 15, a number counted within this interface.
            return _ItemChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ItemChangedHandler>(_obj, 15)).EventActions;
        }
        /// <summary>
        /// Separate table for NetworkStatusChangedHandler sources, keyed by the same wrappers as
        /// the item table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>> _NetworkStatusChangedEvent => _NetworkStatusChangedEvent_ ?? MakeNetworkStatusChangedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>> MakeNetworkStatusChangedEventTable()
        {
            // Installs the table only while the field is still null.
            global::System.Threading.Interlocked.CompareExchange(ref _NetworkStatusChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>>(), null);
            return _NetworkStatusChangedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>> _NetworkStatusChangedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for NetworkStatusChangedHandler delegates.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.NetworkStatusChangedHandler>, global::System.Action<global::gemini_uwp_bridge.NetworkStatusChangedHandler>) Get_NetworkStatusChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The source is created with 17. As with 15 above, this number only has meaning within
            // this interface's numbering.
            return _NetworkStatusChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>(_obj, 17)).EventActions;
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILiquifyCommandsBridgePublicNonVirtualsMethods 
    {
        /// <summary>
        /// The managed delegate is the generic EventHandler with LiquifySizeChangedArgs.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>> _LiquifyBrushSizeChangedEvent => _LiquifyBrushSizeChangedEvent_ ?? MakeLiquifyBrushSizeChangedEventTable();
        /// <summary>
        /// Publish-once construction for the brush-size table, the same as the other events.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>> MakeLiquifyBrushSizeChangedEventTable()
        {
            // The table's value type is the base EventSource, so it can hold the derived
            // EventHandler source created in the getter below.
            global::System.Threading.Interlocked.CompareExchange(ref _LiquifyBrushSizeChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>>(), null);
            return _LiquifyBrushSizeChangedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>> _LiquifyBrushSizeChangedEvent_;
        /// <summary>
        /// The actions take System.EventHandler delegates carrying LiquifySizeChangedArgs, not a
        /// bridge-specific handler type.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>) Get_LiquifyBrushSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Unlike every other getter here, the factory creates the specialised
            // ABI.System.EventHandlerEventSource for the generic EventHandler. Its EventActions
            // are read through the base type, and it is created with 7.
            return _LiquifyBrushSizeChangedEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.LiquifySizeChangedArgs>(_obj, 7)).EventActions;
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILiquifyPreviewBridgePublicNonVirtualsMethods 
    {
        /// <summary>
        /// Lazy weak-keyed table for LiquifyPreviewLoadedHandler sources.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>> _LiquifyPreviewLoadedEvent => _LiquifyPreviewLoadedEvent_ ?? MakeLiquifyPreviewLoadedEventTable();
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>> MakeLiquifyPreviewLoadedEventTable()
        {
            // Installs the first table built and discards any table from a racing thread.
            global::System.Threading.Interlocked.CompareExchange(ref _LiquifyPreviewLoadedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>>(), null);
            return _LiquifyPreviewLoadedEvent_;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>> _LiquifyPreviewLoadedEvent_;
        /// <summary>
        /// Returns the attach and detach actions for LiquifyPreviewLoadedHandler delegates on the
        /// wrapper's source.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>, global::System.Action<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>) Get_LiquifyPreviewLoadedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The preview-loaded source is created with 21, and as elsewhere, only the first call
            // for a given wrapper creates it.
            return _LiquifyPreviewLoadedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>(_obj, 21)).EventActions;
        }
    }
}
