/*
 * Specializes the generic WinRT event source for EventHandler<T>. Handlers are marshaled through
 * the ABI EventHandler<T> helper. Each event state gives native code one managed delegate, and
 * that delegate forwards to whichever handler is stored when the event fires.
 */
using System;
using WinRT;

#pragma warning disable CS0169 // The field 'xxx' is never used
#pragma warning disable CS0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace WinRT
{
    internal sealed class EventSource__EventHandler<T> : global::WinRT.EventSource<global::System.EventHandler<T>>
    {
        internal unsafe EventSource__EventHandler(IObjectReference obj,
            delegate* unmanaged[Stdcall]<System.IntPtr, System.IntPtr, EventRegistrationToken*, int> addHandler,
            delegate* unmanaged[Stdcall]<System.IntPtr, EventRegistrationToken, int> removeHandler, int index) : base(obj, addHandler, removeHandler, index)
        {
        }

        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::System.EventHandler<T> del) => ABI.System.EventHandler<T>.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            /// <summary>
            /// The lambda reads del on every call rather than capturing it once. It therefore
            /// invokes the current handler, and it does nothing while del is null.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::System.EventHandler<T>((obj, e) => ((global::System.EventHandler<T>)del)?.Invoke(obj, e));
        }
    }
}
