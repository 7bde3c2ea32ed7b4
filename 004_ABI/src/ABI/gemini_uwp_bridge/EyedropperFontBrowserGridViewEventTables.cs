/*
 * Keeps one WinRT event source per managed object for each of nine events spread over three static
 * classes, so repeated subscribe and unsubscribe calls on the same object share a single source.
 * Each event follows one pattern: a volatile static field holds a ConditionalWeakTable; a property
 * returns that field or calls a builder on first use; the builder installs the table with a
 * compare-exchange; and a public getter hands the caller subscribe and unsubscribe actions. On the
 * first lookup for an object, the getter creates an EventSource from the native object reference
 * and a fixed integer, then caches it under that object. The tables hold their keys weakly, so an
 * entry goes away once its object is collected.
 */
#pragma warning disable CS0108

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;
    using global::WinRT.Interop;

    #pragma warning disable 0169
    #pragma warning disable 0414
    #pragma warning disable 0649
    static partial class __IEyedropperMediatorBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Stays null until the first access through _ModeChangedEvent. It is volatile so that a
        /// thread reading it after another thread's compare-exchange sees the installed table, not
        /// an earlier null.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>> _ModeChangedEvent_;
        /// <summary>
        /// Once the field is set, each access returns it directly with no allocation or interlocked
        /// call. Only accesses that find it null fall through to the builder.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>> _ModeChangedEvent => _ModeChangedEvent_ ?? MakeModeChangedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>> MakeModeChangedEventTable()
        {
            // Installs the new table only if the field is still null. If two threads race, both
            // allocate, but only the first exchange succeeds and the other table is dropped
            // unused, so the field is written at most once.
            Interlocked.CompareExchange(ref _ModeChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>>(), null);
            // Returns the field rather than the local allocation. A thread that lost the race
            // therefore still gets the winning table, and every caller shares one table.
            return _ModeChangedEvent_;
        }
        /// <summary>
        /// _thisObj is the key that ties the event source to a managed object, and _obj is the
        /// native reference the source is built on. The returned tuple is the source's own
        /// EventActions pair.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler> Subscribe, Action<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler> Unsubscribe) Get_ModeChangedEvent(IObjectReference _obj, object _thisObj)
        {
            // The factory ignores its key and captures _obj, so the first call for a given
            // _thisObj decides which reference backs the source. For example, a second call with
            // the same _thisObj but a different _obj gets the first source back. The integer 12 is
            // passed to EventSource unchanged.
            return _ModeChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>(_obj, 12)).EventActions;
        }
    }

    static partial class __IFontBrowserBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Each event has its own table, typed to its own delegate, so one object can hold a
        /// separate source for each event and subscriptions never cross between events.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>> _CloudFontCollectionsDownloadedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>> _ChangedRecentFontCollectionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontBrowserListChanged>> _FontBrowserListChangedEvent_;
        /// <summary>
        /// Uses the same lazy read as the other tables: the field is returned directly once set,
        /// and otherwise the builder below runs.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontBrowserListChanged>> _FontBrowserListChangedEvent => _FontBrowserListChangedEvent_ ?? MakeFontBrowserListChangedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FontBrowserListChanged>> MakeFontBrowserListChangedEventTable()
        {
            // The compare-exchange against null keeps whichever table was installed first and
            // discards any table built by a thread that lost the race.
            Interlocked.CompareExchange(ref _FontBrowserListChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.FontBrowserListChanged>>(), null);
            return _FontBrowserListChangedEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.FontBrowserListChanged> Subscribe, Action<global::gemini_uwp_bridge.FontBrowserListChanged> Unsubscribe) Get_FontBrowserListChangedEvent(IObjectReference _obj, object _thisObj)
        {
            // Builds the source with 33 on the first lookup for _thisObj. Later lookups for that
            // object return the cached source's actions, even if they pass another _obj.
            return _FontBrowserListChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FontBrowserListChanged>(_obj, 33)).EventActions;
        }
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>> _ChangedRecentFontCollectionEvent => _ChangedRecentFontCollectionEvent_ ?? MakeChangedRecentFontCollectionEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>> MakeChangedRecentFontCollectionEventTable()
        {
            Interlocked.CompareExchange(ref _ChangedRecentFontCollectionEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>>(), null);
            return _ChangedRecentFontCollectionEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.ChangedRecentFontCollection> Subscribe, Action<global::gemini_uwp_bridge.ChangedRecentFontCollection> Unsubscribe) Get_ChangedRecentFontCollectionEvent(IObjectReference _obj, object _thisObj)
        {
            // Passes 35, where the list-changed getter passes 33. Because the two events also live
            // in separate tables, one object can have both sources at once.
            return _ChangedRecentFontCollectionEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>(_obj, 35)).EventActions;
        }
        /// <summary>
        /// Created lazily, like the other two tables in this class. Its entries disappear along
        /// with their keys because the table holds them weakly.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>> _CloudFontCollectionsDownloadedEvent => _CloudFontCollectionsDownloadedEvent_ ?? MakeCloudFontCollectionsDownloadedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>> MakeCloudFontCollectionsDownloadedEventTable()
        {
            Interlocked.CompareExchange(ref _CloudFontCollectionsDownloadedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>>(), null);
            return _CloudFontCollectionsDownloadedEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded> Subscribe, Action<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded> Unsubscribe) Get_CloudFontCollectionsDownloadedEvent(IObjectReference _obj, object _thisObj)
        {
            // Passes 37. For an object already in the table, the factory is not run and the stored
            // source's actions are returned.
            return _CloudFontCollectionsDownloadedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>(_obj, 37)).EventActions;
        }
    }

    static partial class __IGridViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Five tables, one per grid event. Each starts null and is created on its own, so using
        /// one event never allocates the tables of the others.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PerspectivePlaneChanged>> _PerspectivePlaneChangedEvent_;
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>> _CyclePerspectivePlaneButtonVisibilityChangedEvent_;
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridPropertyChangedHandler>> _GridPropertyChangedEvent_;
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridEditModeChangedHandler>> _GridEditModeChangedEvent_;
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridColorChangedHandler>> _GridColorChangedEvent_;
        /// <summary>
        /// Returns the existing table without locking once it is set; the first access goes to the
        /// builder.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PerspectivePlaneChanged>> _PerspectivePlaneChangedEvent => _PerspectivePlaneChangedEvent_ ?? MakePerspectivePlaneChangedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PerspectivePlaneChanged>> MakePerspectivePlaneChangedEventTable()
        {
            // Only a null field is replaced, so concurrent first accesses all end up with the same
            // table.
            Interlocked.CompareExchange(ref _PerspectivePlaneChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PerspectivePlaneChanged>>(), null);
            return _PerspectivePlaneChangedEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.PerspectivePlaneChanged> Subscribe, Action<global::gemini_uwp_bridge.PerspectivePlaneChanged> Unsubscribe) Get_PerspectivePlaneChangedEvent(IObjectReference _obj, object _thisObj)
        {
            // Builds the perspective-plane source with 25 the first time this object is seen. The
            // factory captures _obj from that first call only.
            return _PerspectivePlaneChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.PerspectivePlaneChanged>(_obj, 25)).EventActions;
        }
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>> _CyclePerspectivePlaneButtonVisibilityChangedEvent => _CyclePerspectivePlaneButtonVisibilityChangedEvent_ ?? MakeCyclePerspectivePlaneButtonVisibilityChangedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>> MakeCyclePerspectivePlaneButtonVisibilityChangedEventTable()
        {
            // Same compare-exchange install as the other builders; a table allocated by a thread
            // that lost the race is never stored.
            Interlocked.CompareExchange(ref _CyclePerspectivePlaneButtonVisibilityChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>>(), null);
            return _CyclePerspectivePlaneButtonVisibilityChangedEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged> Subscribe, Action<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged> Unsubscribe) Get_CyclePerspectivePlaneButtonVisibilityChangedEvent(IObjectReference _obj, object _thisObj)
        {
            // Passes 27 on first use. Repeat calls for the same _thisObj reuse the stored source,
            // so unsubscribe reaches the same source that subscribe used.
            return _CyclePerspectivePlaneButtonVisibilityChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>(_obj, 27)).EventActions;
        }
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridPropertyChangedHandler>> _GridPropertyChangedEvent => _GridPropertyChangedEvent_ ?? MakeGridPropertyChangedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridPropertyChangedHandler>> MakeGridPropertyChangedEventTable()
        {
            // Installs the property-changed table at most once, even if several threads call this
            // builder together.
            Interlocked.CompareExchange(ref _GridPropertyChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.GridPropertyChangedHandler>>(), null);
            return _GridPropertyChangedEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.GridPropertyChangedHandler> Subscribe, Action<global::gemini_uwp_bridge.GridPropertyChangedHandler> Unsubscribe) Get_GridPropertyChangedEvent(IObjectReference _obj, object _thisObj)
        {
            // Passes 29 on first use for _thisObj; later calls skip the factory and return the
            // cached actions.
            return _GridPropertyChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.GridPropertyChangedHandler>(_obj, 29)).EventActions;
        }
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridEditModeChangedHandler>> _GridEditModeChangedEvent => _GridEditModeChangedEvent_ ?? MakeGridEditModeChangedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridEditModeChangedHandler>> MakeGridEditModeChangedEventTable()
        {
            // The field keeps the first table that is installed, and this method returns that
            // table no matter which thread created it.
            Interlocked.CompareExchange(ref _GridEditModeChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.GridEditModeChangedHandler>>(), null);
            return _GridEditModeChangedEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.GridEditModeChangedHandler> Subscribe, Action<global::gemini_uwp_bridge.GridEditModeChangedHandler> Unsubscribe) Get_GridEditModeChangedEvent(IObjectReference _obj, object _thisObj)
        {
            // Passes 31 on first use. The source is keyed only by _thisObj, so the _obj given on
            // later calls has no effect.
            return _GridEditModeChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.GridEditModeChangedHandler>(_obj, 31)).EventActions;
        }
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridColorChangedHandler>> _GridColorChangedEvent => _GridColorChangedEvent_ ?? MakeGridColorChangedEventTable();
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.GridColorChangedHandler>> MakeGridColorChangedEventTable()
        {
            // Last of the five lazy builders. Like the others, it never replaces a table that is
            // already set.
            Interlocked.CompareExchange(ref _GridColorChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.GridColorChangedHandler>>(), null);
            return _GridColorChangedEvent_;
        }
        public static (Action<global::gemini_uwp_bridge.GridColorChangedHandler> Subscribe, Action<global::gemini_uwp_bridge.GridColorChangedHandler> Unsubscribe) Get_GridColorChangedEvent(IObjectReference _obj, object _thisObj)
        {
            // Passes 33, the same value the font-browser list-changed getter uses. That table sits
            // in another class with another delegate type, so the two sources never share entries.
            return _GridColorChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.GridColorChangedHandler>(_obj, 33)).EventActions;
        }
    }
    #pragma warning restore 0169
    #pragma warning restore 0414
    #pragma warning restore 0649
}
