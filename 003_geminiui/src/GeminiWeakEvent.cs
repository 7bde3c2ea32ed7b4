using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    /// <summary>
    /// This class implements a weak delegate for the generic type specified.
    /// </summary>
    /// <typeparam name="TDelegate">
    /// The type of the delegate to wrap.  
    /// </typeparam>
    /// <remarks>
    /// This type is designed to keep a weak reference around to the target so that the target may be collected and the
    /// delegate invocation will do nothing.  The user must first check that the target reference is still alive and
    /// <see cref="IsAlive"/> is true, prior to trying to invoke the delegate.  This allows the caller to then perform
    /// user defined clean up.
    /// </remarks>
    public class GeminiWeakDelegate<TDelegate> : IEquatable<TDelegate>
    {
        /// <summary>
        /// Null means a static method. For an instance method only the target is held weakly, so
        /// the delegate itself does not keep the target alive; a closure is the one exception.
        /// </summary>
        private WeakReference _targetReference;
        private MethodInfo _method;
        /// <summary>
        /// The closure of a lambda that captures locals is referenced by nothing but its delegate,
        /// so it is held strongly here; held only weakly it would be collected at once and its
        /// handler never called again.
        /// </summary>
        private object _closureTarget;

        /// <summary>
        /// Constructs a weak reference to the specified delegate.
        /// </summary>
        /// <param name="realDelegate">
        /// The <see cref="System.Delegate"/> to wrap weakly.
        /// </param>
        public GeminiWeakDelegate(Delegate realDelegate)
        {
            if (realDelegate.Target != null)
            {
                _targetReference = new WeakReference(realDelegate.Target);
                if (realDelegate.Target.GetType().IsDefined(typeof(CompilerGeneratedAttribute), false))
                {
                    _closureTarget = realDelegate.Target;
                }
            }
            else
            {
                _targetReference = null;
            }

            _method = realDelegate.Method;
        }

        /// <summary>
        /// Creates a delegate of type <typeparamref name="TDelegate"/> for the wrapped method and its target,
        /// or for the static method when there is no target.
        /// </summary>
        public TDelegate GetDelegate()
        {
            // Throws InvalidCastException if TDelegate is not a delegate type.
            return (TDelegate)(object)GetDelegateInternal();
        }

        // Use this to avoid calling the TDelegate conversion operator, which may be the same as the method
        // we are trying to invoke!
        private Delegate GetDelegateInternal()
        {
            if (_targetReference != null)
            {
                // If the target has been collected, Target is null and CreateDelegate fails for an
                // instance method, so check IsAlive first.
                return Delegate.CreateDelegate(typeof(TDelegate), _targetReference.Target, _method);
            }

            return Delegate.CreateDelegate(typeof(TDelegate), _method);
        }

        /// <summary>
        /// True when the wrapped delegate is static or its target has not been collected.
        /// </summary>
        public bool IsAlive
        {
            get
            {
                return _targetReference == null || _targetReference.IsAlive;
            }
        }

        #region IEquatable<TDelegate> Members
        public bool Equals(TDelegate other)
        {
            Delegate equalityAgainst = (Delegate)(object)other;

            if (equalityAgainst != null)
            {
                // Reference comparison of the two targets, so a different instance of the same
                // class never matches.
                if (equalityAgainst.Target == (_targetReference != null ? _targetReference.Target : null))
                {
                    return equalityAgainst.Method.Equals(_method);
                }
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Reflection invocation: an exception thrown by the handler comes back wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal object Invoke(object[] args)
        {
            return GetDelegateInternal().DynamicInvoke(args);
        }
    }

    /// <summary>
    /// Replacement implementation of events in the CLR that support explicit add, remove and invoke operations.
    /// </summary>
    /// <typeparam name="TEventHandler">The type of delegate that is used to perform invocation.</typeparam>
    /// <remarks>
    /// <para>This type allows you to handle event registration manually with tighter control over which thread
    /// performs the registration and removal.  This should not typically be required as implementing user events
    /// in C# typically will lead to the C# compiler emitting thread safe add/remove syncronizers.
    /// </para>
    /// <para>
    /// This implementation has slightly higher overhead than the circular-reference CLR event implementation,
    /// but does not suffer from the underlying issue that leads to the problem of cirular references and
    /// memory leaks.
    /// This term "weak" is borrowed from the concept of weak references.  By using a weak reference we
    /// eliminate the reference cycle that could lead to a leak.
    /// </para>
    /// <para>
    /// The removal of handlers will occur lazily.  Add/remove operations put the event in a special state
    /// that prevents handlers from being invoked.  Handers are cleaned up lazily after an event has finished
    /// being raised.  This allows safe addition and removal of handlers while an event is being raised on
    /// another thread, or even by the same thread if the event handler causes further changes to the event's
    /// invocation list.
    /// </para>
		/// <para>
		/// This class will not properly dispatch a single weak event trying to call for both an in acess modifier
		/// defined function and another out of acess modifier defined function due to the fact that the weak references
		/// are generated using reflection and so cannot do so for an out of acess modifier function.
		/// </para>
    /// </remarks>
    public class GeminiWeakEvent<TEventHandler>
    {
        /// <summary>
        /// Handlers stay in the order they were added and are invoked in that order.
        /// </summary>
        private LinkedList<GeminiWeakDelegate<TEventHandler>> _handlers;
        private bool _delegateInvokeInProgress;
        /// <summary>
        /// Nodes matched by RemoveHandler while Raise is running are removed only after Raise
        /// finishes.
        /// </summary>
        private List<LinkedListNode<GeminiWeakDelegate<TEventHandler>>> _handlersRemovedDuringRaise;

        /// <summary>
        /// Constructs a new instance of the <see cref="GeminiWeakEvent{TEventHandler}"/> type.
        /// </summary>
        public GeminiWeakEvent()
        {
            _handlers = new System.Collections.Generic.LinkedList<GeminiWeakDelegate<TEventHandler>>();
            _delegateInvokeInProgress = false;
            _handlersRemovedDuringRaise = new System.Collections.Generic.List<LinkedListNode<GeminiWeakDelegate<TEventHandler>>>();
        }

        /// <summary>
        /// Adds the delegate as an event handler.  The handler is wrapped in a <see cref="GeminiWeakDelegate{TDelegate}"/>.
        /// </summary>
        /// <param name="handler">
        /// The delegate to add.
        /// </param>
        public virtual void AddHandler(TEventHandler handler)
        {
            if (handler == null)
            {
                return;
            }

            // Throws InvalidCastException if TEventHandler is not a delegate type. The same
            // handler can be added twice and then runs twice.
            Delegate handlerAsDelegate = (Delegate)(object)handler;
            _handlers.AddLast(new GeminiWeakDelegate<TEventHandler>(handlerAsDelegate));
        }

        /// <summary>
        /// Removes a weakly held delegate from the event handlers in this instance.
        /// </summary>
        /// <param name="handler">
        /// The delegate to remove; the matching <see cref="GeminiWeakDelegate{TDelegate}"/> is removed.
        /// </param>
        public virtual void RemoveHandler(TEventHandler handler)
        {
            if (handler == null)
            {
                return;
            }

            // The scan starts at the end, so the most recently added copy of a handler is removed
            // first.
            LinkedListNode<GeminiWeakDelegate<TEventHandler>> cursor = _handlers.Last;
            while (cursor != null)
            {
                GeminiWeakDelegate<TEventHandler> handlerRemovalCandidate = cursor.Value;

                if (!cursor.Value.IsAlive)
                {
                    LinkedListNode<GeminiWeakDelegate<TEventHandler>> removalTmp = cursor;
                    cursor = cursor.Previous;
                    // Dead entries found during a raise are left in place, because Raise removes
                    // them itself.
                    if (!_delegateInvokeInProgress)
                    {
                        RemoveWeakDelegate(removalTmp);
                    }

                    continue;
                }

                if (handlerRemovalCandidate.Equals(handler))
                {
                    if (!_delegateInvokeInProgress)
                    {
                        RemoveWeakDelegate(cursor);
                    }
                    else
                    {
                        // A handler removed during a raise may still be invoked later in the same
                        // raise if its node comes after the current one.
                        _handlersRemovedDuringRaise.Add(cursor);
                    }

                    // Only one matching entry is removed per call.
                    break;
                }

                cursor = cursor.Previous;
            }
        }

        /// <summary>
        /// Raises this delegate, without knowing what the type of the signature is.  The target is invoked using reflection
        /// after no type checking, so if the type checking fails you'll get an invocation exception.
        /// </summary>
        /// <param name="args">
        /// The arguments to pass to the wrapped delegate.
        /// </param>
        /// <returns>
        /// Whatever return value came from the wrapped delegate.  Since we cannot know the type beforehand, we return an object type.
        /// </returns>
        public virtual object Raise(params object[] args)
        {
            // Only the last handler's return value is returned; with no live handlers the result
            // is null.
            object sentinelObject = null;

            // Use LinkedListNode<T> to expose the RemoveFromList method.  Without this method we would
            // would need to do a linear scan of the List<T> to find the node to remove.
            // Since we are about to do a dispatch invocation, we can't guarantee that the list order will be preserved.
            // Iterators do not currently support the Remove method.
            _delegateInvokeInProgress = true;
            LinkedListNode<GeminiWeakDelegate<TEventHandler>> invokeCursor = _handlers.First;
            while (invokeCursor != null)
            {
                if (!invokeCursor.Value.IsAlive)
                {
                    LinkedListNode<GeminiWeakDelegate<TEventHandler>> tmpInvokeRef = invokeCursor;
                    // The cursor moves on before the node is removed, because a removed node's
                    // Next is null.
                    invokeCursor = invokeCursor.Next;
                    RemoveWeakDelegate(tmpInvokeRef);
                    continue;
                }

                GeminiWeakDelegate<TEventHandler> handler = invokeCursor.Value;
                // The cursor moves on before the invoke, so a handler that removes itself does not
                // break the walk.
                invokeCursor = invokeCursor.Next;

                sentinelObject = handler.Invoke(args);
            }
            // An exception from a handler skips this line, so the flag stays true and the deferred
            // removals never run.
            _delegateInvokeInProgress = false;

            foreach (var deferredRemove in _handlersRemovedDuringRaise)
            {
                RemoveWeakDelegate(deferredRemove);
            }
            _handlersRemovedDuringRaise.Clear();

            return sentinelObject;
        }

        protected System.Collections.Generic.LinkedList<GeminiWeakDelegate<TEventHandler>> Handlers
        {
            get
            {
                return _handlers;
            }
        }

        private void RemoveWeakDelegate(LinkedListNode<GeminiWeakDelegate<TEventHandler>> node)
        {
            // node.List is null if the node was already removed, which makes a second removal do
            // nothing.
            node.List?.Remove(node);
        }
    }
}
