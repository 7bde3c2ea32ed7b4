/*
 * Keeps one event source per managed object for a single import-finished event, using
 * ImportAssetFinishedEventHandler. A volatile table is installed once through CompareExchange and
 * then looked up by _thisObj. Get_FinishedEvent returns the stored source's EventActions pair.
 */
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IImportAssetAsyncProgressBridgePublicNonVirtualsMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>> _FinishedEvent_;
        /// <summary>
        /// The first caller stores the table and rereads it through the property. A racing caller
        /// receives the already-stored table instead of its own.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>> MakeFinishedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _FinishedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>>(), null) ?? _FinishedEvent;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>> _FinishedEvent => _FinishedEvent_ ?? MakeFinishedEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>) Get_FinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The source is built with _obj and 6 only when _thisObj has no entry yet. Later calls
            // for that object reuse it.
            return _FinishedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>(_obj, 6)).EventActions;
        }
    }
}
