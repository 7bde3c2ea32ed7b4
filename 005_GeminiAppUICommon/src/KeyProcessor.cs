/*
 * Routes keyboard, character and mouse-wheel input from the window content to shortcut handling,
 * through a single lazily created instance. Preview key handlers pass each key to ProcessKeyEvent,
 * which tracks held modifiers and the pending non-modifier key and turns them into key-down and
 * key-up combos. Character and wheel input are mapped to fixed keys and sent straight to
 * ProcessKeyComboEvent. A combo runs only if a processor delegate accepts it, the bridge maps it
 * to a KeyAction, and an action delegate accepts and performs that action. Both delegates are held
 * through weak references, so input is ignored once their targets have been collected.
 */
using System;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Windows.System;

namespace GeminiAppUICommon
{
    public class KeyProcessor
    {

        /// <summary>
        /// Created on first read of Instance; the constructor attaches the input handlers, so that
        /// first read is what turns shortcut handling on.
        /// </summary>
        private static KeyProcessor instance = null;
        private bool _eventsAttached = false;
        private System.WeakReference<IKeyboardShortcutProcessorDelegate> _processorDelegate;
        private System.WeakReference<IKeyboardShortcutActionDelegate> _actionDelegate;
        /// <summary>
        /// Last non-modifier key seen; None means no key is awaiting its key-up. A modifier
        /// key-down resets it.
        /// </summary>
        private VirtualKey _currentKey = VirtualKey.None;
        /// <summary>
        /// Bit set of the Shift, Control and Menu keys currently held.
        /// </summary>
        private VirtualKeyModifiers _currentKeyModifiers = VirtualKeyModifiers.None;
        /// <summary>
        /// Set when a modifier is released while a key is still held, so that key's release sends
        /// no combo.
        /// </summary>
        private bool _keyComboInProgress = false;
        /// <summary>
        /// Set by SetPanGestureKBSC and cleared on Space key-up; while it is clear, the shortcut
        /// result for Space is discarded.
        /// </summary>
        private bool _isPanGestureKBSCStarted = false;
        /// <summary>
        /// Set on Enter or Space key-down while a grid or list item has focus, and cleared on the
        /// matching key-up.
        /// </summary>
        private bool _disableEnter = false;
        /// <summary>
        /// Toggled by each '~' character, so successive tildes alternate between key-down and
        /// key-up combos.
        /// </summary>
        private bool _isTildeKeydown = false;

        public UIElement _rootElement { get; set; }
        public KeyProcessorBridge KeyProcessorBridge { get; set; }

        public KeyProcessor()
        {
            _rootElement = XamlUtils.WindowContent;
            AttachKeyEvents();
            KeyProcessorBridge = new KeyProcessorBridge();
        }

        public static KeyProcessor Instance
        {
            get
            {
                if (instance == null)
                    instance = new KeyProcessor();

                return instance;
            }
        }

		/// <summary>
		/// Held weakly; a new reference replaces the old one.
		/// </summary>
		public void SetProcessorDelegate(System.WeakReference<IKeyboardShortcutProcessorDelegate> processorDelegate)
        {
            _processorDelegate = processorDelegate;
        }

        public void SetActionDelegate(System.WeakReference<IKeyboardShortcutActionDelegate> actionDelegate)
        {
            _actionDelegate = actionDelegate;
        }

        /// <summary>
        /// Clears held modifiers and the pending key; _keyComboInProgress is left as it is.
        /// </summary>
        public void ResetModifiersAndKeys()
        {
            _currentKey = VirtualKey.None;
            _currentKeyModifiers = VirtualKeyModifiers.None;
        }

        public void SetPanGestureKBSC()
        {
            _isPanGestureKBSCStarted = true;
        }
        
