/*
 * Connects fourteen delegate types to the shared WinRT.EventSource machinery, one small class per
 * type. For each type, CreateMarshaler converts a managed handler to its native form through the
 * matching ABI type's CreateMarshaler2. CreateEventState builds an EventState from the source's
 * _obj.ThisPtr and _index. The delegate returned by GetEventInvoke rereads the state's current del
 * on every call, casts it to the handler type and forwards the arguments unchanged, so a call that
 * arrives while del is null does nothing.
 */
namespace WinRT
{
    using global::System;
    using System.Collections.Generic;

    /// <summary>
    /// Specialises EventSource for UserAvatarResponseHandler, so the overrides below all deal in
    /// that one delegate type.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_UserAvatarResponseHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.UserAvatarResponseHandler>
    {
        /// <summary>
        /// Marshaling is left entirely to the ABI UserAvatarResponseHandler type; this class adds
        /// no conversion of its own.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UserAvatarResponseHandler del) => global::ABI.gemini_uwp_bridge.UserAvatarResponseHandler.CreateMarshaler2(del);
        /// <summary>
        /// Passing _obj.ThisPtr and _index ties each new state to the same native object and index
        /// as the source that created it.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// Exists only to supply GetEventInvoke; the constructor forwards both values to State and
        /// keeps nothing itself.
        /// </summary>
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// The lambda closes over the EventState instance rather than over a snapshot of del,
            /// so a handler assigned to del after this delegate is created is still the one called.
            /// Sender, userID, avatarUrl and error pass through untouched.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.UserAvatarResponseHandler((global::gemini_uwp_bridge.UserAvatarBridge sender, string userID, string avatarUrl, global::gemini_uwp_bridge.ErrorBridge error) =>
            {
                // A null del casts to a null handler without error, which the next line relies on.
                global::gemini_uwp_bridge.UserAvatarResponseHandler handler = (global::gemini_uwp_bridge.UserAvatarResponseHandler)del;
                // With no handler, the null-conditional call is skipped and the notification is
                // simply dropped.
                handler?.Invoke(sender, userID, avatarUrl, error);
            });
        }
    }

    /// <summary>
    /// FontStylesChangedHandler source, with the same three overrides; it differs only in delegate
    /// type and argument list.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_FontStylesChangedHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.FontStylesChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FontStylesChangedHandler del) => global::ABI.gemini_uwp_bridge.FontStylesChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// The styles list reaches the handler as the same IList reference that came in, and
            /// index is forwarded as is; the lambda neither reads nor copies either one.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.FontStylesChangedHandler((global::gemini_uwp_bridge.TextBridge sender, global::System.Collections.Generic.IList<string> styles, int index) =>
            {
                global::gemini_uwp_bridge.FontStylesChangedHandler handler = (global::gemini_uwp_bridge.FontStylesChangedHandler)del;
                handler?.Invoke(sender, styles, index);
            });
        }
    }

    /// <summary>
    /// One of three sources here whose sender is an ArchivedViewBridge that also carries extra
    /// data, in this case an index.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewDeleteAssetAtIndexEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler del) => global::ABI.gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// Example: a call with index 3 reaches the current handler as (sender, 3); nothing
            /// here checks the index against any range.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender, int index) =>
            {
                global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler handler = (global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler)del;
                handler?.Invoke(sender, index);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_ExportTimelapseProgressEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>
    {
        /// <summary>
        /// Uses the ABI ExportTimelapseProgressEventHandler marshaler, the ABI type that matches
        /// this class's delegate.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler del) => global::ABI.gemini_uwp_bridge.ExportTimelapseProgressEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// progress is forwarded as the raw float with no clamping or scaling, so a value of
            /// 0.5f arrives as 0.5f.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler((global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge sender, float progress) =>
            {
                global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler handler = (global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler)del;
                handler?.Invoke(sender, progress);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_ShapeQuickActionsEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ShapeQuickActionsEventHandler del) => global::ABI.gemini_uwp_bridge.ShapeQuickActionsEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// Single-argument delegate: only the ShapesBridge sender is forwarded.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ShapeQuickActionsEventHandler((global::gemini_uwp_bridge.ShapesBridge sender) =>
            {
                global::gemini_uwp_bridge.ShapeQuickActionsEventHandler handler = (global::gemini_uwp_bridge.ShapeQuickActionsEventHandler)del;
                handler?.Invoke(sender);
            });
        }
    }

    /// <summary>
    /// Like the sort-order and page-updated sources, this one carries only the ArchivedViewBridge
    /// sender. The three differ in delegate type, so each needs its own EventSource subclass.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewReloadViewEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler del) => global::ABI.gemini_uwp_bridge.ArchivedViewReloadViewEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// Rereads del on each invocation, so repeated reload notifications each go to whatever
            /// handler is current at that moment.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender) =>
            {
                global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler handler = (global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler)del;
                handler?.Invoke(sender);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewSortOrderChangedEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>
    {
        /// <summary>
        /// Each subclass must name the ABI type that matches its own delegate; this one uses
        /// ArchivedViewSortOrderChangedEventHandler on both sides.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler del) => global::ABI.gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender) =>
            {
                global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler handler = (global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler)del;
                handler?.Invoke(sender);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_LayerAdditionHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.LayerAdditionHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LayerAdditionHandler del) => global::ABI.gemini_uwp_bridge.LayerAdditionHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// parentIdentifier and layerIdentifier keep their order from the incoming call;
            /// swapping them here would silently give the handler the wrong parent and child.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.LayerAdditionHandler((global::gemini_uwp_bridge.LayersBridge sender, string parentIdentifier, string layerIdentifier) =>
            {
                global::gemini_uwp_bridge.LayerAdditionHandler handler = (global::gemini_uwp_bridge.LayerAdditionHandler)del;
                handler?.Invoke(sender, parentIdentifier, layerIdentifier);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_ParagraphAlignmentChangedHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler del) => global::ABI.gemini_uwp_bridge.ParagraphAlignmentChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// alignment is an enum value passed straight through; it is not checked against the
            /// defined members here.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler((global::gemini_uwp_bridge.TextBridge sender, global::gemini_uwp_bridge.ParagraphAlignment alignment) =>
            {
                global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler handler = (global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler)del;
                handler?.Invoke(sender, alignment);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_RawTextChangedEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.RawTextChangedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.RawTextChangedEventHandler del) => global::ABI.gemini_uwp_bridge.RawTextChangedEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// rawText is forwarded as given, including null or empty strings; the lambda does not
            /// inspect it.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.RawTextChangedEventHandler((global::gemini_uwp_bridge.TextKeyboardInputBridge sender, string rawText) =>
            {
                global::gemini_uwp_bridge.RawTextChangedEventHandler handler = (global::gemini_uwp_bridge.RawTextChangedEventHandler)del;
                handler?.Invoke(sender, rawText);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_TextIsTransformingEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.TextIsTransformingEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TextIsTransformingEventHandler del) => global::ABI.gemini_uwp_bridge.TextIsTransformingEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// isTransforming is forwarded as is, so both true and false notifications reach the
            /// handler.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.TextIsTransformingEventHandler((global::gemini_uwp_bridge.TextBridge sender, bool isTransforming) =>
            {
                global::gemini_uwp_bridge.TextIsTransformingEventHandler handler = (global::gemini_uwp_bridge.TextIsTransformingEventHandler)del;
                handler?.Invoke(sender, isTransforming);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewPageUpdatedEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler del) => global::ABI.gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// del is read at call time, so a page update that arrives after del has become null
            /// takes the null path and does nothing.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender) =>
            {
                global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler handler = (global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler)del;
                handler?.Invoke(sender);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewAttachAssetFolderEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler del) => global::ABI.gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// shouldAttach passes through unchanged; what to do with true or false is left to the
            /// handler.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, bool shouldAttach) =>
            {
                global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler handler = (global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler)del;
                handler?.Invoke(sender, shouldAttach);
            });
        }
    }

    internal sealed class _EventSource_global__gemini_uwp_bridge_BatchDocumentItemStartedEventHandler :
        global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>
    {
        /// <summary>
        /// As with every source above, the native form of the handler comes from the ABI type's
        /// CreateMarshaler2, here BatchDocumentItemStartedEventHandler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler del) => global::ABI.gemini_uwp_bridge.BatchDocumentItemStartedEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) {}
            /// <summary>
            /// The asset argument is handed over as the same reference, alongside the progress
            /// bridge sender.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler((global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AdobeAssetWrapper asset) =>
            {
                global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler handler = (global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler)del;
                // Like every EventState above, this forwarding step does nothing when del is null.
                handler?.Invoke(sender, asset);
            });
        }
    }
}
