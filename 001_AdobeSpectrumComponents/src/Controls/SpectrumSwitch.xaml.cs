/*
 * Wraps an inner toggle switch in a user control that exposes on/off state, on and off text,
 * emphasis and a touch-hit thickness as dependency properties. IsOn is synced both ways: setting
 * the property pushes it to the inner switch, and the inner switch's Toggled event writes it back.
 * The public Toggled event is raised only when the change began in the inner switch. Focus and
 * pointer handlers share two flags that pick the Focused, Pressed or Unfocused visual state of the
 * inner switch. Emphasis, theme and scale changes all restyle the inner switch from resource
 * styles.
 */
using System;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed partial class SpectrumSwitch : UserControl
    {
        private const string PressedState = "Pressed";
        private const string FocusedState = "Focused";
        private const string UnfocusedState = "Unfocused";
        /// <summary>
        /// Set only when focus arrives with FocusState.Keyboard. Lost focus and pointer release
        /// clear it, and pointer enter and exit re-apply visual state only while it is true.
        /// </summary>
        private bool isKeyBoardFocused;

        /// <summary>
        /// Cleared on pointer release and read by UpdateVisualState before Focused is applied.
        /// </summary>
        private bool isPointerPressed;

        /// <summary>
        /// Defaults to false, and each change calls UpdateIsOn to copy the value into the inner
        /// switch.
        /// </summary>
        private static readonly DependencyProperty IsOnProperty =
            DependencyProperty.Register(name: "IsOn",
                                                 propertyType: typeof(bool),
                                                 ownerType: typeof(SpectrumSwitch),
                                                 typeMetadata: new PropertyMetadata(false, (d, e) => ((SpectrumSwitch)d).UpdateIsOn()));

        /// <summary>
        /// OffContent and OnContent both default to an empty string, and a change to either
        /// refreshes the compiled bindings.
        /// </summary>
        private static readonly DependencyProperty OffContentProperty =
            DependencyProperty.Register(name: "OffContent",
                                                 propertyType: typeof(string),
                                                 ownerType: typeof(SpectrumSwitch),
                                                 typeMetadata: new PropertyMetadata(string.Empty, (d, e) => ((SpectrumSwitch)d).UpdateContent()));

        private static readonly DependencyProperty OnContentProperty =
            DependencyProperty.Register(name: "OnContent",
                                                 propertyType: typeof(string),
                                                 ownerType: typeof(SpectrumSwitch),
                                                 typeMetadata: new PropertyMetadata(string.Empty, (d, e) => ((SpectrumSwitch)d).UpdateContent()));

        /// <summary>
        /// Toggling emphasis swaps the inner switch between the emphasized and default styles.
        /// </summary>
        private static readonly DependencyProperty IsEmphasizedProperty =
            DependencyProperty.Register(name: "IsEmphasized",
                                                 propertyType: typeof(bool),
                                                 ownerType: typeof(SpectrumSwitch),
                                                 typeMetadata: new PropertyMetadata(false, (d, e) => ((SpectrumSwitch)d).UpdateColorsForCurrentState()));

        /// <summary>
        /// Defaults to zero on all four sides and has no change callback, so this class never
        /// reacts when it is set.
        /// </summary>
        private static readonly DependencyProperty TouchHitDimensionsProperty =
            DependencyProperty.Register(nameof(TouchHitDimensions),
                                         typeof(Thickness),
                                         typeof(SpectrumSwitch),
                                         new PropertyMetadata(SpectrumThicknessHelper.FromLengths(0, 0, 0, 0)));

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumSwitch"/> class.
        /// </summary>
        public SpectrumSwitch()
        {
            this.InitializeComponent();

            // The minimum height comes from the emphasized height resource whichever style is
            // active. The unboxing cast throws if that resource is missing or not a double.
            this.MinHeight = (double)SpectrumResourceProvider.GetValue("SpectrumSwitchEmphasizedDimensionsHeight");
            this.CustomToggleSwitch.Toggled += this.OnSwitchToggled;
            this.KeyDown += this.OnSpectrumSwitchKeyDown;
            this.PointerEntered += this.OnSpectrumSwitchPointerEntered;
            this.PointerExited += this.OnSpectrumSwitchPointerExited;
            this.PointerReleased += this.OnSpectrumSwitchPointerReleased;
            this.LostFocus += this.OnSpectrumSwitchLostFocus;
            this.GotFocus += this.OnSpectrumSwitchGotFocus;
            // Theme and scale changes share OnThemeChanged, which re-reads the current style from
            // resources.
            SpectrumThemeManager.ThemeChanged += this.OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += this.OnThemeChanged;

            // Needed at construction because the IsEmphasized callback fires only on a change, not
            // for the default false.
            this.UpdateColorsForCurrentState();
        }

        public bool IsOn
        {
            get => (bool)this.GetValue(IsOnProperty);
            set => this.SetValue(IsOnProperty, value);
        }

        public string OffContent
        {
            get => (string)this.GetValue(OffContentProperty);
            set => this.SetValue(OffContentProperty, value);
        }

        public string OnContent
        {
            get => (string)this.GetValue(OnContentProperty);
            set => this.SetValue(OnContentProperty, value);
        }

        public bool IsEmphasized
        {
            get => (bool)this.GetValue(IsEmphasizedProperty);
            set => this.SetValue(IsEmphasizedProperty, value);
        }

        public Thickness TouchHitDimensions
        {
            get => (Thickness)this.GetValue(TouchHitDimensionsProperty);
            set => this.SetValue(TouchHitDimensionsProperty, value);
        }

        /// <summary>
        /// Subscribers are held by SpectrumWeakEvent and notified through its Raise call in
        /// OnSwitchToggled.
        /// </summary>
        private readonly SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _toggled = new();
        public event EventHandler<RoutedEventArgs> Toggled
        {
            add => this._toggled.AddHandler(value);
            remove => this._toggled.RemoveHandler(value);
        }

        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            this.UpdateColorsForCurrentState();
        }

        private void OnSpectrumSwitchGotFocus(object sender, RoutedEventArgs e)
        {
            // Focus from a pointer or from code leaves the flag and the visual state untouched.
            if (this.FocusState == FocusState.Keyboard)
            {
                this.isKeyBoardFocused = true;
                this.UpdateVisualState();
            }
        }

        private void OnSpectrumSwitchLostFocus(object sender, RoutedEventArgs e)
        {
            this.isKeyBoardFocused = false;
            // Goes straight to Unfocused rather than through UpdateVisualState.
            VisualStateManager.GoToState(this.CustomToggleSwitch, UnfocusedState, true);
        }

        private void OnSpectrumSwitchPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            this.isPointerPressed = false;
            // A click after keyboard focus drops both the focus visual and the flag, so later
            // pointer enter and exit no longer restore Focused.
            if (this.isKeyBoardFocused)
            {
                VisualStateManager.GoToState(this.CustomToggleSwitch, UnfocusedState, true);
                this.isKeyBoardFocused = false;
            }
        }

        private void OnSpectrumSwitchPointerExited(object sender, PointerRoutedEventArgs e)
        {
            if (this.isKeyBoardFocused)
            {
                this.UpdateVisualState();
            }
        }

        private void OnSpectrumSwitchPointerEntered(object sender, PointerRoutedEventArgs e)
        {
            if (this.isKeyBoardFocused)
            {
                this.UpdateVisualState();
            }
        }

        private void OnSpectrumSwitchKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Space)
            {
                // Flips the inner switch relative to IsOn. The inner Toggled event then reaches
                // OnSwitchToggled, which updates IsOn and raises Toggled.
                this.CustomToggleSwitch.IsOn = !this.IsOn;
                this.UpdateVisualState();
            }
        }

        private void UpdateVisualState()
        {
            // When the flag is set, Pressed is applied first. Focused is applied in every case.
            if (this.isPointerPressed)
            {
                VisualStateManager.GoToState(this.CustomToggleSwitch, PressedState, true);
            }

            VisualStateManager.GoToState(this.CustomToggleSwitch, FocusedState, true);
        }

        private void UpdateIsOn()
        {
            // This guard ends the round trip. For example, if IsOn is set true while the inner
            // switch is false, the inner switch becomes true and raises Toggled. OnSwitchToggled
            // then finds both values equal and neither writes back nor raises.
            if (this.CustomToggleSwitch.IsOn != this.IsOn)
            {
                this.CustomToggleSwitch.IsOn = this.IsOn;
            }
        }

        private void OnSwitchToggled(object sender, RoutedEventArgs e)
        {
            // Raises only for changes made in the inner switch, by the user or by Space. Writing
            // IsOn here triggers UpdateIsOn, which finds the values already equal and does
            // nothing.
            if (this.IsOn != this.CustomToggleSwitch.IsOn)
            {
                this.IsOn = this.CustomToggleSwitch.IsOn;
                this._toggled?.Raise(this, new RoutedEventArgs());
            }
        }

        private void UpdateContent()
        {
            // Re-evaluates the x:Bind bindings in markup so the new on/off text appears.
            this.Bindings.Update();
        }

        private void UpdateColorsForCurrentState()
        {
            // If the resource is not a Style, "as" yields null and the inner switch is left with
            // no style.
            this.CustomToggleSwitch.Style = this.IsEmphasized
                ? SpectrumResourceProvider.GetValue("SpectrumSwitchEmphasized") as Style
                : SpectrumResourceProvider.GetValue("SpectrumSwitchDefault") as Style;
        }
    }
}
