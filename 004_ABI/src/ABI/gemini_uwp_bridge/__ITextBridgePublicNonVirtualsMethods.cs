/*
 * Gives managed callers static access to a native WinRT interface. Each plain method takes an
 * IObjectReference and reads its raw interface pointer. It then calls one function from that
 * pointer's vtable at a fixed slot using the stdcall convention, turns a failing HRESULT into an
 * exception, and marshals arguments and results between managed and ABI forms. Events work
 * differently: each event has one lazily created ConditionalWeakTable, which maps every managed
 * wrapper object to a single EventSource, and the caller gets back that EventSource's add/remove
 * action pair. These tables are static state shared by all wrappers and threads, while the plain
 * method calls keep no state of their own.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Diagnostics.Contracts;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;
    using global::System.Threading;
    using global::WinRT;
    using global::WinRT.Interop;

    internal static partial class __ITextBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Each of these fields holds the table for one event type. The table is keyed by the
        /// managed wrapper object, so a wrapper gets exactly one EventSource per event.
        /// ConditionalWeakTable holds its keys weakly, so an entry disappears once its wrapper is
        /// collected and no handler bookkeeping outlives the wrapper. The fields start null and are
        /// filled on first use by the matching Make…Table method. Volatile ensures that a table
        /// published by one thread is seen by readers on other threads, not a stale null.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CapsVariantChangedHandler>> _CapsVariantChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>> _ParagraphAlignmentChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontSizeChangedHandler>> _FontSizeChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontNameChangedHandler>> _FontNameChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>> _AutoLineHeightChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LineHeightChangedHandler>> _LineHeightChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TrackingChangedHandler>> _TrackingChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontStylesChangedHandler>> _FontStylesChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextModeChangedHandler>> _TextModeChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RefreshFontListHandler>> _RefreshFontListEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>> _TextBoundsChangeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextIsTransformingEventHandler>> _TextIsTransformingEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>> _ReachedTextTransformLimitEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>> _TextLayerCreationCompletedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>> _LayerCreationFailedErrorToastEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>> _TextCreationHandlerBeginPanEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>> _TextCreationHandlerEndPanEvent_;
        /// <summary>
        /// Plays the same role as the fields above, for the ShouldStartTextLayerTransformOrEdit
        /// event. The explicit default initialiser leaves it null, exactly like the fields without
        /// one, so it is also created lazily on first access.
        /// </summary>
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>> _ShouldStartTextLayerTransformOrEdit_ = default;
        /// <summary>
        /// Creates the table for this event at most once across threads. CompareExchange stores a
        /// new table only while the field is still null. If two threads race, both may allocate,
        /// but only one table is stored and the other is dropped without ever being used.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>> MakeTextCreationHandlerEndPanEventTable()
        {
            // The discard shows that the previous field value is not needed; whether this thread
            // won or lost the race, the next line reads the field again.
            _ = Interlocked.CompareExchange(ref _TextCreationHandlerEndPanEvent_, new(), null);
            // Returns the field rather than the locally made table, so every racing caller gets
            // the single table that was actually stored.
            return _TextCreationHandlerEndPanEvent_;
        }
        /// <summary>
        /// On the fast path this reads the volatile field once. It falls back to the creating
        /// method only while the field is still null, which normally happens just on the first
        /// access.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>> _TextCreationHandlerEndPanEvent => _TextCreationHandlerEndPanEvent_ ?? MakeTextCreationHandlerEndPanEventTable();
        /// <summary>
        /// Hands back the pair of actions a caller uses to add and remove
        /// TextCreationHandlerEndPanEventHandler delegates on the native object behind _obj.
        /// _thisObj identifies the managed wrapper that owns the subscription.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>> Get_TextCreationHandlerEndPanEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the factory only when _thisObj has no entry yet, so the captured _obj
            // is used once per wrapper. A later call for the same _thisObj returns the existing
            // EventSource, even if it passes a different _obj. The integer given to EventSource
            // here is 61. The event values in this class rise by two from 61 to 93, plus 7 for
            // ShouldStartTextLayerTransformOrEdit. None of these slots is called directly by the
            // methods further down.
            return _TextCreationHandlerEndPanEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>(_obj, 61)).EventActions;
        }
        /// <summary>
        /// Lazily builds the BeginPan table with the same race-free CompareExchange pattern. A lost
        /// race costs only one discarded allocation.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>> MakeTextCreationHandlerBeginPanEventTable()
        {
            _ = Interlocked.CompareExchange(ref _TextCreationHandlerBeginPanEvent_, new(), null);
            return _TextCreationHandlerBeginPanEvent_;
        }
        /// <summary>
        /// Avoids the interlocked call once the table exists. Only a null read reaches
        /// MakeTextCreationHandlerBeginPanEventTable.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>> _TextCreationHandlerBeginPanEvent => _TextCreationHandlerBeginPanEvent_ ?? MakeTextCreationHandlerBeginPanEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>> Get_TextCreationHandlerBeginPanEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Builds the EventSource with 63, two above the EndPan event's 61. The entry is
            // created only the first time this _thisObj asks, so concurrent or repeated
            // subscriptions from one wrapper share one EventSource.
            return _TextCreationHandlerBeginPanEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>(_obj, 63)).EventActions;
        }
        /// <summary>
        /// Creates the table for the error-toast event. It is separate from the
        /// LayerCreationFailedErrorToast method further down, which calls a vtable slot directly
        /// rather than dealing with handlers.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>> MakeLayerCreationFailedErrorToastEventTable()
        {
            _ = Interlocked.CompareExchange(ref _LayerCreationFailedErrorToastEvent_, new(), null);
            return _LayerCreationFailedErrorToastEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>> _LayerCreationFailedErrorToastEvent => _LayerCreationFailedErrorToastEvent_ ?? MakeLayerCreationFailedErrorToastEventTable();
        /// <summary>
        /// Returns add/remove actions for LayerCreationFailedErrorToastEventHandler. The actions
        /// are only valid for the native object captured when this wrapper's entry was first made.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>, global::System.Action<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>> Get_LayerCreationFailedErrorToastEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 65, continuing the step-by-two sequence after 61 and 63.
            return _LayerCreationFailedErrorToastEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>(_obj, 65)).EventActions;
        }
        /// <summary>
        /// Creates the table for ShouldStartTextLayerTransformOrEdit. It is the one event field
        /// declared with an explicit default initialiser, but it is created lazily exactly like the
        /// rest.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>> MakeShouldStartTextLayerTransformOrEditTable()
        {
            _ = Interlocked.CompareExchange(ref _ShouldStartTextLayerTransformOrEdit_, new(), null);
            return _ShouldStartTextLayerTransformOrEdit_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>> _ShouldStartTextLayerTransformOrEdit => _ShouldStartTextLayerTransformOrEdit_ ?? MakeShouldStartTextLayerTransformOrEditTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>, global::System.Action<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>> Get_ShouldStartTextLayerTransformOrEdit(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This event's EventSource gets 7, the one value outside the 61 to 93 range. It sits
            // between slot 6, called by ReleaseDocumentSession, and slot 9, called by
            // LayerCreationFailedErrorToast, and no method below calls slot 7 or 8 directly.
            return _ShouldStartTextLayerTransformOrEdit.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>(_obj, 7)).EventActions;
        }
        /// <summary>
        /// Creates the table for the layer-creation-completed event on first need, with the same
        /// CompareExchange guard.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>> MakeTextLayerCreationCompletedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _TextLayerCreationCompletedEvent_, new(), null);
            return _TextLayerCreationCompletedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>> _TextLayerCreationCompletedEvent => _TextLayerCreationCompletedEvent_ ?? MakeTextLayerCreationCompletedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>> Get_TextLayerCreationCompletedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 67. As with every event here, the first call for a wrapper fixes which _obj the
            // EventSource talks to.
            return _TextLayerCreationCompletedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>(_obj, 67)).EventActions;
        }
        /// <summary>
        /// Creates the table for the transform-limit event, which keeps its own per-wrapper
        /// EventSource separate from the other events.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>> MakeReachedTextTransformLimitEventTable()
        {
            _ = Interlocked.CompareExchange(ref _ReachedTextTransformLimitEvent_, new(), null);
            return _ReachedTextTransformLimitEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>> _ReachedTextTransformLimitEvent => _ReachedTextTransformLimitEvent_ ?? MakeReachedTextTransformLimitEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>, global::System.Action<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>> Get_ReachedTextTransformLimitEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 69 for ReachedTextTransformLimitEventHandler.
            return _ReachedTextTransformLimitEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>(_obj, 69)).EventActions;
        }
        /// <summary>
        /// Creates the table for the is-transforming event on first access.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextIsTransformingEventHandler>> MakeTextIsTransformingEventTable()
        {
            _ = Interlocked.CompareExchange(ref _TextIsTransformingEvent_, new(), null);
            return _TextIsTransformingEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextIsTransformingEventHandler>> _TextIsTransformingEvent => _TextIsTransformingEvent_ ?? MakeTextIsTransformingEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TextIsTransformingEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextIsTransformingEventHandler>> Get_TextIsTransformingEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 71. Subscriptions from different wrappers land in different EventSource
            // instances, because the key is _thisObj and not the native pointer.
            return _TextIsTransformingEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TextIsTransformingEventHandler>(_obj, 71)).EventActions;
        }
        /// <summary>
        /// Creates the table for bounds-change notifications, with the same lazy, thread-safe
        /// creation.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>> MakeTextBoundsChangeEventTable()
        {
            _ = Interlocked.CompareExchange(ref _TextBoundsChangeEvent_, new(), null);
            return _TextBoundsChangeEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>> _TextBoundsChangeEvent => _TextBoundsChangeEvent_ ?? MakeTextBoundsChangeEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>> Get_TextBoundsChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 73 for TextBoundsChangeEventHandler.
            return _TextBoundsChangeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>(_obj, 73)).EventActions;
        }
        /// <summary>
        /// Creates the table for the font-list refresh event.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RefreshFontListHandler>> MakeRefreshFontListEventTable()
        {
            _ = Interlocked.CompareExchange(ref _RefreshFontListEvent_, new(), null);
            return _RefreshFontListEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RefreshFontListHandler>> _RefreshFontListEvent => _RefreshFontListEvent_ ?? MakeRefreshFontListEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.RefreshFontListHandler>, global::System.Action<global::gemini_uwp_bridge.RefreshFontListHandler>> Get_RefreshFontListEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 75. This is an event subscription, separate from RefreshFontSetAndParseAgain
            // below, which calls slot 59 directly.
            return _RefreshFontListEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.RefreshFontListHandler>(_obj, 75)).EventActions;
        }
        /// <summary>
        /// Creates the table for text-mode change notifications.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextModeChangedHandler>> MakeTextModeChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _TextModeChangedEvent_, new(), null);
            return _TextModeChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TextModeChangedHandler>> _TextModeChangedEvent => _TextModeChangedEvent_ ?? MakeTextModeChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TextModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.TextModeChangedHandler>> Get_TextModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 77.
            return _TextModeChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TextModeChangedHandler>(_obj, 77)).EventActions;
        }
        /// <summary>
        /// Creates the table for font-style change notifications.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontStylesChangedHandler>> MakeFontStylesChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _FontStylesChangedEvent_, new(), null);
            return _FontStylesChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontStylesChangedHandler>> _FontStylesChangedEvent => _FontStylesChangedEvent_ ?? MakeFontStylesChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.FontStylesChangedHandler>, global::System.Action<global::gemini_uwp_bridge.FontStylesChangedHandler>> Get_FontStylesChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 79 for FontStylesChangedHandler.
            return _FontStylesChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FontStylesChangedHandler>(_obj, 79)).EventActions;
        }
        /// <summary>
        /// Creates the table for tracking change notifications. These are the counterpart of the
        /// SetTracking and GetTracking calls, but those use their own direct slots.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TrackingChangedHandler>> MakeTrackingChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _TrackingChangedEvent_, new(), null);
            return _TrackingChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TrackingChangedHandler>> _TrackingChangedEvent => _TrackingChangedEvent_ ?? MakeTrackingChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.TrackingChangedHandler>, global::System.Action<global::gemini_uwp_bridge.TrackingChangedHandler>> Get_TrackingChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 81.
            return _TrackingChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TrackingChangedHandler>(_obj, 81)).EventActions;
        }
        /// <summary>
        /// Creates the table for line-height change notifications.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LineHeightChangedHandler>> MakeLineHeightChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _LineHeightChangedEvent_, new(), null);
            return _LineHeightChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.LineHeightChangedHandler>> _LineHeightChangedEvent => _LineHeightChangedEvent_ ?? MakeLineHeightChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.LineHeightChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LineHeightChangedHandler>> Get_LineHeightChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 83 for LineHeightChangedHandler.
            return _LineHeightChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.LineHeightChangedHandler>(_obj, 83)).EventActions;
        }
        /// <summary>
        /// Creates the table for auto-line-height change notifications.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>> MakeAutoLineHeightChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _AutoLineHeightChangedEvent_, new(), null);
            return _AutoLineHeightChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>> _AutoLineHeightChangedEvent => _AutoLineHeightChangedEvent_ ?? MakeAutoLineHeightChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>, global::System.Action<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>> Get_AutoLineHeightChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 85.
            return _AutoLineHeightChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>(_obj, 85)).EventActions;
        }
        /// <summary>
        /// Creates the table for font-name change notifications.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontNameChangedHandler>> MakeFontNameChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _FontNameChangedEvent_, new(), null);
            return _FontNameChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontNameChangedHandler>> _FontNameChangedEvent => _FontNameChangedEvent_ ?? MakeFontNameChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.FontNameChangedHandler>, global::System.Action<global::gemini_uwp_bridge.FontNameChangedHandler>> Get_FontNameChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 87 for FontNameChangedHandler.
            return _FontNameChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FontNameChangedHandler>(_obj, 87)).EventActions;
        }
        /// <summary>
        /// Creates the table for font-size change notifications.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontSizeChangedHandler>> MakeFontSizeChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _FontSizeChangedEvent_, new(), null);
            return _FontSizeChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontSizeChangedHandler>> _FontSizeChangedEvent => _FontSizeChangedEvent_ ?? MakeFontSizeChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.FontSizeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.FontSizeChangedHandler>> Get_FontSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 89.
            return _FontSizeChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FontSizeChangedHandler>(_obj, 89)).EventActions;
        }
        /// <summary>
        /// Creates the table for paragraph-alignment change notifications.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>> MakeParagraphAlignmentChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _ParagraphAlignmentChangedEvent_, new(), null);
            return _ParagraphAlignmentChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>> _ParagraphAlignmentChangedEvent => _ParagraphAlignmentChangedEvent_ ?? MakeParagraphAlignmentChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>> Get_ParagraphAlignmentChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 91 for ParagraphAlignmentChangedHandler.
            return _ParagraphAlignmentChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>(_obj, 91)).EventActions;
        }
        /// <summary>
        /// Creates the table for caps-variant change notifications, the last of the event tables.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CapsVariantChangedHandler>> MakeCapsVariantChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _CapsVariantChangedEvent_, new(), null);
            return _CapsVariantChangedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CapsVariantChangedHandler>> _CapsVariantChangedEvent => _CapsVariantChangedEvent_ ?? MakeCapsVariantChangedEventTable();
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CapsVariantChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CapsVariantChangedHandler>> Get_CapsVariantChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses 93, the highest event value. The next direct method slot, used by
            // IsEditingText, is 95.
            return _CapsVariantChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CapsVariantChangedHandler>(_obj, 93)).EventActions;
        }
        /// <summary>
        /// Calls slot 6 with only the interface pointer. Slots 0 to 5 belong to IUnknown and
        /// IInspectable, so 6 is the first method of this interface. Any failing HRESULT becomes a
        /// managed exception.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is the raw interface pointer. Its first pointer-sized word points at the
            // vtable that the next line indexes.
            var ThisPtr = _obj.ThisPtr;
            // The cast treats the vtable as an array of unmanaged stdcall function pointers that
            // take the interface pointer and return an HRESULT. Indexing by 6 picks the function,
            // and ThrowExceptionForHR throws for a failure code.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Keeps _obj reachable until the native call has returned, so its finalizer cannot
            // release the native object while ThisPtr is still being used. Every method below
            // repeats this after its call.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 9 with no arguments beyond the interface pointer. This is a direct call,
        /// separate from the LayerCreationFailedErrorToast event, which goes through the
        /// EventSource built with 65.
        /// </summary>
        public static unsafe void LayerCreationFailedErrorToast(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 10 writes a Rect through the pointer to the stack local. A failing HRESULT throws
        /// before the return, so the zeroed default is never handed out as a result.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect TextBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same out-pointer pattern as TextBounds, but through slot 11.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect GetCurrentSelectedTextBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same out-pointer pattern through slot 12. It is a distinct native function from
        /// TextBounds at slot 10, even though both return a Rect.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect GetTextBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Matrix3x2 is a plain struct of six floats, so the native side fills it in place through
        /// the pointer without any managed conversion.
        /// </summary>
        public static unsafe global::System.Numerics.Matrix3x2 TextTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 14. Nothing in this class records whether a Begin has been matched by
        /// EndTextAttributeChange, so callers must keep the pair balanced themselves.
        /// </summary>
        public static unsafe void BeginTextAttributeChange(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 15, the partner of slot 14. A throw from either call leaves the pairing up to
        /// the caller's own error handling.
        /// </summary>
        public static unsafe void EndTextAttributeChange(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Receives a native list pointer through an out parameter and presents it as a managed
        /// IList of FontFamilyNameItem.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyNameItem> GetAllFontFamilyNames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The local stays default if the native call throws before writing, and the finally
            // block below still runs in that case.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[16](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The return expression is evaluated before the finally block runs, so the managed
                // list is built while the reference returned by the native call is still held.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyNameItem>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference the native call handed out. This runs both after a
                // successful conversion and when ThrowExceptionForHR throws.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyNameItem>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The native side reports the answer as a single byte. Any nonzero byte maps to true, so
        /// both 1 and 255 read as true.
        /// </summary>
        public static unsafe bool ShouldUseNonAsciiFontFamilyNames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 18 with no arguments. It is a separate native entry from
        /// BeginTextAttributeChange at slot 14.
        /// </summary>
        public static unsafe void BeginTextAttributeChangeIfTextTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 19 writes an inspectable pointer, which is turned into an ErrorBridge through the
        /// ABI ErrorBridge converter. The HRESULT and the returned ErrorBridge are two separate
        /// channels: a failing HRESULT throws, while a successful one still yields an object.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge EndTextAttributeChangeIfTextTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[19](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the native reference after FromAbi has built the managed object.
                // Because it sits in a finally block, it also runs when the call throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 20. This class does not track an open preview transaction, so the matching
        /// endPreviewFontTransaction call is the caller's responsibility.
        /// </summary>
        public static unsafe void beginPreviewFontTransaction(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 21, the partner of slot 20. It takes no arguments and carries nothing across
        /// from the begin call.
        /// </summary>
        public static unsafe void endPreviewFontTransaction(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Passes the double by value, unchanged. No check against FontSizeMinPoints or
        /// FontSizeMaxPoints happens on this side, so range handling rests with the native
        /// function.
        /// </summary>
        public static unsafe void SetFontSize(global::WinRT.IObjectReference _obj, double fontSize)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[22](ThisPtr, fontSize));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the font size back through slot 23 as a double, with no rounding or conversion
        /// here.
        /// </summary>
        public static unsafe double GetFontSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void SetAutoLineHeight(global::WinRT.IObjectReference _obj, bool autoLineHeight)
        {
            var ThisPtr = _obj.ThisPtr;
            // Sends the bool as a single byte, 1 for true and 0 for false. This matches the byte
            // that GetAutoLineHeight at slot 25 reads back.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[24](ThisPtr, (byte)(autoLineHeight ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Any nonzero byte from slot 25 reads as true, so the value set at slot 24 round-trips.
        /// </summary>
        public static unsafe bool GetAutoLineHeight(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Passes the leading value to slot 26 as is. LineHeightMinPoints and LineHeightMaxPoints
        /// are separate getters and are not consulted here.
        /// </summary>
        public static unsafe void SetLeading(global::WinRT.IObjectReference _obj, double leading)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[26](ThisPtr, leading));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads leading back from slot 27 as a double.
        /// </summary>
        public static unsafe double GetLeading(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[27](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Tracking crosses as a plain 32-bit int. LetterSpacingMin and LetterSpacingMax are only
        /// reported by their own getters and are never applied here.
        /// </summary>
        public static unsafe void SetTracking(global::WinRT.IObjectReference _obj, int tracking)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[28](ThisPtr, tracking));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 29 writes the current tracking into the int local, which is returned unchanged.
        /// </summary>
        public static unsafe int GetTracking(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The enum crosses the boundary by value as its underlying integer. Nothing here checks
        /// that it is a defined member of ParagraphAlignment.
        /// </summary>
        public static unsafe void SetAlignment(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ParagraphAlignment paragraphAlignment)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ParagraphAlignment, int>**)ThisPtr)[30](ThisPtr, paragraphAlignment));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 31 writes the enum directly into the typed local, so an undefined numeric value
        /// would come back as is.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ParagraphAlignment GetParagraphAlignment(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ParagraphAlignment __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ParagraphAlignment*, int>**)ThisPtr)[31](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the FontCapsOption by value to slot 32, with no validation on the managed side.
        /// </summary>
        public static unsafe void SetCapsVariant(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontCapsOption option)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FontCapsOption, int>**)ThisPtr)[32](ThisPtr, option));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the caps option back from slot 33 in the same direct way.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FontCapsOption GetCapsVariant(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FontCapsOption __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FontCapsOption*, int>**)ThisPtr)[33](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Sends no colour value: slot 34 receives only the interface pointer.
        /// </summary>
        public static unsafe void SetColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[34](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// MarshalString.Pinnable wraps the managed string so that it can be pinned. Inside the
        /// fixed block, GetAbi produces the HSTRING passed to slot 35, and that value is used only
        /// while the pin is held. This is why the native call sits inside the block.
        /// </summary>
        public static unsafe void SetFont(global::WinRT.IObjectReference _obj, string fontFamilyName, int styleOption)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __fontFamilyName = new(fontFamilyName);
            fixed (void* ___fontFamilyName = __fontFamilyName)
            {
                // styleOption is passed through as a raw int, with no mapping or check here.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[35](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __fontFamilyName), styleOption));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Nothing here awaits: the method returns as soon as the slot 36 call returns. The bridge
        /// object is the only argument besides the interface pointer.
        /// </summary>
        public static unsafe void ConvertTextLayersDuringTransformAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts as default, so the finally block has a defined value to dispose even if
            // CreateMarshaler2 throws.
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                // CreateMarshaler2 yields an ObjectReferenceValue that holds a native reference
                // for asyncProgressBridge. That reference lives until the finally block.
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // MarshalInspectable.GetAbi extracts the raw pointer from the marshaler, and that
                // pointer is passed to slot 36.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[36](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaler's reference in every case, including when the native call
                // throws.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Calls slot 37 with no arguments. Any failure surfaces only as an exception from the
        /// HRESULT.
        /// </summary>
        public static unsafe void ReloadAll(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[37](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Pins the layer identifier, calls slot 38, and maps the returned byte to bool.
        /// </summary>
        public static unsafe bool IsTextLayer(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            // The return happens inside the fixed block. Leaving the block, by return or by
            // exception, ends the pin only after the native call has finished with the string.
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[38](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 39 with no arguments.
        /// </summary>
        public static unsafe void ClearTextSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[39](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 40 reports a byte, and any nonzero value gives true.
        /// </summary>
        public static unsafe bool CanEditTextRun(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[40](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// This is the per-layer check, which takes a layer identifier string.
        /// LayerSelectionHaveMissingFonts at slot 47 answers for the current selection instead.
        /// </summary>
        public static unsafe bool HasMissingFonts(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                // The HSTRING for the pinned identifier is valid only inside this block, so the
                // call and the conversion of the result both stay inside it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[41](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// This is the per-layer counterpart of LayerSelectionHaveUnavailableFonts. It uses slot 42
        /// and the same pin-then-call pattern as HasMissingFonts.
        /// </summary>
        public static unsafe bool HasUnavailableFonts(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[42](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Slot 40 and slot 43 are separate predicates; this one returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool CanDisplayTextProperties(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[43](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Reports on the current layer selection rather than on a named layer, so it takes no
        /// identifier.
        /// </summary>
        public static unsafe bool LayerSelectionHaveNonTextLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[44](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Selection predicate at slot 45. It is independent of the read/write check at slot 46,
        /// and nothing here makes the two results exclusive.
        /// </summary>
        public static unsafe bool LayerSelectionHaveReadOnlyTextLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[45](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Selection predicate at slot 46, decoded from a byte in the same way.
        /// </summary>
        public static unsafe bool LayerSelectionHaveReadWriteTextLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[46](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Selection-wide counterpart of HasMissingFonts, at slot 47.
        /// </summary>
        public static unsafe bool LayerSelectionHaveMissingFonts(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[47](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Selection-wide counterpart of HasUnavailableFonts, at slot 48.
        /// </summary>
        public static unsafe bool LayerSelectionHaveUnavailableFonts(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[48](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The native side writes an element count and a pointer to an array of HSTRINGs.
        /// FromAbiArray turns that pair into a managed string array.
        /// </summary>
        public static unsafe string[] GetUnavailableFontsNames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both outputs start as default, so the finally block always has a defined length and
            // pointer to pass on, even when slot 49 fails.
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[49](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // The conversion happens before the finally block, so the strings are still owned
                // by the native array while managed copies are made.
                return global::WinRT.MarshalString.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                // Frees the native array and its strings after conversion. It also runs when the
                // HRESULT throws.
                global::WinRT.MarshalString.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        /// <summary>
        /// Slot 50 is a separate predicate from CanDisplayTextProperties at slot 43, decoded from a
        /// byte in the same way.
        /// </summary>
        public static unsafe bool CanEnableTextProperties(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[50](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// These limit getters only report values. None of the setters in this class reads them
        /// before calling native code.
        /// </summary>
        public static unsafe double FontSizeMinPoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[51](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Upper bound for font size, read from slot 52 as a double.
        /// </summary>
        public static unsafe double FontSizeMaxPoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[52](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Lower bound for line height, from slot 53. SetLeading does not consult it.
        /// </summary>
        public static unsafe double LineHeightMinPoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[53](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Upper bound for line height, from slot 54.
        /// </summary>
        public static unsafe double LineHeightMaxPoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[54](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Letter-spacing limits are ints, matching the int that SetTracking sends. This one comes
        /// from slot 55.
        /// </summary>
        public static unsafe int LetterSpacingMin(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[55](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Upper letter-spacing limit, from slot 56.
        /// </summary>
        public static unsafe int LetterSpacingMax(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[56](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 57 writes an EditMode straight into the typed local, with no check that the value
        /// is a defined member.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.EditMode GetEditMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.EditMode __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.EditMode*, int>**)ThisPtr)[57](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Combines the string-argument and string-result patterns. The family name is pinned for
        /// the call, and the HSTRING written by slot 58 is converted by FromAbi and then freed.
        /// </summary>
        public static unsafe string GetPSFontName(global::WinRT.IObjectReference _obj, string fontFamilyName, int styleOption)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __fontFamilyName = new(fontFamilyName);
            global::System.IntPtr __retval = default;
            try
            {
                // The fixed block sits inside try, so the finally block frees __retval both after
                // the result is converted and when the call throws.
                fixed (void* ___fontFamilyName = __fontFamilyName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[58](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __fontFamilyName), styleOption, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                // Disposes the returned HSTRING after conversion, once the managed result no
                // longer depends on it.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 59 with no arguments. It is a direct call, distinct from the RefreshFontList
        /// event at 75.
        /// </summary>
        public static unsafe void RefreshFontSetAndParseAgain(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[59](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Returns an array of untyped objects, each element marshaled from an inspectable pointer.
        /// Callers must cast the elements to whatever type they expect.
        /// </summary>
        public static unsafe object[] UpdateFontStylesForFont(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[60](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // FromAbiArray builds the managed array from the element count and data pointer
                // written by slot 60.
                return global::WinRT.MarshalInspectable<object>.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                // Frees the native array and the references it holds, whether or not conversion
                // succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        /// <summary>
        /// Calls slot 95, which comes after the event values ending at 93. As elsewhere, any
        /// nonzero byte reads as true.
        /// </summary>
        public static unsafe bool IsEditingText(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[95](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 96, the highest slot called directly in this class, with no arguments.
        /// </summary>
        public static unsafe void ClearAllMarkupFontSubsetCache(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[96](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