        /// <summary>
        /// The flag keeps the handlers from being attached twice to the same element.
        /// </summary>
        private void AttachKeyEvents()
        {
            if (!_eventsAttached)
            {
                _rootElement.PreviewKeyDown += this.onKeyDown;
                _rootElement.PreviewKeyUp += this.onKeyUP;
                _rootElement.CharacterReceived += this.onCharacterReceived;
                _rootElement.PointerWheelChanged += onPointerWheelChanged;

                _eventsAttached = true;
            }
        }

        /// <summary>
        /// Characters arrive with no modifiers; '[' and ']' each send one key-down combo under a
        /// fixed key code, and never a key-up.
        /// </summary>
        void onCharacterReceived(UIElement sender, CharacterReceivedRoutedEventArgs args)
        {
            if (args.Character == '[')
            {
                VirtualKey key = (VirtualKey)219;
                ProcessKeyComboEvent(key, VirtualKeyModifiers.None, true);
            }
            else if (args.Character == ']')
            {
                VirtualKey key = (VirtualKey)221;
                ProcessKeyComboEvent(key, VirtualKeyModifiers.None, true);
            }
            else if (args.Character == '~') 
            {
                // The first '~' sends a key-down, the next a key-up, and so on.
                _isTildeKeydown = !_isTildeKeydown; 
                VirtualKey key = (VirtualKey)192;
                ProcessKeyComboEvent(key, VirtualKeyModifiers.None, _isTildeKeydown);
            }
        }

        private void onKeyDown(object sender, KeyRoutedEventArgs e)
        {
            bool handled = false;
            VirtualKey key = e.Key;

            // Space's handled result is discarded unless a pan gesture is active, leaving the
            // event unhandled for other controls.
            handled = ProcessKeyEvent(key, true);

            if (key == VirtualKey.Space && !_isPanGestureKBSCStarted)
            {
                handled = false;
            }

            // On a grid or list item, the first Enter or Space key-down only sets _disableEnter;
            // repeated key-downs before the key-up are marked handled.
            if (key == VirtualKey.Enter || key == VirtualKey.Space)
            {
                var Origfocused = FocusManager.GetFocusedElement(XamlUtils.RootElement);
                if (Origfocused is GridViewItem || Origfocused is Microsoft.UI.Xaml.Controls.ListViewItem)
                {
                    if (_disableEnter)
                    {
                        handled = true;
                    }

                    _disableEnter = true;
                }
            }

            e.Handled = handled;
        }

        private void onKeyUP(object sender, KeyRoutedEventArgs e)
        {
            bool handled = false;
            VirtualKey key = e.Key;

            handled = ProcessKeyEvent(key, false);

            // Releasing Space ends the pan gesture and keeps the shortcut result for that release;
            // otherwise the result for Space is discarded.
            if (key == VirtualKey.Space && _isPanGestureKBSCStarted)
            {
                _isPanGestureKBSCStarted = false;
            }
            else if (key == VirtualKey.Space && !_isPanGestureKBSCStarted)
            {
                handled = false;
            }

            // Swallows the key-up that follows an Enter or Space press on a grid or list item, and
            // clears the flag.
            if (key == VirtualKey.Enter || key == VirtualKey.Space)
            {
                if (_disableEnter)
                {
                    _disableEnter = false;
                    handled = true;
                }
            }

            e.Handled = handled;
        }

       
        void onPointerWheelChanged(object sender, PointerRoutedEventArgs args)
        {
            // Any positive wheel delta maps to Add, and zero or negative to Subtract. It is always
            // sent as Control plus key-down, whatever modifiers are actually held, and the event's
            // Handled flag is never set.
            VirtualKey virtualKey = args.GetCurrentPoint(sender as UIElement).Properties.MouseWheelDelta > 0 ?
                VirtualKey.Add : VirtualKey.Subtract;
            VirtualKeyModifiers modifiers = VirtualKeyModifiers.Control;
            bool isDown = true;
            ProcessKeyComboEvent(virtualKey, modifiers, isDown);
        }

