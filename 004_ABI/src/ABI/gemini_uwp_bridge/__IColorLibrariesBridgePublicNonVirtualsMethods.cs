/*
 * Bridges a native WinRT interface that reports changes to color collections, swatches,
 * multi-color swatches and themes. Each of the eight events is raised as a System.EventHandler
 * with a position value, and each has its own lazily created static ConditionalWeakTable. That
 * table maps a managed wrapper to one EventHandlerEventSource, so every wrapper shares a single
 * native subscription per event. Two further calls attach and detach the native color-context
 * listeners through vtable slots 6 and 7. Like the event lookups, these calls throw if the native
 * HRESULT reports failure.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using WinRT;

#pragma warning disable CS0108, 8981, CA1416, CA1418

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    internal static partial class __IColorLibrariesBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Eight table fields, one per event and all null until first use; they are volatile so a
        /// thread that reads one sees a fully constructed table that another thread has published.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>> _AddedColorCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>> _RemovedColorCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _AddedColorSwatchEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _RemovedColorSwatchEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _AddedMultiColorSwatchEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _RemovedMultiColorSwatchEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>> _AddedColorThemeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>> _RemovedColorThemeEvent_;
        /// <summary>
        /// When CompareExchange finds the field null, it stores the new table and returns null, and
        /// the ?? then reads that table back; otherwise it returns the table already stored, and
        /// the freshly allocated one is discarded.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>> MakeRemovedColorThemeEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedColorThemeEvent_, new(), null) ?? _RemovedColorThemeEvent_;
        /// <summary>
        /// A non-null field is returned directly, so the interlocked path runs only until the first
        /// table exists.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>> _RemovedColorThemeEvent => _RemovedColorThemeEvent_ ?? MakeRemovedColorThemeEventTable();
        /// <summary>
        /// Returns the add/remove delegates for the removed-theme event on the given wrapper, and
        /// creates the source on the first request for that wrapper.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>> remove) Get_RemovedColorThemeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // EventHandlerEventSource is the EventSource variant for the generic
            // System.EventHandler; here slot 8 is this event's native add method.
            return _RemovedColorThemeEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorThemePosition>(_obj, 8)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>> MakeAddedColorThemeEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedColorThemeEvent_, new(), null) ?? _AddedColorThemeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>> _AddedColorThemeEvent => _AddedColorThemeEvent_ ?? MakeAddedColorThemeEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>> remove) Get_AddedColorThemeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The added-theme source uses slot 10; each event's add-method slot is two above the
            // previous one, from 8 up to 22.
            return _AddedColorThemeEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorThemePosition>(_obj, 10)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> MakeRemovedMultiColorSwatchEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedMultiColorSwatchEvent_, new(), null) ?? _RemovedMultiColorSwatchEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _RemovedMultiColorSwatchEvent => _RemovedMultiColorSwatchEvent_ ?? MakeRemovedMultiColorSwatchEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> remove) Get_RemovedMultiColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The removed multi-color swatch source uses slot 12.
            return _RemovedMultiColorSwatchEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorSwatchPosition>(_obj, 12)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> MakeAddedMultiColorSwatchEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedMultiColorSwatchEvent_, new(), null) ?? _AddedMultiColorSwatchEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _AddedMultiColorSwatchEvent => _AddedMultiColorSwatchEvent_ ?? MakeAddedMultiColorSwatchEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> remove) Get_AddedMultiColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The added multi-color swatch source uses slot 14.
            return _AddedMultiColorSwatchEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorSwatchPosition>(_obj, 14)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> MakeRemovedColorSwatchEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedColorSwatchEvent_, new(), null) ?? _RemovedColorSwatchEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _RemovedColorSwatchEvent => _RemovedColorSwatchEvent_ ?? MakeRemovedColorSwatchEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> remove) Get_RemovedColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The removed swatch source uses slot 16.
            return _RemovedColorSwatchEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorSwatchPosition>(_obj, 16)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> MakeAddedColorSwatchEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedColorSwatchEvent_, new(), null) ?? _AddedColorSwatchEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>> _AddedColorSwatchEvent => _AddedColorSwatchEvent_ ?? MakeAddedColorSwatchEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>> remove) Get_AddedColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The added swatch source uses slot 18.
            return _AddedColorSwatchEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorSwatchPosition>(_obj, 18)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>> MakeRemovedColorCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedColorCollectionEvent_, new(), null) ?? _RemovedColorCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>> _RemovedColorCollectionEvent => _RemovedColorCollectionEvent_ ?? MakeRemovedColorCollectionEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>> remove) Get_RemovedColorCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The removed collection source uses slot 20.
            return _RemovedColorCollectionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorCollectionPosition>(_obj, 20)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>> MakeAddedColorCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedColorCollectionEvent_, new(), null) ?? _AddedColorCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>> _AddedColorCollectionEvent => _AddedColorCollectionEvent_ ?? MakeAddedColorCollectionEventTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>> add, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>> remove) Get_AddedColorCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The added collection source uses slot 22; as with the others, _obj is captured only
            // when the entry for _thisObj is first created.
            return _AddedColorCollectionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ColorCollectionPosition>(_obj, 22)).EventActions;
        }
        /// <summary>
        /// Invokes slot 6 with only the interface pointer and throws on a failing HRESULT.
        /// </summary>
        public static unsafe void AttachColorContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Holds _obj alive until the native call has returned, because ThisPtr alone does not
            // keep the object reference from being collected.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Mirror of AttachColorContextEventListeners, calling slot 7 instead of slot 6.
        /// </summary>
        public static unsafe void DetachColorContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
#pragma warning restore CS0108, 8981, CA1416, CA1418
