/*
 * A button whose visual state is driven by two private flags, one for keyboard focus and one for a
 * press by pointer or key, rather than by the base button alone. Key, pointer and focus overrides
 * update the flags after the base handling. They then call GoToFocusState or GoToUnfocusState,
 * which choose Pressed, Focused, PointerOver or Unfocused in a fixed priority. Theme and scale
 * changes reload the button's Style from the shared resources.
 */
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.System;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed class SpectrumClearButton : Button
    {
        #region Private Constants

        private const string PointerOverState = "PointerOver";
        private const string PressedState = "Pressed";
        private const string FocusedState = "Focused";
        private const string UnfocusedState = "Unfocused";

        #endregion Private Constants

        #region Default Style

        /// <summary>
        /// Resolved once, when the type is first used, and shared as the default
        /// OverColorBackground of every instance. A later theme change does not update it.
        /// </summary>
        private static SolidColorBrush defaultBackground = SpectrumResourceProvider.GetValue("SpectrumBrushBlue500") as SolidColorBrush;

        /// <summary>
        /// Identifies the <see cref="OverColorBackground"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty OverColorBackgroundProperty =
            DependencyProperty.Register("OverColorBackground", typeof(SolidColorBrush), typeof(SpectrumClearButton), new PropertyMetadata(defaultBackground));

        public SolidColorBrush OverColorBackground
        {
            get { return (SolidColorBrush)GetValue(OverColorBackgroundProperty); }
            set { SetValue(OverColorBackgroundProperty, value); }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles both theme and scale changes by reloading the style, which replaces any Style
        /// set on the instance.
        /// </summary>
        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            Style = SpectrumResourceProvider.GetValue("SpectrumClearButtonStyle") as Style;
        }

        #endregion

        #region Protected Methods

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);

            // The keyboard flag is cleared first, so GoToUnfocusState falls through to Pressed,
            // PointerOver or Unfocused.
            this.IsKeyBoardFocused = false;
            this.GoToUnfocusState();
        }

        protected override void OnKeyUp(KeyRoutedEventArgs e)
        {
            base.OnKeyUp(e);

            // Releasing Space or Enter marks keyboard focus. IsMouseFocused follows the base
            // pressed state, so once the press has ended the button shows Focused instead of
            // Pressed.
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                this.IsKeyBoardFocused = true;
                this.IsMouseFocused = base.IsPressed;
                this.GoToFocusState();
            }
        }

        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            base.OnKeyDown(e);

            // Space or Enter shows Pressed at once and sets the press flag, which GoToFocusState
            // ranks above keyboard focus.
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                VisualStateManager.GoToState(this, PressedState, false);
                this.IsMouseFocused = true;
            }
        }

        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            base.OnPointerPressed(e);

            // A pointer press sets the flag that makes GoToFocusState choose Pressed.
            this.IsMouseFocused = true;
            this.GoToFocusState();
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);

            // Only keyboard focus leads to the Focused state, while focus from a pointer or from
            // code leaves the flags unchanged.
            if (FocusState == FocusState.Keyboard)
            {
                this.IsKeyBoardFocused = true;
                this.GoToFocusState();
            }
        }

        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            base.OnPointerEntered(e);

            // After the base handling, keyboard focus re-applies the focus visual as the pointer
            // enters.
            if (this.IsKeyBoardFocused)
            {
                this.GoToFocusState();
            }
        }

        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            base.OnPointerReleased(e);

            // Both flags are cleared with no state change, so a later event decides the visual.
            // Keyboard focus comes back only through OnGotFocus or a Space or Enter release.
            this.IsMouseFocused = this.IsKeyBoardFocused = false;
        }

        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            base.OnPointerExited(e);

            // As on entering, keyboard focus re-applies the focus visual as the pointer leaves.
            if (this.IsKeyBoardFocused)
            {
                this.GoToFocusState();
            }
        }

        #endregion

        #region Constructor

        public SpectrumClearButton()
        {
            this.DefaultStyleKey = typeof(SpectrumClearButton);

            IsKeyBoardFocused = false;
            IsMouseFocused = false;
            SpectrumThemeManager.ThemeChanged += this.OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += this.OnThemeChanged;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Checks the press first, then keyboard focus, then pointer over. When none of them
        /// applies, no state change is made.
        /// </summary>
        private void GoToFocusState()
        {
            if (this.IsMouseFocused)
            {
                VisualStateManager.GoToState(this, PressedState, false);
            }
            else if (this.IsKeyBoardFocused)
            {
                VisualStateManager.GoToState(this, FocusedState, false);
            }
            else if (this.IsPointerOver)
            {
                VisualStateManager.GoToState(this, PointerOverState, false);
            }
        }

        /// <summary>
        /// Uses the same order without the keyboard step, and falls back to Unfocused when nothing
        /// applies.
        /// </summary>
        private void GoToUnfocusState()
        {
            if (this.IsMouseFocused)
            {
                VisualStateManager.GoToState(this, PressedState, false);
            }
            else if (this.IsPointerOver)
            {
                VisualStateManager.GoToState(this, PointerOverState, false);
            }
            else
            {
                VisualStateManager.GoToState(this, UnfocusedState, false);
            }
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Set by keyboard focus and by Space or Enter releases, and cleared on lost focus and on
        /// pointer release.
        /// </summary>
        private bool IsKeyBoardFocused { get; set; }

        /// <summary>
        /// Set by pointer presses and by Space or Enter key presses. Both state methods read it as
        /// the pressed condition.
        /// </summary>
        private bool IsMouseFocused { get; set; }

        #endregion
    }
}
