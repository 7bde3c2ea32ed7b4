/*
 * Tests for GeminiWeakEvent check what a raise does: handlers run in add order, a removal takes
 * out one copy, a removal made inside a raise holds for the next raise, a listener nothing else
 * references stops being called after a collection, and a lambda capturing locals keeps being
 * called. Each test builds its own event and calls list, raises it, then compares the recorded
 * names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using gemini_ui;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// GeminiWeakEvent, the weak event behind ThemeManager.PropertyChanged and the format pickers'
    /// tap events: order, removal during a raise, listeners that were collected, and lambdas that
    /// capture locals.
    /// </summary>
    public class WeakEventTests
    {
        /// <summary>
        /// Records its name in the shared list each time Handle runs, then invokes OnCall, which
        /// lets a test act from inside a raise.
        /// </summary>
        private sealed class Listener
        {
            private readonly List<string> _calls;
            private readonly string _name;
            public Action OnCall;

            public Listener(List<string> calls, string name)
            {
                _calls = calls;
                _name = name;
            }

            public void Handle(object sender, EventArgs e)
            {
                _calls.Add(_name);
                OnCall?.Invoke();
            }
        }

        [Fact]
        public void RaiseCallsHandlersInAddOrderAndRemoveDropsOneCopy()
        {
            var calls = new List<string>();
            var first = new Listener(calls, "first");
            var second = new Listener(calls, "second");
            var weakEvent = new GeminiWeakEvent<EventHandler>();
            weakEvent.AddHandler(first.Handle);
            weakEvent.AddHandler(second.Handle);
            weakEvent.AddHandler(first.Handle);

            weakEvent.Raise(this, EventArgs.Empty);
            Assert.Equal(new[] { "first", "second", "first" }, calls);

            calls.Clear();
            weakEvent.RemoveHandler(first.Handle);
            weakEvent.Raise(this, EventArgs.Empty);
            // With first, second, first added, removing first leaves first, second, so the
            // expected order shows the later copy is the one dropped.
            Assert.Equal(new[] { "first", "second" }, calls);
        }

        [Fact]
        public void HandlerRemovedDuringARaiseIsGoneFromTheNextRaise()
        {
            var calls = new List<string>();
            var remover = new Listener(calls, "remover");
            var removed = new Listener(calls, "removed");
            var weakEvent = new GeminiWeakEvent<EventHandler>();
            weakEvent.AddHandler(remover.Handle);
            weakEvent.AddHandler(removed.Handle);
            // The first raise's output is cleared unchecked, so whether removed still runs in that
            // same raise is left open.
            remover.OnCall = () => weakEvent.RemoveHandler(removed.Handle);

            weakEvent.Raise(this, EventArgs.Empty);
            calls.Clear();
            weakEvent.Raise(this, EventArgs.Empty);

            Assert.Equal(new[] { "remover" }, calls);
        }

        [Fact]
        public void CollectedListenerIsNoLongerCalled()
        {
            var calls = new List<string>();
            var weakEvent = new GeminiWeakEvent<EventHandler>();
            var kept = new Listener(calls, "kept");
            weakEvent.AddHandler(kept.Handle);
            // Creating the listener in a non-inlined helper leaves no reference to it in this
            // method's frame.
            AddListenerThatNothingKeeps(weakEvent, calls);

            // Collecting, running finalizers and collecting again gives the unreferenced listener
            // time to be reclaimed before the raise.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            weakEvent.Raise(this, EventArgs.Empty);

            Assert.Equal(new[] { "kept" }, calls);
            // Keeps kept reachable past the raise, so its call rests on this reference rather than
            // on the event.
            GC.KeepAlive(kept);
        }

        [Fact]
        public void CapturingLambdaIsStillCalledAfterACollection()
        {
            var calls = new List<string>();
            var weakEvent = new GeminiWeakEvent<EventHandler>();
            AddCapturingLambda(weakEvent, calls, "lambda");

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            weakEvent.Raise(this, EventArgs.Empty);

            Assert.Equal(new[] { "lambda" }, calls);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddCapturingLambda(GeminiWeakEvent<EventHandler> weakEvent, List<string> calls, string name)
        {
            // The closure holding calls and name is referenced only by this delegate, yet the test
            // expects it to survive a collection.
            weakEvent.AddHandler((sender, e) => calls.Add(name));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddListenerThatNothingKeeps(GeminiWeakEvent<EventHandler> weakEvent, List<string> calls)
        {
            weakEvent.AddHandler(new Listener(calls, "collected").Handle);
        }
    }
}
