/*
 * Exposes the BrushLoaded event of a native brush item object to managed wrappers. Its handler
 * type is the generic EventHandler of BrushLoadedArgs. A lazily created static table maps each
 * wrapper to one EventSource built from the native accessors, and Get_BrushLoadedEvent returns
 * that source's add and remove actions.
 */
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

    internal static partial class __IBrushItemDataPublicNonVirtualsMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs>>> _BrushLoadedEvent_;
        /// <summary>
        /// CompareExchange sets the field only while it is null. On success it returns null and the
        /// ?? reads the stored table; otherwise the earlier thread's table wins and this one is
        /// dropped.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs>>> MakeBrushLoadedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _BrushLoadedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs>>>(), null) ?? _BrushLoadedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs>>> _BrushLoadedEvent => _BrushLoadedEvent_ ?? MakeBrushLoadedEventTable();
        
        /// <summary>
        /// The key is _thisObj, so repeated calls for one wrapper share one source, and a different
        /// _obj passed later for that wrapper is ignored.
        /// </summary>
        public static unsafe global::System.ValueTuple<global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs>>> Get_BrushLoadedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            return _BrushLoadedEvent.GetValue(_thisObj, (key) => {
                var vftbl = *(void***)_obj.ThisPtr;
                // The accessors come from slots 36 and 37. Unlike the other event sources, no
                // trailing number follows the two function pointers.
                var eventSource = new global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs>>(_obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out global::WinRT.EventRegistrationToken, int>)vftbl[36],
                    (delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>)vftbl[37]);
                return eventSource;
            }).EventActions;
        }
    }
}
