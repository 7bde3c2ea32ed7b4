/*
 * Wraps an inner toggle switch, `_customToggleSwitch`, and keeps its on/off value in step with
 * this control's `IsOn` dependency property in both directions. `Toggled` is raised only when the
 * change starts at the inner switch. Input handlers are attached on `Loaded` and detached on
 * `Unloaded`, so they are wired once per time the control is in the tree. Keyboard focus, the
 * Space key and pointer events choose the inner switch's Focused, Unfocused and Pressed visual
 * states.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Windows.System;

namespace gemini_ui;

public sealed partial class GeminiToggleSwitch : Microsoft.UI.Xaml.Controls.UserControl
{
    private const string PressedState = "Pressed";
    private const string FocusedState = "Focused";
    private const string UnfocusedState = "Unfocused";
    private readonly GeminiWeakEvent<EventHandler<RoutedEventArgs>> _toggled = new();
    /// <summary>
    /// Set only when focus arrives by keyboard, and cleared on focus loss or pointer release, so
    /// the focused visual appears for keyboard use.
    /// </summary>
    private bool isKeyBoardFocused;
    private bool isPointerPressed;

    public GeminiToggleSwitch()
    {
        InitializeComponent();
        MinHeight = 32;
        // Subscribing here instead of in the constructor pairs each attach with the detach in the
        // `Unloaded` handler, so a control that is reloaded does not hold duplicate handlers.
        Loaded += GeminiToggleSwitchLoaded;
        Unloaded += GeminiToggleSwitchUnloaded;
    }

    public event EventHandler<RoutedEventArgs> Toggled
    {
        add => _toggled.AddHandler(value);
        remove => _toggled.RemoveHandler(value);
    }

    public bool IsOn
    {
        get => (bool)GetValue(IsOnProperty);
        set => SetValue(IsOnProperty, value);
    }

    private void GeminiToggleSwitchUnloaded(object sender, RoutedEventArgs e)
    {
        _customToggleSwitch.Toggled -= OnSwitchToggled;
        KeyDown -= OnToggleSwitchKeyDown;
        PointerEntered -= OnToggleSwitchPointerEntered;
        PointerExited -= OnToggleSwitchPointerExited;
        PointerReleased -= OnToggleSwitchPointerReleased;
        LostFocus -= OnToggleSwitchLostFocus;
        GotFocus -= OnToggleSwitchGotFocus;
    }

    private void GeminiToggleSwitchLoaded(object sender, RoutedEventArgs e)
    {
        _customToggleSwitch.Toggled += OnSwitchToggled;
        KeyDown += OnToggleSwitchKeyDown;
        PointerEntered += OnToggleSwitchPointerEntered;
        PointerExited += OnToggleSwitchPointerExited;
        PointerReleased += OnToggleSwitchPointerReleased;
        LostFocus += OnToggleSwitchLostFocus;
        GotFocus += OnToggleSwitchGotFocus;
    }

    private void OnToggleSwitchGotFocus(object sender, RoutedEventArgs e)
    {
        // Focus gained by pointer or from code leaves the visual state unchanged.
        if (FocusState == FocusState.Keyboard)
        {
            isKeyBoardFocused = true;
            UpdateVisualState();
        }
    }

    private void OnToggleSwitchLostFocus(object sender, RoutedEventArgs e)
    {
        isKeyBoardFocused = false;
        VisualStateManager.GoToState(_customToggleSwitch, UnfocusedState, true);
    }

    private void OnToggleSwitchPointerReleased(object sender, PointerRoutedEventArgs e)
    {
        isPointerPressed = false;
        if (isKeyBoardFocused)
        {
            VisualStateManager.GoToState(_customToggleSwitch, UnfocusedState, true);
            isKeyBoardFocused = false;
        }
    }

    private void OnToggleSwitchPointerExited(object sender, PointerRoutedEventArgs e)
    {
        if (isKeyBoardFocused) UpdateVisualState();
    }

    private void OnToggleSwitchPointerEntered(object sender, PointerRoutedEventArgs e)
    {
        if (isKeyBoardFocused) UpdateVisualState();
    }

    private void OnToggleSwitchKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Space)
        {
            // Space sets the inner switch to the opposite of `IsOn`. For example, `IsOn` false
            // sets the inner switch to true, and its `Toggled` handler then copies true back into
            // `IsOn` and raises `Toggled`.
            _customToggleSwitch.IsOn = !IsOn;
            UpdateVisualState();
        }
    }

    private void UpdateVisualState()
    {
        // Pressed is requested before Focused, so Focused is always the last state set.
        if (isPointerPressed) VisualStateManager.GoToState(_customToggleSwitch, PressedState, true);

        VisualStateManager.GoToState(_customToggleSwitch, FocusedState, true);
    }

    private void UpdateIsOn()
    {
        // When the change came from the inner switch, the values already match and no redundant
        // set happens.
        if (_customToggleSwitch.IsOn != IsOn) _customToggleSwitch.IsOn = IsOn;
    }

    private void OnSwitchToggled(object sender, RoutedEventArgs e)
    {
        // A value pushed down from `IsOn` through `UpdateIsOn` comes back equal here, so outside
        // sets of `IsOn` raise no `Toggled`.
        if (IsOn != _customToggleSwitch.IsOn)
        {
            IsOn = _customToggleSwitch.IsOn;
            _toggled?.Raise(this, new RoutedEventArgs());
        }
    }

    #region Properties

    /// <summary>
    /// Defaults to false, and each change pushes the new value into the inner switch.
    /// </summary>
    private static readonly DependencyProperty IsOnProperty =
        DependencyProperty.Register(
            nameof(IsOn),
            typeof(bool),
            typeof(GeminiToggleSwitch),
            new PropertyMetadata(false, (d, e) => { ((GeminiToggleSwitch)d).UpdateIsOn(); }));

    #endregion
}