        bool ProcessKeyEvent(VirtualKey key, bool isDown)
        {
            bool handled = false;

            // Example: Ctrl down adds Control. S down sets _currentKey to S and sends (Control, S,
            // down). S up matches _currentKey, sends (Control, S, up) and clears it. If Ctrl is
            // released before S, _keyComboInProgress is set and the S release sends nothing.
            VirtualKeyModifiers modifierForKey = VirtualKeyModifiersFromVirtualKey(key);
            if (modifierForKey != VirtualKeyModifiers.None)
            {
                // modifierKeyEvent
                if (isDown)
                {
                    _currentKey = VirtualKey.None;
                    _currentKeyModifiers |= modifierForKey;
                }
                else
                {
                    if (_currentKey != VirtualKey.None)
                    {
                        // Key combination --> user pressed some modifier(ctrl, shift, alt) followed by key.
                        // After user releases the modifier, we need to wait for the key too.To identify the key, we won't be sending any
                        // combo events now
                        _keyComboInProgress = true;
                    }

                    _currentKeyModifiers &= ~modifierForKey;
                }
            }
            else if (_currentKey == key) //same key event
            {
                if (!isDown) // key was getting pressed before
                {
                    if (_keyComboInProgress)
                    {
                        _keyComboInProgress = false;
                        _currentKey = VirtualKey.None;
                    }
                    else
                    {
                        handled = ProcessKeyComboEvent(_currentKey, _currentKeyModifiers, isDown);
                        _currentKey = VirtualKey.None;
                    }
                }
                else
                {
                    // Auto-repeat of the held key sends another key-down combo.
                    handled = ProcessKeyComboEvent(_currentKey, _currentKeyModifiers, isDown);
                }

            }
            else if (_currentKey != key)
            {
                // A new key replaces the pending one without a key-up for the old key. This branch
                // also runs for the release of a key other than the pending one, which is sent as
                // an up combo and then becomes the pending key.
                _currentKey = key;
                handled = ProcessKeyComboEvent(_currentKey, _currentKeyModifiers, isDown);
            }
            return handled;
        }

        /// <summary>
        /// The checks must pass in order: a live processor delegate, CanHandleKeyAction, a non-None
        /// action from the bridge, a live action delegate, and CanPerformAction. Only then is the
        /// action performed and true returned.
        /// </summary>
        bool ProcessKeyComboEvent(VirtualKey key, VirtualKeyModifiers modifiers, bool isDown)
        {
            bool handled = false;

            IKeyboardShortcutProcessorDelegate processorDelegate;
            if (_processorDelegate != null && _processorDelegate.TryGetTarget(out processorDelegate))
            {
                KeyboardShortcutWorkflow defaultMode = processorDelegate.DefaultKeyboardShortcutWorkflow();

                if (processorDelegate.CanHandleKeyAction(modifiers, key))
                {
                    KeyAction action = KeyProcessorBridge.ProcessKeyCombo(modifiers, key, isDown, defaultMode);

                    IKeyboardShortcutActionDelegate actionDelegate;

                    if (action != KeyAction.None && _actionDelegate != null && _actionDelegate.TryGetTarget(out actionDelegate) && actionDelegate.CanPerformAction(action))
                    {
                        actionDelegate.PerformAction(action);
                        handled = true;
                    }
                }
            }
            return handled;
        }

        /// <summary>
        /// Maps Shift, Control and Menu to their modifier flag. Any other key yields None, which
        /// ProcessKeyEvent treats as a regular key.
        /// </summary>
        VirtualKeyModifiers VirtualKeyModifiersFromVirtualKey(VirtualKey key)
        {
            VirtualKeyModifiers modifierForKey = VirtualKeyModifiers.None;

            if (key == VirtualKey.Shift)
            {
                modifierForKey = VirtualKeyModifiers.Shift;
            }
            else if (key == VirtualKey.Control)
            {
                modifierForKey = VirtualKeyModifiers.Control;
            }
            else if (key == VirtualKey.Menu)
            {
                modifierForKey = VirtualKeyModifiers.Menu;
            }

            return modifierForKey;
        }
    }
}
