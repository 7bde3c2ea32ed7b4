/*
 * Keeps keyboard-focus and pointer-press flags for a radio button, updating them from its own key,
 * focus, pointer and IsPressed events. SpectrumRadioCustomVSManager reads these public flags to
 * swap requested visual states: PointerOver and Normal become "CustomFocused" while keyboard
 * focused, and Focused becomes Unfocused while pressed. IsEmphasized picks one of two whole styles
 * from resources, and the style is applied again on theme and scale changes. Two converters derive
 * the dot inset and the label margin.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Adobe.SpectrumComponents.Utils;
using Windows.System;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed class SpectrumRadio : Microsoft.UI.Xaml.Controls.RadioButton
    {
        private const string CustomFocusState = "CustomFocused";
        private const string DownState = "Down";
        private const string FocusedState = "Focused";
        private const string UnfocusedState = "Unfocused";
        /// <summary>
        /// Set only when focus arrives through the keyboard. It is cleared on lost focus, on
        /// pointer press and when IsPressed turns true.
        /// </summary>
        public bool IsKeyBoardFocused { get; private set; }

        public bool IsPointerPressed { get; private set; }


        /// <summary>
        /// Defaults to true. A dependency property's change callback does not run for the default
        /// value, so the emphasized style is first applied on an explicit change or a theme event.
        /// </summary>
        private static readonly DependencyProperty IsEmphasizedProperty =
            DependencyProperty.Register(
                nameof(IsEmphasized),
                typeof(bool),
                typeof(SpectrumRadio),
                new PropertyMetadata(true, (d, e) =>
                {
                    (d as SpectrumRadio).UpdateColorsForCurrentState();
                }));

        /// <summary>
        /// Default zero thickness and no change callback, so the value is only stored for template
        /// bindings.
        /// </summary>
        private static readonly DependencyProperty TouchHitDimensionsProperty =
            DependencyProperty.Register(
                nameof(TouchHitDimensions),
                typeof(Thickness),
                typeof(SpectrumRadio),
                new PropertyMetadata(SpectrumThicknessHelper.FromLengths(0, 0, 0, 0), null));

        public SpectrumRadio()
        {
            DefaultStyleKey = typeof(SpectrumRadio);
            SpectrumThemeManager.ScaleChanged += OnSpectrumThemeChanged;
            SpectrumThemeManager.ThemeChanged += OnSpectrumThemeChanged;
            KeyUp += OnSpectrumRadioKeyUp;
            KeyDown += SpectrumRadioKeyDown;
            GotFocus += OnSpectrumRadioGotFocus;
            PointerPressed += OnSpectrumRadioPointerPressed;
            PointerReleased += OnSpectrumRadioPointerReleased;
            LostFocus += OnSpectrumRadioLostFocus;
            RegisterPropertyChangedCallback(IsPressedProperty, OnSpectrumRadioPressedChanged);
        }

        /// <summary>
        /// UpdateFocusState runs before the flag is cleared because it reads the flag to decide
        /// whether to leave the focus visual.
        /// </summary>
        private void OnSpectrumRadioPressedChanged(DependencyObject sender, DependencyProperty dp)
        {
            if (IsPressed)
            {
                UpdateFocusState();
                VisualStateManager.GoToState(this, DownState, false);
                IsKeyBoardFocused = false;
            }
        }

        private void OnSpectrumRadioLostFocus(object sender, RoutedEventArgs e)
        {
            this.IsKeyBoardFocused = false;
        }

        private void OnSpectrumRadioPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            this.IsPointerPressed = false;
        }

        private void OnSpectrumRadioPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            this.IsPointerPressed = true;
            this.IsKeyBoardFocused = false;
        }

        private void OnSpectrumRadioGotFocus(object sender, RoutedEventArgs e)
        {
            if (this.FocusState == FocusState.Keyboard)
            {
                this.IsKeyBoardFocused = true;
            }
        }

        /// <summary>
        /// Space held while keyboard focused shows CustomFocused; releasing it in
        /// OnSpectrumRadioKeyUp returns to Focused.
        /// </summary>
        private void SpectrumRadioKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Space && IsKeyBoardFocused)
            {
                VisualStateManager.GoToState(this, CustomFocusState, false);
            }
        }

        private void OnSpectrumRadioKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Space && IsKeyBoardFocused)
            {
                VisualStateManager.GoToState(this, FocusedState, false);
            }
        }

        private void OnSpectrumThemeChanged(object sender, RoutedEventArgs e)
        {
            UpdateColorsForCurrentState();
        }

        private void UpdateFocusState()
        {
            if (this.IsKeyBoardFocused)
            {
                VisualStateManager.GoToState(this, UnfocusedState, false);
            }
        }

        /// <summary>
        /// Replaces the whole Style; the as-cast yields null if the resource is not a Style.
        /// </summary>
        private void UpdateColorsForCurrentState()
        {
            if (this.IsEmphasized)
            {
                this.Style = SpectrumResourceProvider.GetValue("SpectrumRadioEmphasizedStyle") as Style;
                return;
            }

            this.Style = SpectrumResourceProvider.GetValue("SpectrumRadioDefaultStyle") as Style;
        }

        public bool IsEmphasized
        {
            get => (bool)GetValue(IsEmphasizedProperty);
            set => SetValue(IsEmphasizedProperty, value);
        }


        public Thickness TouchHitDimensions
        {
            get => (Thickness)GetValue(TouchHitDimensionsProperty);
            set => SetValue(TouchHitDimensionsProperty, value);
        }
    }

    public sealed class SpectrumRadioDotConverter : IValueConverter
    {
        /// <summary>
        /// Ignores the bound value and derives the dot's inset from resources: outer radius minus
        /// dot radius, plus 1 for the "Focus" parameter. Example: diameter 14 and dot 6 give 7 − 3
        /// = 4, or 5 with "Focus".
        /// </summary>
        public object Convert(object dummyVal, Type targetType, object parameter, string language)
        {
            var dotRadius = (double)SpectrumResourceProvider.GetValue("SpectrumRadioEmphasizedDimensionsCircleDotSize") / 2;
            var outerRadius = (double)SpectrumResourceProvider.GetValue("SpectrumRadioEmphasizedDimensionsCircleDiameter") / 2;

            if (object.Equals(parameter, "Focus"))
            {
                return outerRadius + 1 - dotRadius;
            }

            return outerRadius - dotRadius;
        }

        /// <summary>
        /// Needs the parameter to be a boxed double. Example: a value of 4 with a parameter of 1
        /// gives 2 × (4 + 1) = 10.
        /// </summary>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            double currVal = (double)doubleVal;
            double outerThickness = (double)parameter;
            return 2 * (currVal + outerThickness);
        }
    }

    public sealed class SpectrumRadioTextblockMarginConverter : IValueConverter
    {
        /// <summary>
        /// Thickness is a struct, so this changes an unboxed copy of the parameter. Only Top is
        /// set: −4 when Left is over 10 (for example Left 12), otherwise −3.
        /// </summary>
        public object Convert(object dummyVal, Type targetType, object parameter, string language)
        {
            var thicknessLines = (Thickness)parameter;

            if (thicknessLines.Left > 10)
            {
                thicknessLines.Top = -4;
            }
            else
            {
                thicknessLines.Top = -3;
            }

            return thicknessLines;
        }

        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            return parameter;
        }
    }

    public sealed class SpectrumRadioCustomVSManager : VisualStateManager
    {
        /// <summary>
        /// A redirected state goes through GoToState again with the new name. "CustomFocused" and
        /// "Unfocused" match none of these rules, so that second pass reaches the base call and
        /// does not loop.
        /// </summary>
        protected override bool GoToStateCore(Control control, FrameworkElement templateRoot, string stateName, VisualStateGroup group, VisualState state, bool useTransitions)
        {
            var radioButton = control as Controls.SpectrumRadio;

            if (radioButton != null && radioButton.IsKeyBoardFocused && stateName == "PointerOver")
            {
                // The replacement state is looked up by name, so its own group and state are applied.
                return VisualStateManager.GoToState(control, "CustomFocused", useTransitions);
            }

            if (radioButton != null && radioButton.IsPressed && stateName == "Focused")
            {
                return VisualStateManager.GoToState(control, "Unfocused", useTransitions);
            }

            // Keeps the keyboard-focus look when the pointer leaves and the control would
            // otherwise drop back to Normal.
            if (radioButton != null && radioButton.IsKeyBoardFocused && stateName == "Normal")
            {
                return VisualStateManager.GoToState(control, "CustomFocused", useTransitions);
            }

            return base.GoToStateCore(control, templateRoot, stateName, group, state, useTransitions);
        }
    }
}
