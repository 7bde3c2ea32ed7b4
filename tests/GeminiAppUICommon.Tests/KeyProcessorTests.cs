/*
 * Drives the keyboard processor's private ProcessKeyEvent through reflection, with a delegate that
 * records each modifier and key pair it is asked about. The tests pin which modifiers travel with
 * a key on press and on release, and that releasing a modifier first ends the combination.
 */
using gemini_ui;
using gemini_uwp_bridge;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Windows.System;
using Xunit;

namespace GeminiAppUICommon.Tests
{
    public class KeyProcessorTests
    {
        // Records every combination the processor asks about and refuses it, so the engine's key
        // bridge is never reached.
        sealed class RecordingDelegate : IKeyboardShortcutProcessorDelegate
        {
            /// <summary>
            /// Every pair passed to CanHandleKeyAction, in call order.
            /// </summary>
            public readonly List<(VirtualKeyModifiers, VirtualKey)> Asked = new();
            public KeyboardShortcutWorkflow DefaultKeyboardShortcutWorkflow() => default;
            public bool CanHandleKeyAction(VirtualKeyModifiers modifiers, VirtualKey key)
            {
                Asked.Add((modifiers, key));
                return false;
            }
        }

        // The constructor hooks the window's key events; the key rules are exercised without it.
        static (KeyProcessor, RecordingDelegate, Func<VirtualKey, bool, bool>) NewProcessor()
        {
            // No constructor runs, so no window key events are hooked.
            var processor = (KeyProcessor)RuntimeHelpers.GetUninitializedObject(typeof(KeyProcessor));
            var recorder = new RecordingDelegate();
            // The processor holds only a weak reference; returning the recorder in the tuple keeps
            // it reachable for the whole test.
            processor.SetProcessorDelegate(new WeakReference<IKeyboardShortcutProcessorDelegate>(recorder));
            var method = typeof(KeyProcessor).GetMethod("ProcessKeyEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            // The method's result comes back boxed and is unboxed to bool here.
            return (processor, recorder, (key, isDown) => (bool)method.Invoke(processor, new object[] { key, isDown }));
        }

        [Fact]
        public void HeldModifiersAreSentWithTheKey()
        {
            var (_, recorder, keyEvent) = NewProcessor();
            keyEvent(VirtualKey.Control, true);
            keyEvent(VirtualKey.Shift, true);
            keyEvent(VirtualKey.Z, true);
            keyEvent(VirtualKey.Z, false);
            var ctrlShift = VirtualKeyModifiers.Control | VirtualKeyModifiers.Shift;
            // Pressing Control and Shift alone asks nothing; Z down and Z up each ask once,
            // carrying both modifiers.
            Assert.Equal(new[] { (ctrlShift, VirtualKey.Z), (ctrlShift, VirtualKey.Z) }, recorder.Asked);
        }

        [Fact]
        public void ReleasingTheModifierFirstDropsTheKeyUp()
        {
            var (_, recorder, keyEvent) = NewProcessor();
            keyEvent(VirtualKey.Control, true);
            keyEvent(VirtualKey.Z, true);
            keyEvent(VirtualKey.Control, false);
            keyEvent(VirtualKey.Z, false);
            // With Control released before Z, the Z up is not asked about, so only the press is
            // recorded.
            Assert.Equal(new[] { (VirtualKeyModifiers.Control, VirtualKey.Z) }, recorder.Asked);

            // The dropped key up ends the combination: the next key starts afresh, unmodified.
            keyEvent(VirtualKey.B, true);
            // ^1 indexes from the end, so this is the most recent pair.
            Assert.Equal((VirtualKeyModifiers.None, VirtualKey.B), recorder.Asked[^1]);
        }
    }
}
