/*
 * Calls methods of a native WinRT object through its vtable slots and gives managed code access to
 * that object's events. Each call method reads the interface pointer from _obj and invokes one
 * Stdcall slot with arguments converted to their ABI forms. A failing HRESULT becomes an exception
 * through ThrowExceptionForHR, and GC.KeepAlive keeps _obj reachable until the call returns.
 * Strings, objects, flags and returned arrays are converted around each call, and native
 * references are released in finally blocks. Thirteen lazily built weak tables hold one
 * EventSource per projected object per event, and every slot number must match the native
 * interface's method order.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;

    internal static partial class __IMotionBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Maps each projected object, used as the key, to the EventSource that relays this event.
        /// ConditionalWeakTable compares keys by reference and drops an entry once its key is
        /// collected, so two distinct wrappers never share an entry and a registration never keeps
        /// a wrapper alive. The field starts null and is filled once by MakeUndoRedoEventTable.
        /// volatile makes a table installed by one thread visible to readers on other threads.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>> _UndoRedoEvent_;
        /// <summary>
        /// Uses the same weak-keyed, lazily filled scheme as the field above; its EventSource is
        /// built with slot number 148.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>> _ShowMixedStateForMotionBrushPropertyEvent_;
        /// <summary>
        /// This is the plus-button table. Its handler type is spelled PlusButtonEnableEventHandler,
        /// while the field and accessor use PlusButtonEnabledChanged, so search for both names when
        /// tracing it.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>> _PlusButtonEnabledChanged_;
        /// <summary>
        /// This is the timeline-list table. Get_MotionTimelineListChanged creates an entry on the
        /// first request for a given object, using slot number 152.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>> _MotionTimelineListChanged_;
        /// <summary>
        /// This is the frame-changed table. A projected object that never asks for this event never
        /// gets an entry here.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>> _MotionFrameChanged_;
        /// <summary>
        /// Its handler type is MotionPlayStateThumbnailInvalidationEventHandler, while the accessor
        /// is named Get_RequestThumbnailUpdate; both names lead to this one table.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>> _RequestThumbnailUpdate_;
        /// <summary>
        /// This is the play-state table; each entry's EventSource is built with slot number 158.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>> _MotionPlayStateChanged_;
        /// <summary>
        /// This is the path-gesture table; it stays null until Get_MotionPathGestureChanged is
        /// first called.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>> _MotionPathGestureChanged_;
        /// <summary>
        /// This is the path-enabled table; its EventSource gets slot number 162.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>> _MotionPathEnabledChanged_;
        /// <summary>
        /// This is the motion-enabled table; its EventSource gets slot number 164.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>> _MotionEnabledChanged_;
        /// <summary>
        /// This is the include-paths table; its EventSource gets slot number 166.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>> _IncludePathsAsFramesChanged_;
        /// <summary>
        /// This is the edit-state table; its EventSource gets slot number 168.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>> _EditStateChangedEvent_;
        /// <summary>
        /// This is the document-timeline table. Its slot number 170 is the highest given to any
        /// event source here.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>> _DocumentTimelineEnabledChanged_;

        /// <summary>
        /// Builds the table on first use. CompareExchange stores the new table only while the field
        /// is still null. If two threads race here, both allocate, but only one table is kept.
        /// Returning the field rather than the local allocation makes both threads receive the same
        /// winning table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>> MakeUndoRedoEventTable()
        {
            // The previous value returned by CompareExchange is discarded; whether this thread won
            // or lost is settled by reading the field on the next line.
            _ = Interlocked.CompareExchange(ref _UndoRedoEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>>(), null);
            return _UndoRedoEvent_;
        }

        /// <summary>
        /// On the fast path, the property makes one volatile read. Only a null field falls through
        /// to MakeUndoRedoEventTable, so after the first access no interlocked operation runs.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>> _UndoRedoEvent => _UndoRedoEvent_ ?? MakeUndoRedoEventTable();
        /// <summary>
        /// Returns the add and remove actions of the EventSource tied to _thisObj. The first
        /// request for a key builds an EventSource over _obj with slot number 146. Later requests
        /// with the same key get that same EventSource, so a handler added through one returned
        /// pair can be removed through a pair fetched later.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.UndoRedoEventHandler>, Action<global::gemini_uwp_bridge.UndoRedoEventHandler>) Get_UndoRedoEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue calls the factory only when _thisObj has no entry, so the _obj captured by
            // the lambda matters only on that first call. Passing a different _obj later for the
            // same key leaves the stored EventSource bound to the first one. The table keeps the
            // value alive for as long as the key object lives.
            return _UndoRedoEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>(_obj, 146)).EventActions;
        }

        /// <summary>
        /// Uses the same race-tolerant creation as MakeUndoRedoEventTable: whichever thread stores
        /// first wins, and the other thread's new table is dropped unused.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>> MakeShowMixedStateForMotionBrushPropertyEventTable()
        {
            _ = Interlocked.CompareExchange(ref _ShowMixedStateForMotionBrushPropertyEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>>(), null);
            return _ShowMixedStateForMotionBrushPropertyEvent_;
        }

        /// <summary>
        /// Reads the field once; a non-null table is returned without ever calling the creating
        /// method.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>> _ShowMixedStateForMotionBrushPropertyEvent => _ShowMixedStateForMotionBrushPropertyEvent_ ?? MakeShowMixedStateForMotionBrushPropertyEventTable();
        /// <summary>
        /// Hands out the add and remove pair for the mixed-state event. Slot number 148 is used
        /// only when this is the first request for _thisObj.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>, Action<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>) Get_ShowMixedStateForMotionBrushPropertyEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ShowMixedStateForMotionBrushPropertyEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>(_obj, 148)).EventActions;
        }

        /// <summary>
        /// Installs the plus-button table. A caller that loses the CompareExchange reads the
        /// winner's table instead of its own.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>> MakePlusButtonEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _PlusButtonEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>>(), null);
            return _PlusButtonEnabledChanged_;
        }

        /// <summary>
        /// Uses the null-coalescing fast path over the volatile plus-button field.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>> _PlusButtonEnabledChanged => _PlusButtonEnabledChanged_ ?? MakePlusButtonEnabledChangedTable();
        /// <summary>
        /// Returns the plus-button event pair; the EventSource built for a new key receives slot
        /// number 150.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>, Action<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>) Get_PlusButtonEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _PlusButtonEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>(_obj, 150)).EventActions;
        }

        /// <summary>
        /// Lazily installs the timeline-list table with the same CompareExchange pattern; the
        /// allocation made by a losing thread becomes garbage at once.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>> MakeMotionTimelineListChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionTimelineListChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>>(), null);
            return _MotionTimelineListChanged_;
        }

        /// <summary>
        /// Falls through to the creating method only while the field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>> _MotionTimelineListChanged => _MotionTimelineListChanged_ ?? MakeMotionTimelineListChangedTable();
        /// <summary>
        /// Returns the add and remove pair for the timeline-list event on _thisObj, using slot
        /// number 152 when its EventSource is first built.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>) Get_MotionTimelineListChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionTimelineListChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>(_obj, 152)).EventActions;
        }

        /// <summary>
        /// Installs the frame-changed table once. Callers never see a null table, because the field
        /// is read again after the exchange.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>> MakeMotionFrameChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionFrameChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>>(), null);
            return _MotionFrameChanged_;
        }

        /// <summary>
        /// The fast path avoids any allocation once the table exists.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>> _MotionFrameChanged => _MotionFrameChanged_ ?? MakeMotionFrameChangedTable();
        /// <summary>
        /// Returns the frame-changed event pair; the EventSource created on the first request uses
        /// slot number 154.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>) Get_MotionFrameChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionFrameChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>(_obj, 154)).EventActions;
        }

        /// <summary>
        /// Installs the thumbnail-update table once, in the same way as the tables above.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>> MakeRequestThumbnailUpdateTable()
        {
            _ = Interlocked.CompareExchange(ref _RequestThumbnailUpdate_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>>(), null);
            return _RequestThumbnailUpdate_;
        }

        /// <summary>
        /// Returns the existing thumbnail-update table, or creates it on the first access.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>> _RequestThumbnailUpdate => _RequestThumbnailUpdate_ ?? MakeRequestThumbnailUpdateTable();
        /// <summary>
        /// Returns the pair for the thumbnail-update event. Slot number 156 goes to the EventSource
        /// the first time _thisObj asks for it.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>, Action<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>) Get_RequestThumbnailUpdate(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _RequestThumbnailUpdate.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>(_obj, 156)).EventActions;
        }

        /// <summary>
        /// Installs the play-state table on the first access.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>> MakeMotionPlayStateChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionPlayStateChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>>(), null);
            return _MotionPlayStateChanged_;
        }

        /// <summary>
        /// Performs one volatile read and creates the table only if that read is null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>> _MotionPlayStateChanged => _MotionPlayStateChanged_ ?? MakeMotionPlayStateChangedTable();
        /// <summary>
        /// Returns the play-state event pair; the EventSource created for a new key uses slot
        /// number 158.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>) Get_MotionPlayStateChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionPlayStateChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>(_obj, 158)).EventActions;
        }

        /// <summary>
        /// Installs the path-gesture table on the first access.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>> MakeMotionPathGestureChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionPathGestureChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>>(), null);
            return _MotionPathGestureChanged_;
        }

        /// <summary>
        /// Performs one volatile read and creates the table only if that read is null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>> _MotionPathGestureChanged => _MotionPathGestureChanged_ ?? MakeMotionPathGestureChangedTable();
        /// <summary>
        /// Slot number 160 goes to the EventSource the first time _thisObj asks for the
        /// path-gesture event; later requests reuse that EventSource.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>) Get_MotionPathGestureChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionPathGestureChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>(_obj, 160)).EventActions;
        }

        /// <summary>
        /// Installs the path-enabled table on the first access; a concurrent losing caller reads
        /// the stored table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>> MakeMotionPathEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionPathEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>>(), null);
            return _MotionPathEnabledChanged_;
        }

        /// <summary>
        /// Calls the creating method only when the field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>> _MotionPathEnabledChanged => _MotionPathEnabledChanged_ ?? MakeMotionPathEnabledChangedTable();
        /// <summary>
        /// Returns the path-enabled event pair; its EventSource is created with slot number 162 on
        /// the first request for _thisObj.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>) Get_MotionPathEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionPathEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>(_obj, 162)).EventActions;
        }

        /// <summary>
        /// Installs the motion-enabled table once, whichever thread gets there first.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>> MakeMotionEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _MotionEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>>(), null);
            return _MotionEnabledChanged_;
        }

        /// <summary>
        /// Calls the creating method only when the field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>> _MotionEnabledChanged => _MotionEnabledChanged_ ?? MakeMotionEnabledChangedTable();
        /// <summary>
        /// Returns the motion-enabled event pair; slot number 164 is used when the EventSource is
        /// first built.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>, Action<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>) Get_MotionEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _MotionEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>(_obj, 164)).EventActions;
        }

        /// <summary>
        /// Installs the include-paths table once, whichever thread gets there first.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>> MakeIncludePathsAsFramesChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _IncludePathsAsFramesChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>>(), null);
            return _IncludePathsAsFramesChanged_;
        }

        /// <summary>
        /// Calls the creating method only when the field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>> _IncludePathsAsFramesChanged => _IncludePathsAsFramesChanged_ ?? MakeIncludePathsAsFramesChangedTable();
        /// <summary>
        /// Returns the include-paths event pair; slot number 166 is used when the EventSource is
        /// first built.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>, Action<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>) Get_IncludePathsAsFramesChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _IncludePathsAsFramesChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>(_obj, 166)).EventActions;
        }

        /// <summary>
        /// Installs the edit-state table once, whichever thread gets there first.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>> MakeEditStateChangedEventTable()
        {
            _ = Interlocked.CompareExchange(ref _EditStateChangedEvent_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>>(), null);
            return _EditStateChangedEvent_;
        }

        /// <summary>
        /// Calls the creating method only when the field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>> _EditStateChangedEvent => _EditStateChangedEvent_ ?? MakeEditStateChangedEventTable();
        /// <summary>
        /// Returns the edit-state event pair; slot number 168 is used when the EventSource is first
        /// built for _thisObj.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.EditStateChangedEventHandler>, Action<global::gemini_uwp_bridge.EditStateChangedEventHandler>) Get_EditStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _EditStateChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>(_obj, 168)).EventActions;
        }

        /// <summary>
        /// Installs the document-timeline table once, whichever thread gets there first.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>> MakeDocumentTimelineEnabledChangedTable()
        {
            _ = Interlocked.CompareExchange(ref _DocumentTimelineEnabledChanged_, new ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>>(), null);
            return _DocumentTimelineEnabledChanged_;
        }

        /// <summary>
        /// Calls the creating method only when the field is still null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>> _DocumentTimelineEnabledChanged => _DocumentTimelineEnabledChanged_ ?? MakeDocumentTimelineEnabledChangedTable();
        /// <summary>
        /// Returns the document-timeline event pair. Slot number 170 is the last of the even
        /// numbers 146 to 170 given to the event sources. OnCloseDoc calls slot 172, and no call
        /// method uses a slot in between.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>, Action<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>) Get_DocumentTimelineEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _DocumentTimelineEnabledChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>(_obj, 170)).EventActions;
        }
        /// <summary>
        /// Slot 6 is the first slot after the three IUnknown and three IInspectable methods that
        /// every WinRT interface vtable starts with, so this calls the interface's first own
        /// method. It passes only the interface pointer and gets back only an HRESULT. A null _obj
        /// throws NullReferenceException at the ThisPtr read, before any native call is made.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            // This is the raw interface pointer. It stays valid only while _obj, which owns the
            // native reference, is alive.
            var ThisPtr = _obj.ThisPtr;
            // The pointer's first word is the vtable. The cast treats it as an array of Stdcall
            // function pointers that take the interface pointer and return an int HRESULT, and [6]
            // picks one entry. ThrowExceptionForHR raises a managed exception for a failing,
            // negative HRESULT and returns normally for success codes.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Only the raw pointer is used above, so nothing else keeps _obj reachable during the
            // call. Without this line, the collector could finalize _obj and release the native
            // object while the call is still running.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 7 with no arguments beyond the interface pointer. The code does not pair it
        /// with RemoveWatchers; keeping the two balanced is left to callers and to the native side.
        /// </summary>
        public static unsafe void AddWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 8, which has the same shape as AddWatchers. Only the slot number tells the
        /// two apart, so swapping 7 and 8 would still compile and run.
        /// </summary>
        public static unsafe void RemoveWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 9 writes a one-byte boolean through the pointer. __retval starts at 0, and if the
        /// HRESULT fails, the exception leaves the method before that default could be returned.
        /// </summary>
        public static unsafe bool AnimationEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Passes the address of the stack local; the native side writes the result byte there
            // before it returns.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: 1 gives true and so would 255; only 0 gives false.
            return __retval != 0;
        }
        /// <summary>
        /// Slot 10 receives the flag as a byte and then the analytics model as an inspectable
        /// pointer, after the interface pointer.
        /// </summary>
        public static unsafe void SetAnimationEnabled(global::WinRT.IObjectReference _obj, bool animationEnabled, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared before the try so that the finally block can dispose whatever
            // CreateMarshaler2 produced, whether or not the native call throws.
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                // Wraps the model in a value that holds a native reference for the duration of the
                // call.
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // For example, SetAnimationEnabled(obj, true, model) calls slot 10 with (ThisPtr,
                // 1, pointer to model). GetAbi reads that pointer out of the marshaler value.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, (byte)(animationEnabled ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the reference taken for the call on both the success path and the
                // exception path; without it, each call would leave one native reference behind.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 11, a plain boolean query with the same byte-to-bool conversion as
        /// AnimationEnabled.
        /// </summary>
        public static unsafe bool MotionUINeedsShowing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 12. This and the next two queries each read a separate native answer; none is
        /// derived from another here.
        /// </summary>
        public static unsafe bool IsMotionPlayingAll(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 13, which has the same shape as IsMotionPlayingAll; only the slot differs.
        /// </summary>
        public static unsafe bool IsMotionPlayingSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 14. The result is not computed from the two queries above; the native side
        /// answers it on its own.
        /// </summary>
        public static unsafe bool IsAnyMotionPlaying(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 15 receives the index unchanged, followed by the flag as a byte. For example,
        /// GoToFrame(obj, 5, true) sends (ThisPtr, 5, 1). No range check happens here; an
        /// out-of-range index raises an exception only if the native side returns a failing
        /// HRESULT.
        /// </summary>
        public static unsafe void GoToFrame(global::WinRT.IObjectReference _obj, int frameIndex, bool asMotionFrame)
        {
            var ThisPtr = _obj.ThisPtr;
            // The bool becomes an explicit byte because the function pointer type declares a
            // one-byte parameter.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte, int>**)ThisPtr)[15](ThisPtr, frameIndex, (byte)(asMotionFrame ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 16 with only the analytics model. It follows the same create, call, and
        /// dispose-in-finally sequence as SetAnimationEnabled.
        /// </summary>
        public static unsafe void Pause(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // The model's ABI pointer is the only argument after ThisPtr.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 17; unlike Pause, it passes no analytics model, so nothing needs releasing
        /// afterwards.
        /// </summary>
        public static unsafe void PauseSubAnimation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 18 with the same argument shape as Pause. The model's reference is released
        /// in finally even when the native call fails.
        /// </summary>
        public static unsafe void Play(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 19, the argument-free counterpart of Play, just as PauseSubAnimation is of
        /// Pause.
        /// </summary>
        public static unsafe void PlaySubAnimation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 20 takes only the boolean, sent as 1 or 0; for example, RenderCurrentFrame(obj,
        /// false) sends (ThisPtr, 0).
        /// </summary>
        public static unsafe void RenderCurrentFrame(global::WinRT.IObjectReference _obj, bool asMotionFrame)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[20](ThisPtr, (byte)(asMotionFrame ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 21, with no arguments and no result beyond the HRESULT.
        /// </summary>
        public static unsafe void RestartCurrentAnimation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 22. Despite the Set prefix, it passes no value, only the interface pointer.
        /// </summary>
        public static unsafe void SetOnionSkinTimelines(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 23 with one byte flag; for example, ClearTimelines(obj, true) sends (ThisPtr,
        /// 1).
        /// </summary>
        public static unsafe void ClearTimelines(global::WinRT.IObjectReference _obj, bool resetDocumentMotionTimelineList)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[23](ThisPtr, (byte)(resetDocumentMotionTimelineList ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 24, which takes the analytics model like Play and Pause; the marshaler lives
        /// only until the finally block.
        /// </summary>
        public static unsafe void RebuildAnimationFromLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[24](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 25. The next method uses slot 26 with the same shape, so the two differ only
        /// by slot number.
        /// </summary>
        public static unsafe void RefreshChildTimelines(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[25](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 26, with no arguments; any difference from RefreshChildTimelines lies
        /// entirely on the native side.
        /// </summary>
        public static unsafe void RefreshTimelinesWithoutChildren(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[26](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 27 receives the index alone; unlike GoToFrame, there is no motion-frame flag.
        /// </summary>
        public static unsafe void SetCurrentFrame(global::WinRT.IObjectReference _obj, int frameIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[27](ThisPtr, frameIndex));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 28, which writes a byte result that is returned as a bool; the code gives
        /// that flag no further meaning.
        /// </summary>
        public static unsafe bool UpdateSelectedTimelines(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 29, which has the same shape as UpdateSelectedTimelines and returns its own
        /// native flag.
        /// </summary>
        public static unsafe bool UpdateAllTimelinesVisibility(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 30, which returns nothing, unlike the two bool-returning update calls before
        /// it.
        /// </summary>
        public static unsafe void UpdateVisibilityOfAllLayers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[30](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 31, whose native byte result is returned as a bool; true for any nonzero
        /// byte.
        /// </summary>
        public static unsafe bool ValidateAndUpdateTimeline(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[31](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 32 with no arguments; the next two methods add an index to the same family of
        /// calls.
        /// </summary>
        public static unsafe void InvalidateThumbnailCache(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[32](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 33, which passes a single frame index unchanged and without any bound check.
        /// </summary>
        public static unsafe void InvalidateThumbnailCacheForFrame(global::WinRT.IObjectReference _obj, int frameIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[33](ThisPtr, frameIndex));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 34 receives the starting index; no bound on it is checked here.
        /// </summary>
        public static unsafe void InvalidateFramesStartingAtIndex(global::WinRT.IObjectReference _obj, int startIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[34](ThisPtr, startIndex));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 35, with no arguments.
        /// </summary>
        public static unsafe void UpdateTimelineMapForThumbnails(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[35](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 36, the only call here that returns an asynchronous operation. The native
        /// side hands back an IAsyncOperation pointer, which becomes a managed projection before
        /// finally releases the raw reference. The operation completes later; waiting for its
        /// PlatformImageBridge result is the caller's job. renditionSize is passed by value as the
        /// Size struct itself.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> GoToFrameForRendition(global::WinRT.IObjectReference _obj, string frameIdentifier, int frameIndex, global::Windows.Foundation.Size renditionSize, bool allowMotionBrush)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable lets the managed string be passed as a native string reference; its
            // characters must stay pinned for the whole call.
            global::WinRT.MarshalString.Pinnable __frameIdentifier = new(frameIdentifier);
            // Declared outside the try so that finally can release whatever pointer the native
            // call wrote.
            global::System.IntPtr __retval = default;
            try
            {
                // Pins the string data for the call; the handle that GetAbi returns below is
                // usable only inside this block.
                fixed (void* ___frameIdentifier = __frameIdentifier)
                {
                    // The argument order must match the cast: string, index, size, flag as a byte,
                    // then the out pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::Windows.Foundation.Size, byte, global::System.IntPtr*, int>**)ThisPtr)[36](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __frameIdentifier), frameIndex, renditionSize, (byte)(allowMotionBrush ? 1 : 0), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // FromAbi runs before the finally block, so the projection is built while the
                    // raw pointer is still held.
                    return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.FromAbi(__retval);
                }
            }
            finally
            {
                // Releases the reference the native call returned, so the projection handed back
                // above must hold its own.
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 37 takes the group identifier as a pinned string and writes a byte flag. The pinned
        /// input needs no finally, because the pin ends when the fixed block exits, including on an
        /// exception.
        /// </summary>
        public static unsafe bool IsMotionGroup(global::WinRT.IObjectReference _obj, string groupIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            // Built before the fixed statement so that the pin covers the whole native call.
            global::WinRT.MarshalString.Pinnable __groupIdentifier = new(groupIdentifier);
            byte __retval = default;
            fixed (void* ___groupIdentifier = __groupIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[37](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __groupIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 38, which has the same shape as IsMotionGroup. The code does not make the two
        /// answers exclusive; each is read from its own slot.
        /// </summary>
        public static unsafe bool IsNormalGroup(global::WinRT.IObjectReference _obj, string groupIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __groupIdentifier = new(groupIdentifier);
            byte __retval = default;
            fixed (void* ___groupIdentifier = __groupIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[38](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __groupIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 39, which takes no identifier, unlike the group and layer queries around it.
        /// </summary>
        public static unsafe bool HasMotionBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[39](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 40. It takes a layer identifier even though the name speaks of a frame, and
        /// the string is pinned only for the call.
        /// </summary>
        public static unsafe bool IsMotionFrame(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[40](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 41, which has the same shape as IsMotionFrame; only the slot number separates
        /// them.
        /// </summary>
        public static unsafe bool IsMotionBrushLayer(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[41](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Slot 42 writes a native string handle. FromAbi turns it into a managed string, and the
        /// finally block releases the handle, so the returned string does not depend on the native
        /// one.
        /// </summary>
        public static unsafe string DocumentSelectedFrameIdentifier(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[42](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Conversion happens here, before finally releases the handle it reads from.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 43 writes an int through the pointer; the value is returned unchanged, negative
        /// values included.
        /// </summary>
        public static unsafe int DocumentSelectedFrameIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[43](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 44 maps an index to an identifier string. The returned handle is released in
        /// finally after it has been turned into a managed string.
        /// </summary>
        public static unsafe string IdentifierForFrameAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[44](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 45, which works in the opposite direction from IdentifierForFrameAtIndex; the
        /// code performs no round-trip check between the two.
        /// </summary>
        public static unsafe int IndexForFrameIdentifier(global::WinRT.IObjectReference _obj, string frameId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __frameId = new(frameId);
            int __retval = default;
            fixed (void* ___frameId = __frameId)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[45](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __frameId), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 46 returns an array of strings as a length plus a pointer to native string handles.
        /// FromAbiArray builds a managed string[] from them, and DisposeAbiArray in finally
        /// releases the native side on both success and failure. For example, if the native side
        /// writes length 3, the result is a string[3] in native order.
        /// </summary>
        public static unsafe string[] FrameGuidsForMotionLayer(global::WinRT.IObjectReference _obj, string layerId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerId = new(layerId);
            // Declared before the try so that finally can pass both outputs to DisposeAbiArray.
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                fixed (void* ___layerId = __layerId)
                {
                    // The native side writes the length and the data pointer through two separate
                    // out pointers, int* first and then IntPtr**.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[46](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerId), &__retval_length, &__retval_data));
                    global::System.GC.KeepAlive(_obj);
                    // The length and the pointer travel as one tuple, the form that both
                    // FromAbiArray and DisposeAbiArray take.
                    return global::WinRT.MarshalString.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
                }
            }
            finally
            {
                // Frees the native array whether the call succeeded or threw after writing it.
                global::WinRT.MarshalString.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        /// <summary>
        /// Slot 47 converts one int to another; the native side alone decides the mapping, and
        /// nothing is computed here.
        /// </summary>
        public static unsafe int LocalIndexForIndex(global::WinRT.IObjectReference _obj, int documentIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int*, int>**)ThisPtr)[47](ThisPtr, documentIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 48, which returns an int with no arguments.
        /// </summary>
        public static unsafe int LengthOfLongestTimelineForDocument(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[48](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 49, which returns an int count for the selected timelines.
        /// </summary>
        public static unsafe int NumberOfFramesInSelectedTimelines(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[49](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 50 takes a layer identifier and returns the native int count unchanged.
        /// </summary>
        public static unsafe int NumberOfFramesForIdentifier(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            int __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[50](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 51 pins the input identifier and receives a string back. The input pin ends with
        /// the fixed block, while the returned handle is released in finally, so two separate
        /// lifetimes are managed here.
        /// </summary>
        public static unsafe string RootForLayer(global::WinRT.IObjectReference _obj, string layerId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerId = new(layerId);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___layerId = __layerId)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[51](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerId), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 52 takes two ints, scrolledIndex first and prevIndex second. Because both are int,
        /// swapping them would compile and silently send the values in the wrong order.
        /// </summary>
        public static unsafe int SelectableIndexForScroll(global::WinRT.IObjectReference _obj, int scrolledIndex, int prevIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int*, int>**)ThisPtr)[52](ThisPtr, scrolledIndex, prevIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 53, with the same string-return handling as DocumentSelectedFrameIdentifier
        /// but a separate native answer.
        /// </summary>
        public static unsafe string TimelineSelectedFrameIdentifier(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[53](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 54, which is separate from DocumentSelectedFrameIndex; the code does not
        /// relate the two.
        /// </summary>
        public static unsafe int TimelineSelectedFrameIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[54](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 55, a bool query with no arguments.
        /// </summary>
        public static unsafe bool ShouldHighlightAllFramesForTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[55](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 56. For example, CanCopyFrame(obj, 2) sends (ThisPtr, 2, &amp;__retval) and
        /// returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool CanCopyFrame(global::WinRT.IObjectReference _obj, int frameIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[56](ThisPtr, frameIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 57, which takes no index, unlike the copy, duplicate and paste checks around
        /// it.
        /// </summary>
        public static unsafe bool CanDeleteFrame(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[57](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 58, which has the same shape as CanCopyFrame.
        /// </summary>
        public static unsafe bool CanDuplicateFrame(global::WinRT.IObjectReference _obj, int frameIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[58](ThisPtr, frameIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 59, which has the same shape as CanCopyFrame. It asks about an index only,
        /// while PasteFrame also takes a layer identifier.
        /// </summary>
        public static unsafe bool CanPasteFrame(global::WinRT.IObjectReference _obj, int frameIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[59](ThisPtr, frameIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 60, a bool query with no arguments.
        /// </summary>
        public static unsafe bool CanCopyMotionBrushPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[60](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 61, which has the same shape as CanCopyMotionBrushPath.
        /// </summary>
        public static unsafe bool CanDeleteMotionBrushPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[61](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 62 answers with an object instead of a bool. The native side writes an inspectable
        /// pointer, ErrorBridge.FromAbi wraps it, and the finally block releases the raw reference.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanSelectMotionFrame(global::WinRT.IObjectReference _obj, int frameIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[62](ThisPtr, frameIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                // Uses the inspectable release because the returned pointer is an object, not a
                // string handle.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Calls slot 63, a bool query with no arguments.
        /// </summary>
        public static unsafe bool CanTransformMotionBrushPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[63](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 64, with no arguments and no result beyond the HRESULT.
        /// </summary>
        public static unsafe void ClearMotionPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[64](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 65. The flag goes as a byte ahead of the pinned identifier, and the answer
        /// comes back as a byte.
        /// </summary>
        public static unsafe bool ShouldAskToTransformAllMotionFrames(global::WinRT.IObjectReference _obj, bool layerChanged, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, byte*, int>**)ThisPtr)[65](ThisPtr, (byte)(layerChanged ? 1 : 0), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Slot 66 has an argument list identical to slot 65's. Only the slot number separates
        /// these three ShouldAsk queries, so a wrong number here would call a sibling without any
        /// error.
        /// </summary>
        public static unsafe bool ShouldAskToTransformPathsAndAllMotionFrames(global::WinRT.IObjectReference _obj, bool layerChanged, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, byte*, int>**)ThisPtr)[66](ThisPtr, (byte)(layerChanged ? 1 : 0), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 67, the third of the same-shaped queries.
        /// </summary>
        public static unsafe bool ShouldAskToTransformPathsAndSingleMotionFrames(global::WinRT.IObjectReference _obj, bool layerChanged, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, byte*, int>**)ThisPtr)[67](ThisPtr, (byte)(layerChanged ? 1 : 0), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 68, a bool query with no arguments.
        /// </summary>
        public static unsafe bool ShouldHideMotionTimelines(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[68](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 69, a bool query; it takes no index, unlike the per-frame checks.
        /// </summary>
        public static unsafe bool CanAddBlankFrame(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[69](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 70 takes an index, a duplicate flag and the analytics model, and returns a string.
        /// For example, AddMotionFrame(obj, 3, true, model) sends (ThisPtr, 3, 1, model pointer,
        /// &amp;__retval).
        /// </summary>
        public static unsafe string AddMotionFrame(global::WinRT.IObjectReference _obj, int index, bool duplicate, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            global::System.IntPtr __retval = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // The returned string handle is written through the last pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[70](ThisPtr, index, (byte)(duplicate ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Releases the model's marshaler and then the returned string handle, on success
                // and on failure; the two cleanups are independent.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 71 takes a pinned identifier and a progress object. The marshaler is created before
        /// pinning so that its disposal in finally also covers an exception from the call; the pin
        /// itself needs no cleanup.
        /// </summary>
        public static unsafe void CopyFrame(global::WinRT.IObjectReference _obj, string frameIdentifier, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __frameIdentifier = new(frameIdentifier);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___frameIdentifier = __frameIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[71](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __frameIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Calls slot 72, which passes one index with no range check here.
        /// </summary>
        public static unsafe void DeleteMotionFrame(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[72](ThisPtr, index));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 73, which has the same shape as DeleteMotionFrame; only the slot separates
        /// them.
        /// </summary>
        public static unsafe void ClearMotionFrame(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[73](ThisPtr, index));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 74 takes the identifier, then dragIndex, then dropIndex. For example,
        /// MoveMotionFrame(obj, id, 1, 4) sends (ThisPtr, id, 1, 4); swapping the two ints would
        /// compile unchanged.
        /// </summary>
        public static unsafe void MoveMotionFrame(global::WinRT.IObjectReference _obj, string droppedIdentifier, int dragIndex, int dropIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __droppedIdentifier = new(droppedIdentifier);
            fixed (void* ___droppedIdentifier = __droppedIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int, int>**)ThisPtr)[74](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __droppedIdentifier), dragIndex, dropIndex));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 75 takes the layer identifier, the index, then the progress object; unlike
        /// CopyFrame, it has an index between the string and the object.
        /// </summary>
        public static unsafe void PasteFrame(global::WinRT.IObjectReference _obj, string motionLayerIdentifier, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __motionLayerIdentifier = new(motionLayerIdentifier);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___motionLayerIdentifier = __motionLayerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[75](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __motionLayerIdentifier), index, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Calls slot 76, the bool getter paired with SetMotionPathEnabled.
        /// </summary>
        public static unsafe bool MotionPathEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[76](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 77, which is read separately and is not derived from MotionPathEnabled.
        /// </summary>
        public static unsafe bool CanEnterPathMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[77](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 78 takes only the flag; unlike most setters here, it passes no analytics model.
        /// </summary>
        public static unsafe void SetMotionPathEnabled(global::WinRT.IObjectReference _obj, bool motionPathEnabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[78](ThisPtr, (byte)(motionPathEnabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 79, with no arguments.
        /// </summary>
        public static unsafe void EndMotionPathMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[79](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 80, a bool query.
        /// </summary>
        public static unsafe bool HasPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[80](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 81. TransformPaths uses slot 87 with the same shape, so the two are distinct
        /// native methods.
        /// </summary>
        public static unsafe void TransformMotionPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[81](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 82, a bool query.
        /// </summary>
        public static unsafe bool PathGestureInProgress(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[82](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 83, a bool query with no layer argument.
        /// </summary>
        public static unsafe bool SelectedLayerHasASinglePathInPlace(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[83](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 84 takes a pinned identifier and returns a byte flag.
        /// </summary>
        public static unsafe bool CanAddMotionPath(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[84](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 85. Copying and deleting paths take no arguments, unlike the frame
        /// operations, which take identifiers and indices.
        /// </summary>
        public static unsafe void CopyPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[85](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 86, with no arguments.
        /// </summary>
        public static unsafe void DeletePaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[86](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 87, with no arguments.
        /// </summary>
        public static unsafe void TransformPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[87](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 88 writes a Size struct straight into __retval, so the struct's layout must match
        /// on both sides.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size BoundingBoxPaddingForPaths(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[88](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 89 writes a double through the pointer, which is returned unchanged.
        /// </summary>
        public static unsafe double FramesPerSecond(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[89](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 90 sends the double and the analytics model and receives a SetStatus written
        /// through the pointer. Only a failing HRESULT throws; any other outcome the native side
        /// reports is carried in the returned SetStatus, which this method does not inspect.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetFramesPerSecond(global::WinRT.IObjectReference _obj, double framesPerSecond, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // The SetStatus pointer comes last, and the enum is written in place as its
                // underlying value.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, global::System.IntPtr, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[90](ThisPtr, framesPerSecond, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 91 writes the enum as its underlying value; no mapping happens here.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.MotionPlaybackType PlaybackType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.MotionPlaybackType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionPlaybackType*, int>**)ThisPtr)[91](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 92 receives the enum by value, followed by the analytics model.
        /// </summary>
        public static unsafe void SetPlaybackType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionPlaybackType playbackType, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // The enum is passed directly, with no conversion, just as the getter receives it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionPlaybackType, global::System.IntPtr, int>**)ThisPtr)[92](ThisPtr, playbackType, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 93, the read side of the onion-skin flag; it takes no analytics model, while
        /// its setter does.
        /// </summary>
        public static unsafe bool OnionSkinEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[93](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 94 receives the byte flag and then the model, the same layout as
        /// SetAnimationEnabled.
        /// </summary>
        public static unsafe void SetOnionSkinEnabled(global::WinRT.IObjectReference _obj, bool onionSkinEnabled, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[94](ThisPtr, (byte)(onionSkinEnabled ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 95 returns a uint count.
        /// </summary>
        public static unsafe uint OnionSkinFrames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[95](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 96. The uint parameter type means a negative count cannot be passed from C#;
        /// any upper bound is left to the native side, which reports through the returned
        /// SetStatus.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetOnionSkinFrames(global::WinRT.IObjectReference _obj, uint onionSkinFrames, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // The count travels as uint, followed by the model pointer and the status pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[96](ThisPtr, onionSkinFrames, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 97 returns a double; no range is checked here.
        /// </summary>
        public static unsafe double OnionSkinAlpha(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[97](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 98, which has the same shape as SetFramesPerSecond: a double and the model go
        /// in, and a SetStatus comes out.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus SetOnionSkinAlpha(global::WinRT.IObjectReference _obj, double onionSkinAlpha, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, global::System.IntPtr, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[98](ThisPtr, onionSkinAlpha, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 99, the getter paired with SetDocumentTimelineEnabled at slot 100.
        /// </summary>
        public static unsafe bool DocumentTimelineEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[99](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 100 receives the byte flag and then the model; the model reference is released in
        /// finally.
        /// </summary>
        public static unsafe void SetDocumentTimelineEnabled(global::WinRT.IObjectReference _obj, bool documentTimelineEnabled, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                // For example, true becomes byte 1 ahead of the model pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[100](ThisPtr, (byte)(documentTimelineEnabled ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 101, the getter paired with SetShowPathFrames at slot 102.
        /// </summary>
        public static unsafe bool ShowPathFrames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[101](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 102, which has the same layout as the other flag-plus-model setters.
        /// </summary>
        public static unsafe void SetShowPathFrames(global::WinRT.IObjectReference _obj, bool showPathFrames, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, int>**)ThisPtr)[102](ThisPtr, (byte)(showPathFrames ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 103, a per-layer getter: a pinned identifier goes in and a double comes out.
        /// </summary>
        public static unsafe double Velocity(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            double __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double*, int>**)ThisPtr)[103](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Calls slot 104, which returns a double; SetAlignToPath also takes a double.
        /// </summary>
        public static unsafe double AlignToPath(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            double __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double*, int>**)ThisPtr)[104](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 105 receives the value, then the pinned identifier, then the model. The marshaler
        /// is created before the fixed block and disposed in finally.
        /// </summary>
        public static unsafe void SetAlignToPath(global::WinRT.IObjectReference _obj, double value, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    // Argument order follows the cast: double, string handle, model pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[105](ThisPtr, value, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 106, a per-layer double getter.
        /// </summary>
        public static unsafe double PerlinNoise(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            double __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double*, int>**)ThisPtr)[106](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Calls slot 107, a per-layer double getter.
        /// </summary>
        public static unsafe double Oscillation(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            double __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double*, int>**)ThisPtr)[107](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Calls slot 108, a per-layer bool getter, paired with SetRippleEnabled at slot 109.
        /// </summary>
        public static unsafe bool RippleEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[108](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Slot 109 takes the flag as a byte first, then the identifier and the model.
        /// </summary>
        public static unsafe void SetRippleEnabled(global::WinRT.IObjectReference _obj, bool rippleEnabled, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[109](ThisPtr, (byte)(rippleEnabled ? 1 : 0), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 110, a per-layer double getter.
        /// </summary>
        public static unsafe double Rippling(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            double __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double*, int>**)ThisPtr)[110](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 111 returns a uint count for the layer.
        /// </summary>
        public static unsafe uint RippleCount(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            uint __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, uint*, int>**)ThisPtr)[111](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Calls slot 112, a per-layer double getter.
        /// </summary>
        public static unsafe double Scatter(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            double __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double*, int>**)ThisPtr)[112](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 113 returns a uint for the layer.
        /// </summary>
        public static unsafe uint SpriteNumber(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            uint __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, uint*, int>**)ThisPtr)[113](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 114 returns the option as a plain int, while SetSpeedOption takes a
        /// MotionSpeedOption; a caller comparing the two must cast one side.
        /// </summary>
        public static unsafe int SpeedOption(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            int __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[114](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 115 receives the enum by value ahead of the identifier and the model.
        /// </summary>
        public static unsafe void SetSpeedOption(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionSpeedOption speedOption, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionSpeedOption, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[115](ThisPtr, speedOption, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 116, a per-layer bool getter, paired with SetEaseInOutEnabled at slot 117.
        /// </summary>
        public static unsafe bool EaseInOutEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[116](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 117, which has the same layout as SetRippleEnabled: flag byte, identifier,
        /// model.
        /// </summary>
        public static unsafe void SetEaseInOutEnabled(global::WinRT.IObjectReference _obj, bool easeInOut, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[117](ThisPtr, (byte)(easeInOut ? 1 : 0), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 118, a per-layer bool getter, paired with SetRotateEnabled.
        /// </summary>
        public static unsafe bool RotateEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[118](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 119, which has the same layout as the other per-layer flag setters.
        /// </summary>
        public static unsafe void SetRotateEnabled(global::WinRT.IObjectReference _obj, bool rotateEnabled, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[119](ThisPtr, (byte)(rotateEnabled ? 1 : 0), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 120 also returns a plain int, while SetRotateOption takes a MotionRotateOption
        /// parameter.
        /// </summary>
        public static unsafe int RotateOption(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            int __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[120](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Slot 121 receives the enum by value, then the identifier and the model.
        /// </summary>
        public static unsafe void SetRotateOption(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionRotateOption rotateOption, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionRotateOption, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[121](ThisPtr, rotateOption, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 122, a per-layer bool getter, paired with SetCounterclockwiseEnabled.
        /// </summary>
        public static unsafe bool CounterclockwiseEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            byte __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[122](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Calls slot 123, which has the same flag, identifier and model layout as the setters
        /// above.
        /// </summary>
        public static unsafe void SetCounterclockwiseEnabled(global::WinRT.IObjectReference _obj, bool counterclockwiseEnabled, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                fixed (void* ___layerIdentifier = __layerIdentifier)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[123](ThisPtr, (byte)(counterclockwiseEnabled ? 1 : 0), global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Slot 124 returns a uint; like RippleCount, it reads a per-layer count.
        /// </summary>
        public static unsafe uint OscillationCount(global::WinRT.IObjectReference _obj, string layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerIdentifier = new(layerIdentifier);
            uint __retval = default;
            fixed (void* ___layerIdentifier = __layerIdentifier)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, uint*, int>**)ThisPtr)[124](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        /// <summary>
        /// Calls slot 125, which returns a bool. This and the next two methods are separate calls,
        /// and nothing here makes Begin come before Continue or End follow them; any such order is
        /// the caller's to keep.
        /// </summary>
        public static unsafe bool BeginMotionBrushPropertyChange(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[125](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 126 passes the property enum and the value, and returns the native SetStatus. It
        /// takes no identifier and no analytics model, unlike the per-layer setters.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SetStatus ContinueMotionBrushPropertyChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionBrushProperty motionBrushProperty, double value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SetStatus __retval = default;
            // The enum and the double go by value; the status is written through the last pointer.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionBrushProperty, double, global::gemini_uwp_bridge.SetStatus*, int>**)ThisPtr)[126](ThisPtr, motionBrushProperty, value, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 127 passes the property and the analytics model and returns a byte flag as a bool;
        /// the model's marshaler is released in finally.
        /// </summary>
        public static unsafe bool EndMotionBrushPropertyChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionBrushProperty motionBrushProperty, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            byte __retval = default;
            try
            {
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionBrushProperty, global::System.IntPtr, byte*, int>**)ThisPtr)[127](ThisPtr, motionBrushProperty, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// Calls slot 128, a bool query with no arguments.
        /// </summary>
        public static unsafe bool IsAnimationAvailable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[128](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 129, with no arguments and no result beyond the HRESULT.
        /// </summary>
        public static unsafe void DeleteExportFiles(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[129](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 130 passes two enums by value and receives a Size. The result depends only on what
        /// the native side writes for that format and preset.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size DocumentExportSize(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ExportFormat, global::gemini_uwp_bridge.Preset, global::Windows.Foundation.Size*, int>**)ThisPtr)[130](ThisPtr, exportFormat, preset, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Calls slot 131, which takes no format or preset, unlike DocumentExportSize.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size ExportedFileDimensions(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[131](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 132 returns a double that is passed back unchanged.
        /// </summary>
        public static unsafe double ExportedFramesPerSecond(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[132](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 133 takes the loop flag as a byte and returns a path string, whose handle is
        /// released in finally after conversion.
        /// </summary>
        public static unsafe string VideoFilePath(global::WinRT.IObjectReference _obj, bool withLoops)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr*, int>**)ThisPtr)[133](ThisPtr, (byte)(withLoops ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 134 returns a path string; as with VideoFilePath, the native handle is released
        /// once the managed string exists.
        /// </summary>
        public static unsafe string GIFFilePath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[134](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 135 returns a folder path string with the same handle cleanup.
        /// </summary>
        public static unsafe string PNGSetFolderPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[135](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 136 returns a path string with the same handle cleanup.
        /// </summary>
        public static unsafe string PNGZipFilePath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[136](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 137 takes the loop count as an int, while ExportMotion takes it as a uint; the
        /// value is passed unchanged.
        /// </summary>
        public static unsafe double ExpectedMP4DurationForExport(global::WinRT.IObjectReference _obj, int numberOfLoops)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, double*, int>**)ThisPtr)[137](ThisPtr, numberOfLoops, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 138 is the widest call here: background flag as a byte, format, preset, pinned file
        /// name, loop count, then the progress object. The function pointer type in the cast is the
        /// only description of the native signature, so it and the argument list must change
        /// together.
        /// </summary>
        public static unsafe void ExportMotion(global::WinRT.IObjectReference _obj, bool whiteTransparentGIFBackground, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, string exportFilename, uint numberOfLoops, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __exportFilename = new(exportFilename);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___exportFilename = __exportFilename)
                {
                    // The string handle is valid only inside this fixed block, which is why the
                    // call sits here.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::gemini_uwp_bridge.ExportFormat, global::gemini_uwp_bridge.Preset, global::System.IntPtr, uint, global::System.IntPtr, int>**)ThisPtr)[138](ThisPtr, (byte)(whiteTransparentGIFBackground ? 1 : 0), exportFormat, preset, global::WinRT.MarshalString.GetAbi(ref __exportFilename), numberOfLoops, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Releases the progress object's reference once the call has returned or thrown.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 139 receives the flag as a byte. The method returns as soon as the native call
        /// does, without waiting here for any export to stop.
        /// </summary>
        public static unsafe void SetShouldAbortExport(global::WinRT.IObjectReference _obj, bool shouldAbort)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[139](ThisPtr, (byte)(shouldAbort ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 140 takes format, preset and background flag, in that order; PrepareExportFromCache
        /// takes the same three first.
        /// </summary>
        public static unsafe bool HasCachedMotionFrames(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ExportFormat, global::gemini_uwp_bridge.Preset, byte, byte*, int>**)ThisPtr)[140](ThisPtr, exportFormat, preset, (byte)(whiteTransparentGIFBackground ? 1 : 0), &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 141 adds the loop count after those three. The code does not call
        /// HasCachedMotionFrames first; checking the cache is up to callers.
        /// </summary>
        public static unsafe void PrepareExportFromCache(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground, uint numberOfLoops)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ExportFormat, global::gemini_uwp_bridge.Preset, byte, uint, int>**)ThisPtr)[141](ThisPtr, exportFormat, preset, (byte)(whiteTransparentGIFBackground ? 1 : 0), numberOfLoops));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 142, with no arguments.
        /// </summary>
        public static unsafe void ClearExportedFramesCache(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[142](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 143 returns a float, the only float result here.
        /// </summary>
        public static unsafe float ProgressBarRatio(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[143](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 144 passes the progress object alone; its reference is held only for the duration
        /// of the call.
        /// </summary>
        public static unsafe void SetAsyncProgress(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[144](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Calls slot 145, the last consecutive call slot before the event numbers that start at
        /// 146.
        /// </summary>
        public static unsafe bool CanDisplayMotionPathProperties(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[145](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 172 lies past the even numbers 146 to 170 given to the event sources, and no call
        /// method uses a slot in between.
        /// </summary>
        public static unsafe void OnCloseDoc(global::WinRT.IObjectReference _obj, bool closeDoc)
        {
            var ThisPtr = _obj.ThisPtr;
            // For example, OnCloseDoc(obj, true) sends (ThisPtr, 1) to slot 172.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[172](ThisPtr, (byte)(closeDoc ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
