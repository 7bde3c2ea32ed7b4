/*
 * A Spectrum-styled WinUI checkbox that picks its Style from State and IsEmphasized, with Error
 * first, then emphasized, then primary. After picking a Style it moves to the Normal visual state
 * for the current check value. This runs when either property changes or when the theme or scale
 * changes. The hasKeyBoardFocus flag is set only by keyboard focus and is cleared by a click or by
 * losing focus; while it is set, pointer enter and exit apply the keyboard-focused states again.
 * The click handler turns an unchecked three-state box into a two-state checked one.
 */
using Adobe.SpectrumComponents.Utils;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Spectrum Checkbox control.
    /// </summary>
    public sealed class SpectrumCheckbox : global::Microsoft.UI.Xaml.Controls.CheckBox
    {
        /// <summary>
        /// These names must match the visual states in the control template for GoToState to take
        /// effect.
        /// </summary>
        private const string KeyboardFocusedCheckedState = "KeyboardFocusedChecked";
        private const string KeyboardFocusedUnCheckedState = "KeyboardFocusedUnChecked";
        private const string KeyboardFocusedIndeterminateState = "KeyboardFocusedIndeterminate";
        private const string CheckedPointerOverState = "CheckedPointerOver";
        private const string CheckedNormalState = "CheckedNormal";
        private const string UncheckedPointerOverState = "UncheckedPointerOver";
        private const string UncheckedNormalState = "UncheckedNormal";
        private const string IndeterminatePointerOverState = "IndeterminatePointerOver";
        private const string IndeterminateNormalState = "IndeterminateNormal";
        /// <summary>
        /// A change to State runs UpdateColors again; Error wins over IsEmphasized.
        /// </summary>
        internal static readonly DependencyProperty StateProperty = DependencyProperty.Register(
        "State",
        typeof(SpectrumCheckboxState),
        typeof(SpectrumCheckbox),
        new PropertyMetadata(SpectrumCheckboxState.Default, (d, e) =>
        {
            ((SpectrumCheckbox)d).UpdateColors();
        }));

        internal static readonly DependencyProperty IsEmphasizedProperty = DependencyProperty.Register(
        "IsEmphasized",
        typeof(bool),
        typeof(SpectrumCheckbox),
        new PropertyMetadata(false, (d, e) =>
        {
            ((SpectrumCheckbox)d).UpdateColors();
        }));

        /// <summary>
        /// With null metadata these three brushes default to null and trigger nothing here when
        /// they change; their public wrappers allow only internal setting.
        /// </summary>
        internal static readonly DependencyProperty SelectedBorderHoverProperty = DependencyProperty.Register(
        "SelectedBorderHover",
        typeof(SolidColorBrush),
        typeof(SpectrumCheckbox),
        null);

        internal static readonly DependencyProperty SelectedBorderPressedProperty = DependencyProperty.Register(
        "SelectedBorderPressed",
        typeof(SolidColorBrush),
        typeof(SpectrumCheckbox),
        null);

        internal static readonly DependencyProperty SelectedBorderProperty = DependencyProperty.Register(
        "SelectedBorder",
        typeof(SolidColorBrush),
        typeof(SpectrumCheckbox),
        null);

        /// <summary>
        /// Defaults to a zero Thickness and has no change callback.
        /// </summary>
        internal static readonly DependencyProperty TouchHitDimensionsProperty = DependencyProperty.Register(
        "TouchHitDimensions",
        typeof(Thickness),
        typeof(SpectrumCheckbox),
        new PropertyMetadata(SpectrumThicknessHelper.FromLengths(0, 0, 0, 0), null));

        /// <summary>
        /// True only between a keyboard focus and the next click or lost focus.
        /// </summary>
        private bool hasKeyBoardFocus;
        /// <summary>
        /// As with the button, no Style is picked until State, IsEmphasized or a theme or scale
        /// event runs UpdateColors.
        /// </summary>
        public SpectrumCheckbox()
        {
            // Spectrum Checkbox Creation
            this.DefaultStyleKey = typeof(SpectrumCheckbox);
            Click += OnSpectrumCheckboxClick;

            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnThemeChanged;
        }

        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            UpdateColors();
        }

        /// <summary>
        /// The click clears the keyboard flag, so pointer moves no longer apply the
        /// keyboard-focused states. If a three-state box reads unchecked when Click fires, it
        /// becomes two-state and checked, so later clicks only toggle between checked and
        /// unchecked.
        /// </summary>
        private void OnSpectrumCheckboxClick(object sender, RoutedEventArgs e)
        {
            hasKeyBoardFocus = false;
            if (IsThreeState && IsChecked == false)
            {
                IsThreeState = false;
                IsChecked = true;
            }
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            // Only keyboard focus sets the flag and shows a keyboard-focused state.
            if (this.FocusState == FocusState.Keyboard)
            {
                hasKeyBoardFocus = true;
                HandleKeyboardFocusEvent();
            }
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            hasKeyBoardFocus = false;
        }

        /// <summary>
        /// While keyboard-focused, the keyboard state is applied after the base handler so it
        /// replaces the pointer visual.
        /// </summary>
        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            base.OnPointerEntered(e);
            if (hasKeyBoardFocus)
            {
                HandleKeyboardFocusEvent();
            }
        }

        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            base.OnPointerExited(e);
            if (hasKeyBoardFocus)
            {
                HandleKeyboardFocusEvent();
            }
        }

        /// <summary>
        /// Checked maps to KeyboardFocusedChecked and unchecked to KeyboardFocusedUnChecked; a null
        /// value maps to the indeterminate state only when IsThreeState is true, otherwise nothing
        /// changes.
        /// </summary>
        private void HandleKeyboardFocusEvent()
        {
            if (IsChecked != null)
            {
                if (IsChecked == true)
                {
                    VisualStateManager.GoToState(this, KeyboardFocusedCheckedState, true);
                }
                else
                {
                    VisualStateManager.GoToState(this, KeyboardFocusedUnCheckedState, true);
                }
            }
            else
            {
                if (IsThreeState)
                {
                    VisualStateManager.GoToState(this, KeyboardFocusedIndeterminateState, true);
                }
            }
        }

        /// <summary>
        /// Passes through the PointerOver state and ends in the matching Normal state, with
        /// transitions. A disabled box, or a null value on a two-state box, gets no state change.
        /// </summary>
        private void HandleStateUpdate()
        {
            if (IsEnabled)
            {
                if (IsChecked != null)
                {
                    if (IsChecked == true)
                    {
                        VisualStateManager.GoToState(this, CheckedPointerOverState, true);
                        VisualStateManager.GoToState(this, CheckedNormalState, true);
                    }
                    else
                    {
                        VisualStateManager.GoToState(this, UncheckedPointerOverState, true);
                        VisualStateManager.GoToState(this, UncheckedNormalState, true);
                    }
                }
                else
                {
                    // If three state set to indeterminate.
                    if (IsThreeState)
                    {
                        VisualStateManager.GoToState(this, IndeterminatePointerOverState, true);
                        VisualStateManager.GoToState(this, IndeterminateNormalState, true);
                    }
                }
            }
        }

        /// <summary>
        /// A disabled box keeps its current Style, and HandleStateUpdate then does nothing for it
        /// either.
        /// </summary>
        private void UpdateColors()
        {
            if (IsEnabled)
            {
                if (State == SpectrumCheckboxState.Error)
                {
                    Style = SpectrumResourceProvider.GetValue("SpectrumCheckboxErrorStyle") as Style;
                }
                else if (IsEmphasized)
                {
                    Style = SpectrumResourceProvider.GetValue("SpectrumCheckboxEmphasizedStyle") as Style;
                }
                else
                {
                    Style = SpectrumResourceProvider.GetValue("SpectrumCheckboxPrimaryStyle") as Style;
                }
            }
            HandleStateUpdate();
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="SelectedBorderHoverProperty"/>.
        /// </summary>
        /// <returns>The brush used for the box border when in a selected hover state.</returns>
        public SolidColorBrush SelectedBorderHover
        {
            get { return (SolidColorBrush)GetValue(SelectedBorderHoverProperty); }
            internal set { SetValue(SelectedBorderHoverProperty, value); }
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="SelectedBorderPressedProperty"/>.
        /// </summary>
        /// <returns>The brush used for the box border when in a selected pressed state.</returns>
        public SolidColorBrush SelectedBorderPressed
        {
            get { return (SolidColorBrush)GetValue(SelectedBorderPressedProperty); }
            internal set { SetValue(SelectedBorderPressedProperty, value); }
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="SelectedBorderProperty"/>.
        /// </summary>
        /// <returns>The brush used for the box border when in a selected state.</returns>
        public SolidColorBrush SelectedBorder
        {
            get { return (SolidColorBrush)GetValue(SelectedBorderProperty); }
            internal set { SetValue(SelectedBorderProperty, value); }
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="StateProperty"/>.
        /// </summary>
        /// <returns>The <see cref="SpectrumCheckboxState"/> of the checkbox.</returns>
        public SpectrumCheckboxState State
        {
            get { return (SpectrumCheckboxState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="IsEmphasizedProperty"/>.
        /// </summary>
        /// <returns>Whether or not the checkbox is in an empasized state.</returns>
        public bool IsEmphasized
        {
            get { return (bool)GetValue(IsEmphasizedProperty); }
            set { SetValue(IsEmphasizedProperty, value); }
        }

        /// <summary>
        /// Provides a wrapper around the <see cref="TouchHitDimensionsProperty"/>.
        /// </summary>
        /// <returns>Touch Dimensions.</returns>
        public Thickness TouchHitDimensions
        {
            get { return (Thickness)GetValue(TouchHitDimensionsProperty); }
            set { SetValue(TouchHitDimensionsProperty, value); }
        }
    }
}
