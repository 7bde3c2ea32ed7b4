// Stand-in (adapter): the CsWinRT 2.0 form of the event source, WinRT.EventSource<TDelegate> with its
// nested State, that the projections in 004_ABI and 006_WinRT were generated against. The served
// WinRT.Runtime (2.2) keeps the same job in ABI.WinRT.Interop.EventSource<TDelegate> and
// EventSourceState<TDelegate>; this class only maps the 2.0 names onto them. Code that creates the
// source itself (new EventSource<T>(obj, add, remove)) gets a state that forwards each native call
// to the handlers subscribed at that moment.
using System;
using System.Linq;
using System.Linq.Expressions;
using global::ABI.WinRT.Interop;

namespace WinRT
{
    public unsafe class EventSource<TDelegate> : global::ABI.WinRT.Interop.EventSource<TDelegate>
        where TDelegate : class, MulticastDelegate
    {
        public EventSource(IObjectReference obj,
            delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int> addHandler,
            delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int> removeHandler,
            int index = 0)
            : base(obj, addHandler, removeHandler, index)
        {
        }

        public EventSource(IObjectReference obj,
            delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out EventRegistrationToken, int> addHandler,
            delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int> removeHandler,
            int index = 0)
            : base(obj, (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)addHandler, removeHandler, index)
        {
        }

        /// <summary>The source of the event whose add method is vtable slot <paramref name="vtableIndexForAddHandler"/>; remove is the next slot.</summary>
        public EventSource(IObjectReference obj, int vtableIndexForAddHandler)
            : this(obj,
                  (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)(*(IntPtr**)obj.ThisPtr)[vtableIndexForAddHandler],
                  (delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)(*(IntPtr**)obj.ThisPtr)[vtableIndexForAddHandler + 1],
                  vtableIndexForAddHandler)
        {
        }

        /// <summary>For the 2.0 sources of 004 that declare no constructor; nothing creates them unbound.</summary>
        protected EventSource() : base(null, null, null, 0)
        {
        }

        protected override ObjectReferenceValue CreateMarshaler(TDelegate del) =>
            MarshalDelegate.CreateMarshaler2(del, GuidGenerator.GetIID(typeof(TDelegate)), true);

        protected IObjectReference _obj => ObjectReference;

        protected int _index => Index;

        /// <summary>The add and remove pair that the projected class's event accessors call.</summary>
        public (Action<TDelegate>, Action<TDelegate>) EventActions => (Subscribe, Unsubscribe);

        protected virtual State CreateEventState() => new ForwardingState(_obj.ThisPtr, _index);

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

        private sealed class ForwardingState : State
        {
            public ForwardingState(IntPtr obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// A TDelegate whose every call goes to the handlers subscribed at that moment; their
            /// out values and return value go back to the caller.
            /// </summary>
            protected override Delegate GetEventInvoke()
            {
                var invoke = typeof(TDelegate).GetMethod("Invoke");
                var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                var args = Expression.Variable(typeof(object[]), "args");
                var resultType = invoke.ReturnType == typeof(void) ? typeof(object) : invoke.ReturnType;
                var result = Expression.Variable(resultType, "result");
                var body = new System.Collections.Generic.List<Expression>
                {
                    Expression.Assign(args, Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))))),
                    Expression.Assign(result, Expression.Call(Expression.Constant(this), nameof(Forward), new[] { resultType }, args)),
                };
                body.AddRange(parameters.Where(p => p.IsByRef).Select(p =>
                    Expression.Assign(p, Expression.Convert(Expression.ArrayIndex(args, Expression.Constant(Array.IndexOf(parameters, p))), p.Type))));
                if (invoke.ReturnType != typeof(void)) body.Add(result);
                return Expression.Lambda<TDelegate>(Expression.Block(invoke.ReturnType, new[] { args, result }, body), parameters).Compile();
            }

            private TResult Forward<TResult>(object[] args)
            {
                try
                {
                    return del?.DynamicInvoke(args) is TResult result ? result : default;
                }
                catch (System.Reflection.TargetInvocationException e) when (e.InnerException is not null)
                {
                    // The handler's own exception, not the reflection wrapper, becomes the HRESULT.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(e.InnerException);
                    throw;
                }
            }
        }
    }
}
