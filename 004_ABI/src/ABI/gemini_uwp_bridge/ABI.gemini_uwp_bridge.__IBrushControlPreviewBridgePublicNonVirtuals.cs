/*
 * Exposes two events of a native brush preview object, preview loaded and parameters updated, to
 * managed wrappers. Each event has a static ConditionalWeakTable, created without locks on first
 * use, that maps a wrapper object to a single EventSource. That source is built from the add and
 * remove accessors read out of the native vtable. The Get_ methods return that source's add and
 * remove actions, so every wrapper reuses one source per event for as long as the wrapper lives.
 */
#pragma warning disable 0169, 0414, 0649
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Windows.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Media;
    using global::WinRT;

    internal static partial class __IBrushControlPreviewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Both fields start null and are published once by their Make methods. Volatile lets later
        /// reads on any thread see the stored table.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>> _BrushPreviewLoadedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>> _BrushParametersUpdatedEvent_;

        /// <summary>
        /// CompareExchange returns null when it stored the new table, and the ?? then reads that
        /// table back. It returns the existing table when another thread already stored one, and
        /// the extra table is discarded.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>> MakeBrushPreviewLoadedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _BrushPreviewLoadedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>>(), null) ?? _BrushPreviewLoadedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>> _BrushPreviewLoadedEvent => _BrushPreviewLoadedEvent_ ?? MakeBrushPreviewLoadedEventTable();
        
        /// <summary>
        /// The returned tuple holds add first, remove second. The cache key is _thisObj alone, so
        /// the first _obj seen for a wrapper decides which native object the source uses.
        /// </summary>
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>, global::System.Action<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>> Get_BrushPreviewLoadedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // GetValue calls this factory only when the wrapper has no entry. Concurrent first
            // calls may each build a source, but only the stored one is returned.
            return _BrushPreviewLoadedEvent.GetValue(_thisObj, (key) => {
                // _obj.ThisPtr must reference a live native object. Its first word is the vtable
                // pointer.
                var vftbl = *(void***)_obj.ThisPtr;
                // Slots 6 and 7 are the add and remove accessors, the first two methods after
                // IUnknown and IInspectable. The trailing 6 is the same number as the add slot.
                var eventSource = new global::WinRT.EventSource<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>(_obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out global::WinRT.EventRegistrationToken, int>)vftbl[6],
                    (delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>)vftbl[7], 6);
                return eventSource;
            }).EventActions;
        }
        /// <summary>
        /// This uses the same lock-free, one-time table creation as above, for the
        /// parameters-updated event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>> MakeBrushParametersUpdatedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _BrushParametersUpdatedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>>(), null) ?? _BrushParametersUpdatedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>> _BrushParametersUpdatedEvent => _BrushParametersUpdatedEvent_ ?? MakeBrushParametersUpdatedEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>, global::System.Action<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>> Get_BrushParametersUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            return _BrushParametersUpdatedEvent.GetValue(_thisObj, (key) => {
                var vftbl = *(void***)_obj.ThisPtr;
                // The second accessor pair is at slots 8 and 9, directly after the preview-loaded
                // pair. The trailing argument again equals the add slot.
                var eventSource = new global::WinRT.EventSource<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>(_obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out global::WinRT.EventRegistrationToken, int>)vftbl[8],
                    (delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>)vftbl[9], 8);
                return eventSource;
            }).EventActions;
        }
    }
}
