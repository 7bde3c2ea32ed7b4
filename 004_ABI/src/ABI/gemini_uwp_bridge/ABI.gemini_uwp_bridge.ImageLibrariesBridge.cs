/*
 * Gives each managed object its own event source for four image-library events: two carry
 * ImagePosition and two carry ImageCollectionPosition. Each event has a volatile table field, set
 * once through CompareExchange on first read. A Get method looks up or builds the source for
 * _thisObj and returns its EventActions. These events use System.EventHandler<T> delegates, so
 * their sources are built as ABI.System.EventHandlerEventSource<T> and stored in tables typed as
 * WinRT.EventSource<EventHandler<T>>.
 */
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IImageLibrariesBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// The two collection-level fields share one type, and the two image-level fields share
        /// another. Keeping a separate field for each event still matters, because it stops an
        /// added-event source from being returned for a removed-event lookup.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>> _AddedImageCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>> _RemovedImageCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>> _AddedImageEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>> _RemovedImageEvent_;
        /// <summary>
        /// If the field is still null, this stores a fresh table and returns null, so ?? falls back
        /// to the property and reads the stored table. If another thread has already installed a
        /// table, CompareExchange returns that table and the one built here is discarded.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>> MakeRemovedImageEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedImageEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>>(), null) ?? _RemovedImageEvent;
        /// <summary>
        /// The property reads the field and calls Make only while it is null, so every later access
        /// returns the same table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>> _RemovedImageEvent => _RemovedImageEvent_ ?? MakeRemovedImageEventTable();
        /// <summary>
        /// Get is called with the native reference and the managed object. The table is keyed on
        /// the managed object, and the native reference is used only to construct a missing source.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>) Get_RemovedImageEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The removed-image source is built with 8. The event-handler-specific source type
            // lets System.EventHandler<ImagePosition> delegates be used directly as the handler
            // type.
            return _RemovedImageEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ImagePosition>(_obj, 8)).EventActions;
        }
        /// <summary>
        /// This installs the added-image table. It is separate from the removed-image table even
        /// though the value types match.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>> MakeAddedImageEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedImageEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>>(), null) ?? _AddedImageEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>> _AddedImageEvent => _AddedImageEvent_ ?? MakeAddedImageEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>) Get_AddedImageEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Added-image sources use 10. Calling Get twice for the same object returns actions
            // from the one stored source.
            return _AddedImageEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ImagePosition>(_obj, 10)).EventActions;
        }
        /// <summary>
        /// The collection-removed table is created once, on first use, by the same CompareExchange
        /// race rule as above.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>> MakeRemovedImageCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedImageCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>>(), null) ?? _RemovedImageCollectionEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>> _RemovedImageCollectionEvent => _RemovedImageCollectionEvent_ ?? MakeRemovedImageCollectionEventTable();
        /// <summary>
        /// The returned pair belongs to whichever source ends up stored for _thisObj, so callers
        /// that race on the first lookup still share one source.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>) Get_RemovedImageCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue builds the source only when no entry exists for _thisObj.
            return _RemovedImageCollectionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ImageCollectionPosition>(_obj, 12)).EventActions;
        }
        /// <summary>
        /// This installs the added-collection table, the last of the four tables in this class.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>> MakeAddedImageCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedImageCollectionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>>(), null) ?? _AddedImageCollectionEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>> _AddedImageCollectionEvent => _AddedImageCollectionEvent_ ?? MakeAddedImageCollectionEventTable();
        /// <summary>
        /// Collection events carry ImageCollectionPosition, so their sources are built with that
        /// type argument instead of ImagePosition.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>) Get_AddedImageCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Added-collection sources use 14. The integers in this class run 8, 10, 12, 14, one
            // for each event.
            return _AddedImageCollectionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ImageCollectionPosition>(_obj, 14)).EventActions;
        }
    }
}
