/*
 * Keeps one WinRT event source per managed object for each of six home-view events, so repeated
 * calls for the same object reuse a single source. Each event has a volatile static table field, a
 * Make method that installs that table once, a property that returns the field or calls Make, and
 * a public Get method that finds or builds the source for _thisObj. Tables are created only on
 * first use. Entries are keyed weakly, so a table holds a source only while the object it was made
 * for stays alive.
 */
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IHomeViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Each field starts null and is written only by its matching Make method through
        /// CompareExchange. volatile makes a table installed on one thread visible to reads on
        /// other threads without a lock.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>> _AssetContextChangeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>> _MovedAssetEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>> _ReloadViewEvent_;
        /// <summary>
        /// CompareExchange stores the new table only while the field is still null, and it returns
        /// the previous value. Traced: the first caller finds null, stores table T1 and gets null
        /// back, so ?? reads the property, which now returns T1. A racing second caller gets T1
        /// back directly, and its own new table is dropped. Every caller therefore ends up with the
        /// same table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>> MakeReloadViewEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ReloadViewEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>>(), null) ?? _ReloadViewEvent;
        /// <summary>
        /// The fast path reads the field once. Only a null field, on first use, goes through Make,
        /// so after setup each access costs a single volatile read.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>> _ReloadViewEvent => _ReloadViewEvent_ ?? MakeReloadViewEventTable();
        /// <summary>
        /// _obj is captured only by the factory below and is used only when _thisObj has no source
        /// yet. A later call with the same _thisObj but a different _obj gets the first source back
        /// unchanged.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The integer passed with _obj is fixed for each event and differs across the six
            // events here (21 to 31 in steps of two). It goes to the EventSource constructor
            // unchanged. Only EventActions is returned, so callers never hold the source itself.
            return _ReloadViewEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>(_obj, 21)).EventActions;
        }
        /// <summary>
        /// This is the same once-only installation, applied to moved-asset sources. Each event
        /// keeps its own table, so a source made for one event is never returned for another.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>> MakeMovedAssetEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _MovedAssetEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>>(), null) ?? _MovedAssetEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>> _MovedAssetEvent => _MovedAssetEvent_ ?? MakeMovedAssetEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The first call for a given _thisObj builds the source with 23. Later calls for that
            // object return the pair from the stored source.
            return _MovedAssetEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>(_obj, 23)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>> MakeReloadAssetAtIndexEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ReloadAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>>(), null) ?? _ReloadAssetAtIndexEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>> _ReloadAssetAtIndexEvent => _ReloadAssetAtIndexEvent_ ?? MakeReloadAssetAtIndexEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This works like the other Get methods but uses 25. An object that has subscribed to
            // both reload events has two separate sources, one in each table.
            return _ReloadAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>(_obj, 25)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>> MakeDeleteAssetAtIndexEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _DeleteAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>>(), null) ?? _DeleteAssetAtIndexEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>> _DeleteAssetAtIndexEvent => _DeleteAssetAtIndexEvent_ ?? MakeDeleteAssetAtIndexEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Delete-asset sources are built with 27 and live in their own table, which is looked
            // up and created like the others.
            return _DeleteAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>(_obj, 27)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>> MakeInsertAssetAtIndexEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _InsertAssetAtIndexEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>>(), null) ?? _InsertAssetAtIndexEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>> _InsertAssetAtIndexEvent => _InsertAssetAtIndexEvent_ ?? MakeInsertAssetAtIndexEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Insert-asset sources are built with 29. Because the entry is keyed on _thisObj, two
            // wrapper objects over the same native object would get separate sources.
            return _InsertAssetAtIndexEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>(_obj, 29)).EventActions;
        }
        /// <summary>
        /// This table holds sources for HomeAssetContextChangeHandler. It is the only event in this
        /// class whose handler type is not named HomeView…, but it is installed by the same
        /// CompareExchange pattern.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>> MakeAssetContextChangeEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AssetContextChangeEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>>(), null) ?? _AssetContextChangeEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>> _AssetContextChangeEvent => _AssetContextChangeEvent_ ?? MakeAssetContextChangeEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This is the last Get method, using 31. As everywhere else, a null _thisObj cannot
            // act as a ConditionalWeakTable key, and GetValue rejects it.
            return _AssetContextChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>(_obj, 31)).EventActions;
        }
    }
}
