using System.Collections.Generic;
using System.Runtime.Versioning;

namespace Adobe.SpectrumComponents.Utils
{
    // WeakEvent class.  This encapsulates a list of weak delegates.
    // So it can be used to create a weak version of any event.
    public class SpectrumWeakEvent<TEventHandler>
    {
        /// <summary>
        /// Constructor for a WeakEvent.
        /// </summary>
        [ResourceExposure(ResourceScope.None)]
        public SpectrumWeakEvent()
        {
            _handlers = new LinkedList<SpectrumWeakDelegate<TEventHandler>>();
            _delegateInvokeInProgress = false;
            _handlersRemovedDuringRaise = new List<LinkedListNode<SpectrumWeakDelegate<TEventHandler>>>();
        }

        /// <summary>
        /// Registers an event handler, storing a weak reference to the
        /// listening delegate.
        /// </summary>
        /// <param name="handler">The handler delegate.</param>
        public virtual void AddHandler(TEventHandler handler)
        {
            if (null == handler)
            {
                return;
            }

            SpectrumWeakDelegate<TEventHandler> weakDelegate = new SpectrumWeakDelegate<TEventHandler>((System.Delegate)(object)handler);
            // Duplicates are allowed; the same handler added twice runs twice per Raise and needs
            // two removals.
            _handlers.AddLast(weakDelegate);
        }

        /// <summary>
        /// Unregisters an event handler.
        /// </summary>
        /// <param name="handler">The event handler to remove.</param>
        public virtual void RemoveHandler(TEventHandler handler)
        {
            if (null == handler)
            {
                return;
            }

            // take this moment to trim dead weak references.
            LinkedListNode<SpectrumWeakDelegate<TEventHandler>> node = _handlers.Last;
            // Walks from the newest entry back, so with duplicates the most recently added match
            // is removed, one per call.
            while (node != null)
            {
                SpectrumWeakDelegate<TEventHandler> weakDelegate = node.Value;

                if (!node.Value.IsAlive)
                {
                    var next = node;
                    node = node.Previous;

                    // While a raise is in progress nothing is unlinked here, so the raise loop's
                    // walk stays intact; dead entries wait for a later pass.
                    if (!_delegateInvokeInProgress)
                    {
                        RemoveWeakDelegate(next);
                    }
                }
                else if (weakDelegate.Equals(handler))
                {
                    // this is the one to remove!

                    if (!_delegateInvokeInProgress)
                    {
                        RemoveWeakDelegate(node);
                        return;
                    }
                    else
                    {
                        // if we're already invoking the listeners now, then we'll have to just
                        // keep track of this so that we don't accidentally re-invoke it later
                        _handlersRemovedDuringRaise.Add(node);
                        return;
                    }
                }
                else
                {
                    node = node.Previous;
                }
            }
        }

        /// <summary>
        /// Raises the event on all subscribed handlers.
        /// </summary>
        public virtual object Raise(params object[] args)
        {
            object result = null;

            // mark that the listeners are being invoked.
            _delegateInvokeInProgress = true;

            // The next node is taken before invoking or removing the current one, so unlinking it
            // cannot break the walk. Handlers added by a handler join the end and run in this same
            // raise.
            LinkedListNode<SpectrumWeakDelegate<TEventHandler>> node = _handlers.First;
            while (null != node)
            {
                SpectrumWeakDelegate<TEventHandler> wd;
                if (!node.Value.IsAlive)
                {
                    var next = node;
                    node = node.Next;
                    RemoveWeakDelegate(next);
                }
                else
                {
                    wd = node.Value;
                    node = node.Next;

                    // Only the last live handler's return value is kept; with no live handlers
                    // Raise returns null.
                    result = wd.Invoke(args);
                }
            }


            // invoking done.
            _delegateInvokeInProgress = false;

            // clear out the bookmarked nodes that need to be removed from the list.
            foreach (LinkedListNode<SpectrumWeakDelegate<TEventHandler>> n in _handlersRemovedDuringRaise)
            {
                // A node recorded twice is harmless, since RemoveWeakDelegate skips nodes already
                // unlinked.
                RemoveWeakDelegate(n);
            }

            _handlersRemovedDuringRaise.Clear();

            return result;
        }

        /// <summary>
        /// List of WeakDelegates.
        /// </summary>
        protected LinkedList<SpectrumWeakDelegate<TEventHandler>> Handlers
        {
            get
            {
                return _handlers;
            }
        }

        private void RemoveWeakDelegate(LinkedListNode<SpectrumWeakDelegate<TEventHandler>> node)
        {
            // A removed node has no List, so removing it again does nothing.
            var list = node.List;
            list?.Remove(node);
        }

        private LinkedList<SpectrumWeakDelegate<TEventHandler>> _handlers;
        // used to track whether we're still in invoking phase.
        // if so, removals are only recorded and
        // applied after invoking is done.
        private bool _delegateInvokeInProgress;
        // cached list to keep track of delegates that the listeners want removed.
        private List<LinkedListNode<SpectrumWeakDelegate<TEventHandler>>> _handlersRemovedDuringRaise;
    }
}
