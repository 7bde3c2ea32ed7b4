using System;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    /// <summary>
    /// This class derived from Button click, it adds FastClick function
    /// PointEvent and enter key press event.
    /// </summary>
    public class GeminiButton : Button
    {
        /// <summary>
        /// Holds the FastClick handlers; the same list serves pointer presses and the Enter/Space
        /// path, so both reach the same subscribers.
        /// </summary>
        private PointerEventContainer _clickEventContainer = new();

        /// <summary>
        /// Constructor
        /// </summary>
        public GeminiButton()
        {
            // The key handler is attached only while the button is in the visual tree and detached
            // on Unloaded, so a reloaded button never holds it twice.
            Loaded += delegate (object sender, RoutedEventArgs e) {
                base.PreviewKeyUp += ButtonKeyDown;
            };

            Unloaded += delegate (object sender, RoutedEventArgs e) {
                base.PreviewKeyUp -= ButtonKeyDown;
            };
        }

        /// <summary>
        /// Obsolete with error=true makes any subscription a compile error, and the empty accessors
        /// discard handlers, so FastClick stays the single click path.
        /// </summary>
        [Obsolete("Use PointerPressed instead.", true)]
        public new event RoutedEventHandler Click
        {
            add { }
            remove { }
        }

        [Obsolete("Use PointerPressed instead.", true)]
        public new event RoutedEventHandler Tapped
        {
            add { }
            remove { }
        }

        /// <summary>
        /// This is Point Event.
        /// In WASDK Click event will invoke twice when user click the button.
        /// So We need override this click event.
        /// Please use FastClick instead of click event wortking in Win32 or WPF
        /// This event also handle press enter key to invoke this event.
        /// </summary>
        public event PointerEventHandler FastClick
        {
            // handledEventsToo lets FastClick fire even though Button marks PointerPressed as
            // handled.
            add => _clickEventContainer.AddEvent(this, PointerPressedEvent, value, handledEventsToo: true);
            remove => _clickEventContainer.RemoveEvent(this, PointerPressedEvent, value);
        }

        /// <summary>
        /// Runs on key release (PreviewKeyUp), not key down.
        /// </summary>
        private void ButtonKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Enter || e.Key == VirtualKey.Space)
            {
                _clickEventContainer.ForEach((PointerEventHandler clickEvent) =>
                {
                    // Keyboard activation has no pointer, so handlers receive null arguments and
                    // must not read them.
                    clickEvent?.Invoke(sender, null);
                });
            }
        }
    }
}
