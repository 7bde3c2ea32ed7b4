/*
 * Keeps a focusable placeholder control that holds focus while a text keyboard is up, and decides
 * what happens when it loses focus. LosingFocus, which WinUI raises before LostFocus, records in
 * focusOnButtonType which named button is taking focus. A COLOR_TOOL_OR_PANEL_TAP notification
 * records the color well the same way. LostFocus then reads that record: for undo or redo it takes
 * focus back after a delay, and otherwise it posts HIDE_KEYBOARD. Focus handling starts only after
 * AddWatchers runs.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System.Runtime.CompilerServices;
using Microsoft.UI.Dispatching;
using Windows.System.Threading;

namespace gemini_ui
{
    public sealed partial class TextKeyboardDummyView : UserControl
    {
        /// <summary>
        /// Set by LosingFocus and the color tap, read and cleared by LostFocus. Only
        /// UndoOrRedoButton changes what LostFocus does; every other value, None included, ends in
        /// the hide branch.
        /// </summary>
        public FocusOnButtonTypeWhenTextKeyboardHides focusOnButtonType { get; private set; }
        public TextKeyboardDummyView()
        {
            this.InitializeComponent();
            Loaded += TextKeyboardDummyViewLoaded;
        }
        public void AddWatchers()
        {
            LostFocus += TextKeyboardDummyViewLostFocus;
            LosingFocus += TextKeyboardDummyViewLosingFocus;
            ViewNotifications.Subscribe("COLOR_TOOL_OR_PANEL_TAP", OnColorToolOrPanelTap);
        }
        public void RemoveWatchers()
        {
            LostFocus -= TextKeyboardDummyViewLostFocus;
            LosingFocus -= TextKeyboardDummyViewLosingFocus;
            ViewNotifications.UnSubscribe("COLOR_TOOL_OR_PANEL_TAP", OnColorToolOrPanelTap);
        }
        /// <summary>
        /// Clears any leftover record before taking focus, so the first LostFocus starts from None.
        /// </summary>
        void TextKeyboardDummyViewLoaded(object sender, RoutedEventArgs e)
        {
            focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.None;
            Focus(FocusState.Programmatic);
        }
        void OnColorToolOrPanelTap()
        {
            focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.ColorWellButton;
        }
        void TextKeyboardDummyViewLostFocus(object sender, RoutedEventArgs e)
        {
            if(focusOnButtonType == FocusOnButtonTypeWhenTextKeyboardHides.UndoOrRedoButton)
            {
                var queueObject = new DispatcherQueueObject();
                TimeSpan delay = TimeSpan.FromSeconds(0.2);
                FuncToExecute restoreFocus = new FuncToExecute(() =>
                {
                    Focus(FocusState.Programmatic);
                    // The reset happens only once focus is back, so until the timer fires the
                    // record still reads UndoOrRedoButton.
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.None;
                    return true;
                });
                // ThreadPoolTimer fires once, 0.2 seconds later, on a thread-pool thread.
                // restoreFocus touches the control, so it is handed to queueObject for the
                // dispatcher queue at Normal priority instead of being run directly in the
                // callback.
                ThreadPoolTimer.CreateTimer(async (source) =>
                {
                    await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, restoreFocus);
                }, delay);
            }
            else
            {
                // Reached for None and for every recorded button except undo and redo, including
                // ColorWellButton set by the color tap.
                ViewNotifications.Notify("HIDE_KEYBOARD");
                focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.None;
            }
        }
        void TextKeyboardDummyViewLosingFocus(object sender, LosingFocusEventArgs e)
        {
            // If the new element is null or not a FrameworkElement, the record is left as it was,
            // and LostFocus acts on that older value.
            if (e.NewFocusedElement is FrameworkElement)
            {
                FrameworkElement newFocusedElement = e.NewFocusedElement as FrameworkElement;
                // Matching uses exact Name strings. An unlisted name also keeps the previous
                // value: after a color tap, moving focus to an unlisted button still reads
                // ColorWellButton.
                if (newFocusedElement.Name == "_undoButton" || newFocusedElement.Name == "_redoButton")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.UndoOrRedoButton;
                }
                else if (newFocusedElement.Name == "_fullScreenButton")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.FullScreenButton;
                }
                else if (newFocusedElement.Name == "Transform")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.TransformButton;
                }
                else if (newFocusedElement.Name == "_layerPropertiesButton")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.LayerPropertiesButton;
                }
                else if (newFocusedElement.Name == "_precisionPanelButton")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.PrecisionPanelButton;
                }
                else if (newFocusedElement.Name == "_commentsPanelButton")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.CommentsPanelButton;
                }
                else if (newFocusedElement.Name == "Play all")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.MotionPlayButton;
                }
                else if (newFocusedElement.Name == "_colorWellButtonPrimary")
                {
                    focusOnButtonType = FocusOnButtonTypeWhenTextKeyboardHides.ColorWellButton;
                }
            }
        }
    }
}
