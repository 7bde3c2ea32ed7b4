/*
 * A Spectrum-styled WinUI button that picks its whole Style from Variant and IsQuiet. The Style is
 * picked again whenever either property changes, when OverColorBackground changes, or when the
 * theme or scale changes. Keyboard, focus and pointer overrides set two private flags,
 * IsKeyBoardFocused and IsMouseFocused. GoToFocusState and GoToUnfocusState read those flags to
 * choose a visual state, with Pressed ahead of Focused and Focused ahead of PointerOver. Space or
 * Enter shows Pressed on key down and the focus state on key up, and a pointer release clears both
 * flags.
 */
using Adobe.SpectrumComponents.Utils;
using System;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Spectrum Button Control.
    /// </summary>
    public sealed class SpectrumButton : global::Microsoft.UI.Xaml.Controls.Button
    {
        /// <summary>
        /// These visual state names must match the state names in the control template, or
        /// GoToState finds nothing to switch to.
        /// </summary>
        private const string PointerOverState = "PointerOver";
        private const string PressedState = "Pressed";
        private const string FocusedState = "Focused";
        private const string UnfocusedState = "Unfocused";
        private const string DisabledState = "Disabled";

        /// <summary>
        /// Read once when the type is initialized and used as the default of
        /// OverColorBackgroundProperty; the `as` cast makes the default null if the resource is not
        /// a SolidColorBrush.
        /// </summary>
        private static SolidColorBrush defaultBackground = SpectrumResourceProvider.GetValue("SpectrumBrushBlue500") as SolidColorBrush;
        /// <summary>
        /// Any change to IsQuiet picks the Style again at once.
        /// </summary>
        internal static readonly DependencyProperty IsQuietProperty = DependencyProperty.Register(
        "IsQuiet",
        typeof(bool),
        typeof(SpectrumButton),
        new PropertyMetadata(false, (d, e) =>
        {
            ((SpectrumButton)d).UpdateColorsForCurrentState();
        }));

        internal static readonly DependencyProperty VariantProperty = DependencyProperty.Register(
        "Variant",
        typeof(SpectrumButtonVariant),
        typeof(SpectrumButton),
        new PropertyMetadata(SpectrumButtonVariant.Secondary, (d, e) =>
        {
            ((SpectrumButton)d).OnVariantPropertyChanged(e);
        }));

        /// <summary>
        /// Read only by the non-quiet OverBackground variant, as its pressed and hover foreground
        /// brush.
        /// </summary>
        internal static readonly DependencyProperty OverColorBackgroundProperty = DependencyProperty.Register(
        "OverColorBackground",
        typeof(SolidColorBrush),
        typeof(SpectrumButton),
        new PropertyMetadata(defaultBackground, (d, e) =>
        {
            ((SpectrumButton)d).UpdateColorsForCurrentState();
        }));

        /// <summary>
        /// With Variant and IsQuiet left at their defaults no property callback fires, so the style
        /// found through DefaultStyleKey stays until a property or theme change runs
        /// UpdateColorsForCurrentState.
        /// </summary>
        public SpectrumButton()
        {
            // Spectrum Button Creation
            this.DefaultStyleKey = typeof(SpectrumButton);

            // States of Spectrum Button
            IsKeyBoardFocused = false;
            IsMouseFocused = false;

            // Theme and scale changes both pick the Style again, so brushes are looked up afresh
            // from the resource provider.
            SpectrumThemeManager.ThemeChanged += this.OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += this.OnThemeChanged;
        }

        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            this.UpdateColorsForCurrentState();
        }

        /// <summary>
        /// Visuals are reset only when focus came from the keyboard; GoToUnfocusState still shows
        /// Pressed or PointerOver if either applies.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            if (IsKeyBoardFocused)
            {
                IsKeyBoardFocused = false;
                GoToUnfocusState();
            }
        }

        /// <summary>
        /// On releasing Space or Enter, IsMouseFocused takes the base IsPressed value: if the
        /// button still reports pressed, Pressed stays shown, otherwise Focused is shown.
        /// </summary>
        protected override void OnKeyUp(KeyRoutedEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.Key == Windows.System.VirtualKey.Space || e.Key == Windows.System.VirtualKey.Enter)
            {
                IsKeyBoardFocused = true;
                IsMouseFocused = this.IsPressed;
                GoToFocusState();
            }
        }

        /// <summary>
        /// Showing Pressed here and setting IsMouseFocused means a later GoToFocusState keeps
        /// Pressed rather than Focused.
        /// </summary>
        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Key == Windows.System.VirtualKey.Space || e.Key == Windows.System.VirtualKey.Enter)
            {
                VisualStateManager.GoToState(this, PressedState, false);
                IsMouseFocused = true;
            }
        }

        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            base.OnPointerPressed(e);

            IsMouseFocused = true;
            GoToFocusState();
        }

        /// <summary>
        /// Only FocusState.Keyboard leads to the Focused visual; pointer or programmatic focus
        /// leaves the state the base button chose.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);

            if (this.FocusState == FocusState.Keyboard)
            {
                IsKeyBoardFocused = true;
                GoToFocusState();
            }
        }

        /// <summary>
        /// While keyboard-focused, the focus visual is applied after the base handler, so it
        /// replaces whatever pointer state the base class set.
        /// </summary>
        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            base.OnPointerEntered(e);
            if (IsKeyBoardFocused)
            {
                GoToFocusState();
            }
        }

        /// <summary>
        /// Clears both flags without choosing a state itself, leaving the visual state to the base
        /// button.
        /// </summary>
        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            base.OnPointerReleased(e);
            IsMouseFocused = false;
            IsKeyBoardFocused = false;
        }

        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            base.OnPointerExited(e);
            if (IsKeyBoardFocused)
            {
                GoToFocusState();
            }
        }

        /// <summary>
        /// Precedence is mouse flag, then keyboard flag, then pointer over; if none holds, no state
        /// change is made.
        /// </summary>
        private void GoToFocusState()
        {
            if (IsMouseFocused)
            {
                VisualStateManager.GoToState(this, PressedState, false);
            }
            else if (IsKeyBoardFocused)
            {
                VisualStateManager.GoToState(this, FocusedState, false);
            }
            else if (this.IsPointerOver)
            {
                VisualStateManager.GoToState(this, PointerOverState, false);
            }
        }

        /// <summary>
        /// Unlike GoToFocusState, this always ends in a state and falls back to Unfocused.
        /// </summary>
        private void GoToUnfocusState()
        {
            if (IsMouseFocused)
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

        /// <summary>
        /// Provides a wrapper around the <see cref="IsQuietProperty"/>.
        /// </summary>
        /// <returns>If the spectrum button is quiet</returns>
        public bool IsQuiet
        {
            get { return (Boolean)GetValue(IsQuietProperty); }
            set { SetValue(IsQuietProperty, value); }
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="VariantProperty"/>.
        /// </summary>
        /// <returns>The <see cref="SpectrumButtonVariant"/> of the Button.</returns>
        public SpectrumButtonVariant Variant
        {
            get { return (SpectrumButtonVariant)GetValue(VariantProperty); }
            set { SetValue(VariantProperty, value); }
        }

        private void OnVariantPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != e.NewValue)
            {
                this.UpdateColorsForCurrentState();
            }
        }

        /// <summary>
        /// The two attached foreground values are cleared first so that an earlier OverBackground
        /// choice does not carry into other variants; for example, Primary with IsQuiet true gives
        /// SpectrumButtonQuietPrimaryStyle, while CallToAction ignores IsQuiet.
        /// </summary>
        private void UpdateColorsForCurrentState()
        {
            ClearValue(SpectrumProperties.ForegroundPressedProperty);
            ClearValue(SpectrumProperties.ForegroundHoverProperty);

            switch (Variant)
            {
                case SpectrumButtonVariant.CallToAction:
                    Style = SpectrumResourceProvider.GetValue("SpectrumButtonCTAStyle") as Style;
                    break;
                case SpectrumButtonVariant.Primary:
                    Style = IsQuiet
                        ? SpectrumResourceProvider.GetValue("SpectrumButtonQuietPrimaryStyle") as Style
                        : SpectrumResourceProvider.GetValue("SpectrumButtonPrimaryStyle") as Style;
                    break;
                case SpectrumButtonVariant.Secondary:
                    Style = IsQuiet
                        ? SpectrumResourceProvider.GetValue("SpectrumButtonQuietSecondaryStyle") as Style
                        : SpectrumResourceProvider.GetValue("SpectrumButtonSecondaryStyle") as Style;
                    break;
                case SpectrumButtonVariant.Warning:
                    Style = IsQuiet
                        ? SpectrumResourceProvider.GetValue("SpectrumButtonQuietWarningStyle") as Style
                        : SpectrumResourceProvider.GetValue("SpectrumButtonWarningStyle") as Style;
                    break;
                case SpectrumButtonVariant.OverBackground:
                    if (IsQuiet == false)
                    {
                        // The foregrounds are set before the Style, so the over-color style can
                        // use the OverColorBackground brush for pressed and hover.
                        SpectrumProperties.SetForegroundPressed(this, OverColorBackground);
                        SpectrumProperties.SetForegroundHover(this, OverColorBackground);

                        Style = SpectrumResourceProvider.GetValue("SpectrumButtonOverColorStyle") as Style;
                    }
                    else
                    {
                        Style = SpectrumResourceProvider.GetValue("SpectrumButtonQuietOverColorStyle") as Style;
                    }
                    break;
            }

            // After the Style swap, a disabled button is put back into Disabled; enabled buttons
            // get no state call here.
            if (IsEnabled == false)
            {
                VisualStateManager.GoToState(this, DisabledState, false);
            }
        }

        /// <summary>
        /// Set by keyboard focus and by Space or Enter key up; cleared on lost focus and on pointer
        /// release.
        /// </summary>
        private bool IsKeyBoardFocused
        {
            get; set;
        }

        /// <summary>
        /// Set by a pointer press and by Space or Enter key down; makes GoToFocusState and
        /// GoToUnfocusState show Pressed.
        /// </summary>
        private bool IsMouseFocused
        {
            get; set;
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="OverColorBackgroundProperty"/>.
        /// </summary>
        /// <returns>Fetches the solid color background on which button will be placed and set it's variant to OverColor.</returns>
        public SolidColorBrush OverColorBackground
        {
            get { return (SolidColorBrush)GetValue(OverColorBackgroundProperty); }
            set { SetValue(OverColorBackgroundProperty, value); }
        }
    }
}
