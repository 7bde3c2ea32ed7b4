/*
 * Forwards calls to a native object through its function table: two argument-free slots, 6 and 7,
 * and one event whose add accessor is slot 8. The event keeps one EventSource per managed wrapper
 * in a lazily created ConditionalWeakTable. A CompareExchange publish step lets every thread end
 * up sharing a single table.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::WinRT;
    using global::WinRT.Interop;

    static partial class __IDebounceBlockBridgePublicNonVirtualsMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>> _ActionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>> MakeActionEventTable()
        {
            // Stores a table only if none exists yet; a table built by a racing thread is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _ActionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>>(), null);
            return _ActionEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>> _ActionEvent => _ActionEvent_ ?? MakeActionEventTable();

        /// <summary>
        /// The first request for a given _thisObj builds the EventSource, and later ones reuse it
        /// whatever _obj is passed.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>> Get_ActionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ActionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.EventArgs>(_obj, 8)).EventActions;
        }
        public static unsafe void Debounce(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 6, called with only the object pointer; a failing HRESULT becomes an exception.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Keeps the reference alive until the native call returns, so the native object is not
            // released mid-call.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void Cancel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Cancel uses the next slot, 7, with the same argument-free shape.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
