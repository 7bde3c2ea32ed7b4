// Stand-in (adapter): the CsWinRT 2.0 form of the event source, WinRT.EventSource<TDelegate> with its
// nested State, that the projections in 004_ABI and 006_WinRT were generated against. The served
// WinRT.Runtime (2.2) keeps the same job in ABI.WinRT.Interop.EventSource<TDelegate> and
// EventSourceState<TDelegate>; this class only maps the 2.0 names onto them.
using System;
using global::ABI.WinRT.Interop;

namespace WinRT
{
    public abstract unsafe class EventSource<TDelegate> : global::ABI.WinRT.Interop.EventSource<TDelegate>
        where TDelegate : class, MulticastDelegate
    {
        protected EventSource(IObjectReference obj,
            delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int> addHandler,
            delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int> removeHandler,
            int index = 0)
            : base(obj, addHandler, removeHandler, index)
        {
        }

        protected IObjectReference _obj => ObjectReference;

        protected int _index => Index;

        /// <summary>The add and remove pair that the projected class's event accessors call.</summary>
        public (Action<TDelegate>, Action<TDelegate>) EventActions => (Subscribe, Unsubscribe);

        protected abstract State CreateEventState();

        protected sealed override EventSourceState<TDelegate> CreateEventSourceState() => CreateEventState();

        public abstract class StateBase : EventSourceState<TDelegate>
        {
            protected StateBase(IntPtr obj, int index) : base(obj, index)
            {
            }

            protected sealed override TDelegate GetEventInvoke() => (TDelegate)GetInvoke();

            private protected abstract Delegate GetInvoke();
        }

        /// <summary>The per-subscription state; del is the combined managed handler.</summary>
        public abstract class State : StateBase
        {
            protected State(IntPtr obj, int index) : base(obj, index)
            {
            }

            protected Delegate del => TargetDelegate;

            protected new abstract Delegate GetEventInvoke();

            private protected sealed override Delegate GetInvoke() => GetEventInvoke();
        }
    }
}
