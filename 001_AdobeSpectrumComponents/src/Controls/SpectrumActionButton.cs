/*
 * Implements a ToggleButton-based action button that raises its own ActionClick for ordinary
 * clicks and LongClick for holds, both kept in SpectrumWeakEvent holders. Holds arrive by three
 * paths. A GestureRecognizer, fed from the pointer press, move and release overrides, handles
 * mouse holds; the Holding event handles touch; and a Stopwatch times a held Space or Enter key.
 * The longPressedInvoked flag links a hold to the Click that follows it, so that Click can be
 * dropped. Press and focus flags choose the visual state through GoToFocusState and
 * GoToUnfocusState. Variant and IsQuiet, re-read on theme or scale changes, choose among four
 * styles.
 */
using System;
using System.Diagnostics;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.System;

namespace Adobe.SpectrumComponents.Controls;

public sealed class SpectrumActionButton : ToggleButton
{
    internal static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(nameof(Source), typeof(Uri), typeof(SpectrumActionButton), new PropertyMetadata(null));
    
    /// <summary>
    /// IsQuiet, IsHoldIconVisible and Variant all re-run UpdateStyle when they change, although
    /// IsHoldIconVisible does not affect which style is chosen.
    /// </summary>
    internal static readonly DependencyProperty IsQuietProperty =
        DependencyProperty.Register(nameof(IsQuiet), typeof(bool), typeof(SpectrumActionButton), new PropertyMetadata(false, (d, e) => (d as SpectrumActionButton)?.UpdateStyle()));

    internal static readonly DependencyProperty IsHoldIconVisibleProperty =
        DependencyProperty.Register(nameof(IsHoldIconVisible), typeof(bool), typeof(SpectrumActionButton), new PropertyMetadata(false, (d, e) => (d as SpectrumActionButton)?.UpdateStyle()));
    
    internal static readonly DependencyProperty VariantProperty =
        DependencyProperty.Register(nameof(Variant), typeof(SpectrumActionButtonVariant), typeof(SpectrumActionButton), new PropertyMetadata(SpectrumActionButtonVariant.Default, (d, e) => (d as SpectrumActionButton)?.UpdateStyle()));

    private const string PointerOverState = "PointerOver";
    private const string PressedState = "Pressed";
    private const string FocusedState = "Focused";
    private const string UnfocusedState = "Unfocused";
    private const string CheckedPressedState = "CheckedPressed";
    private const string CheckedPointerOverState = "CheckedPointerOver";
    private const string NormalState = "Normal";
    private const string CheckedState = "Checked";
    /// <summary>
    /// Unlike the other names, this one ends in State. It must match the template's visual state
    /// name exactly, or GoToState finds no state.
    /// </summary>
    private const string FocusedCheckedState = "FocusedCheckedState";
    /// <summary>
    /// The KeyDown and KeyUp events below hide the inherited ones and hand their handlers to this
    /// container, together with the routed event to attach them to.
    /// </summary>
    private Adobe.SpectrumComponents.Utils.SpectrumInputEventContainer<Microsoft.UI.Xaml.Input.KeyEventHandler> _eventContainer = new Adobe.SpectrumComponents.Utils.SpectrumInputEventContainer<Microsoft.UI.Xaml.Input.KeyEventHandler>();
    /// <summary>
    /// Set up for mouse holds only. It receives points only through the pointer overrides below,
    /// and its Holding handler is attached only while the button is loaded.
    /// </summary>
    private GestureRecognizer gestureRecognizer;
    /// <summary>
    /// Set once a mouse hold, or a touch hold with the hold icon shown, has raised LongClick, so
    /// the Click that follows the release does not also raise ActionClick.
    /// </summary>
    private bool longPressedInvoked;
    /// <summary>
    /// True when a Toggle-variant button changed IsChecked since the last press. OnHolding then
    /// treats a touch hold as an ordinary action click when the hold icon is hidden.
    /// </summary>
    private bool selectionChangeFired;
    /// <summary>
    /// Times how long Space or Enter has been held down; KeyUp resets it.
    /// </summary>
    private Stopwatch stopWatch;

    private Adobe.SpectrumComponents.Utils.SpectrumWeakEvent<EventHandler<SpectrumLongPressEventArgs>> _longClick = new Adobe.SpectrumComponents.Utils.SpectrumWeakEvent<EventHandler<SpectrumLongPressEventArgs>>();
    private Adobe.SpectrumComponents.Utils.SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _actionClick = new Adobe.SpectrumComponents.Utils.SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        
    public event EventHandler<SpectrumLongPressEventArgs> LongClick
    {
        add => _longClick.AddHandler(value);
        remove => _longClick.RemoveHandler(value);
    }
        
    public event EventHandler<RoutedEventArgs> ActionClick
    {
        add => _actionClick.AddHandler(value);
        remove => _actionClick.RemoveHandler(value);
    }

    /// <summary>
    /// True while focus came from the keyboard. The hover and exit handlers check it so the
    /// keyboard focused look is kept.
    /// </summary>
    private bool IsKeyBoardFocused { get; set; }
    /// <summary>
    /// True while a pointer or key press is in progress; it selects the pressed visual.
    /// </summary>
    private bool IsMouseFocused { get; set; }
    /// <summary>
    /// Pairs each release with a press on this button, so a release that began elsewhere does not
    /// feed the recognizer or clear the focus flags.
    /// </summary>
    private bool isPointerPressed = false;

    public SpectrumActionButton()
    {
        DefaultStyleKey = typeof(SpectrumActionButton);
        stopWatch = new Stopwatch();
        gestureRecognizer = new GestureRecognizer();
        // Only mouse holds are recognized here; touch holds come through the Holding event in
        // OnHolding.
        gestureRecognizer.GestureSettings = GestureSettings.HoldWithMouse;
        gestureRecognizer.ShowGestureFeedback = false;
        Loaded += SpectrumActionButton_Loaded;
        Unloaded += SpectrumActionButton_Unloaded;
        PointerMoved += OnPointerMoved;
        PointerEntered += OnPointerEntered;
        PointerExited += OnPointerExited;
        PointerCanceled += OnPointerCanceled;
        GotFocus += OnGotFocus;
        LostFocus += OnLostFocus;
        Click += OnClick;
        Holding += OnHolding;
        Checked += OnSpectrumActionButtonToggled;
        Unchecked += OnSpectrumActionButtonToggled;
        SpectrumThemeManager.ThemeChanged += OnThemeChanged;
        SpectrumThemeManager.ScaleChanged += OnThemeChanged;
    }

    public event Microsoft.UI.Xaml.Input.KeyEventHandler KeyDown
    {
        add => _eventContainer.AddEvent(this, KeyDownEvent, value, true);
        remove => _eventContainer.RemoveEvent(this, KeyDownEvent, value);
    }

    public event Microsoft.UI.Xaml.Input.KeyEventHandler KeyUp
    {
        add => _eventContainer.AddEvent(this, KeyUpEvent, value, true);
        remove => this._eventContainer.RemoveEvent(this, KeyUpEvent, value);
    }

    private void SpectrumActionButton_Unloaded(object sender, RoutedEventArgs e)
    {
        gestureRecognizer.Holding -= OnMouseHolding;
        // Removes only the internal key handlers; handlers that outside code added through KeyDown
        // or KeyUp stay attached.
        KeyDown -= OnKeyDown;
        KeyUp -= OnKeyUp;
    }

    private void SpectrumActionButton_Loaded(object sender, RoutedEventArgs e)
    {
        gestureRecognizer.Holding += OnMouseHolding;
        // Loaded can run more than once, but unload removes the internal key handlers, so the
        // handlers do not build up.
        KeyDown += OnKeyDown;
        KeyUp += OnKeyUp;
    }
    
    private void OnSpectrumActionButtonToggled(object sender, RoutedEventArgs e)
    {
        if (Variant == SpectrumActionButtonVariant.Toggle)
        {
            selectionChangeFired = true;
        }
    }

    public bool IsHoldIconVisible
    {
        get => (bool)GetValue(IsHoldIconVisibleProperty);
        set => SetValue(IsHoldIconVisibleProperty, value);
    }

    private void OnMouseHolding(GestureRecognizer sender, HoldingEventArgs args)
    {
        if (args.PointerDeviceType == PointerDeviceType.Mouse)
        {
            // Without the hold icon, a mouse hold raises nothing and the Click that follows still
            // raises ActionClick.
            if (!this.IsHoldIconVisible)
            {
                return;
            }

            // Only the Started state raises LongClick, and only once per press, since
            // OnPointerPressed clears the flag.
            if (!longPressedInvoked && args.HoldingState == HoldingState.Started)
            {
                FireLongClickEvent(new SpectrumLongPressEventArgs(args.HoldingState, args.PointerDeviceType));
                longPressedInvoked = true;
            }
        }
    }

    private void OnThemeChanged(object sender, RoutedEventArgs e)
    {
        UpdateStyle();
    }
        
    public Uri? Source
    {
        get => (Uri)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public bool IsQuiet
    {
        get => (bool)GetValue(IsQuietProperty);
        set => SetValue(IsQuietProperty, value);
    }

    public SpectrumActionButtonVariant Variant
    {
        get => (SpectrumActionButtonVariant)GetValue(VariantProperty);
        set => SetValue(VariantProperty, value);
    }

    private void OnPointerCanceled(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        // Ends any gesture in progress so the recognizer is not left waiting for an up event.
        gestureRecognizer.CompleteGesture();
        ReleasePointerCapture(e.Pointer);
        IsMouseFocused = false;
        GoToUnfocusState();
    }
    
    private void OnLostFocus(object sender, RoutedEventArgs e)
    {
        if (IsKeyBoardFocused)
        {
            IsKeyBoardFocused = false;
            GoToUnfocusState();
        }
    }
    
    private void OnGotFocus(object sender, RoutedEventArgs e)
    {
        // Only keyboard focus shows a focused state; focus from a pointer or from code changes
        // nothing here.
        if (FocusState == FocusState.Keyboard)
        {
            IsKeyBoardFocused = true;
            VisualStateManager.GoToState(this, IsChecked.Value ? SpectrumActionButton.FocusedCheckedState : SpectrumActionButton.FocusedState, false);
        }
    }
    
    private void OnKeyUp(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
        {
            IsKeyBoardFocused = true;
            // Once the key is up, IsPressed reflects the base button. When it is false,
            // GoToFocusState falls through to the keyboard focused look.
            IsMouseFocused = IsPressed;
            GoToFocusState();
            // Reset stops and zeroes the timer so the next key hold is timed from zero.
            stopWatch.Reset();
        }
    }
    
    private void OnKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
        {
            VisualStateManager.GoToState(this, IsChecked.Value ? CheckedPressedState : PressedState, false);
            IsMouseFocused = true;
            // After a long press fires, the timer is stopped above 2000 ms. Later key-down repeats
            // return here until KeyUp resets it, so LongClick is raised once per hold.
            if (!stopWatch.IsRunning && stopWatch.ElapsedMilliseconds > 2000)
            {
                return;
            }
            stopWatch.Start();
            // Key repeats arrive while the key is held, and the first one past 2000 ms raises
            // LongClick, reported as a completed touch hold. Example: holding Enter for 2.1 s with
            // the hold icon shown raises it once; without the icon, nothing is raised.
            if (stopWatch.ElapsedMilliseconds > 2000 && IsHoldIconVisible)
            {
                stopWatch.Stop();
                FireLongClickEvent(new SpectrumLongPressEventArgs(HoldingState.Completed, PointerDeviceType.Touch));
                return;
            }
        }
        
    }

    protected override void OnPointerPressed(PointerRoutedEventArgs e)
    {
        base.OnPointerPressed(e);
        isPointerPressed = true;
        // Recognizer exceptions are caught and ignored, so the rest of the press handling still
        // runs.
        try
        {
            gestureRecognizer.ProcessDownEvent(e.GetCurrentPoint(null));
        }
        catch (Exception)
        {
        }

        IsMouseFocused = true;
        GoToFocusState();
        // Each press starts a fresh click: the toggle and long-press flags from the last press are
        // cleared.
        selectionChangeFired = false;
        longPressedInvoked = false;
    }

    private bool IsPointerCaptured()
    {
        return PointerCaptures != null && PointerCaptures.Count > 0;
    }
    
    private void OnPointerMoved(object sender, PointerRoutedEventArgs e)
    {
        // Moves are fed to the recognizer only while a pointer is captured, so moves while merely
        // hovering are ignored.
        if (IsPointerCaptured())
        {
            try
            {
                gestureRecognizer.ProcessMoveEvents(e.GetIntermediatePoints(null));
            }
            catch (Exception)
            {
            }
        }
    }

    protected override void OnPointerReleased(PointerRoutedEventArgs e)
    {
        base.OnPointerReleased(e);
        // A release with no press on this button returns after the base handling and leaves the
        // states unchanged.
        if (!isPointerPressed) return;
        isPointerPressed = false;
        try
        {
            gestureRecognizer.ProcessUpEvent(e.GetCurrentPoint(null));
        }
        catch (Exception)
        {
        }
        ReleasePointerCapture(e.Pointer);
        IsMouseFocused = false;
        IsKeyBoardFocused = false;
        GoToUnfocusState();
    }

    private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
    {
        // Entering redraws only when keyboard focus is held.
        if (IsKeyBoardFocused)
        {
            GoToFocusState();
        }
    }

    private void OnPointerExited(object sender, PointerRoutedEventArgs e)
    {
        // Leaving clears longPressedInvoked, so a hold from before the exit does not suppress the
        // next Click.
        longPressedInvoked = false;
        IsMouseFocused = false;
        if (IsKeyBoardFocused)
        {
            GoToFocusState();
            return;
        }
        GoToUnfocusState();
    }

    private void OnHolding(object sender, HoldingRoutedEventArgs e)
    {
        // When the hold icon is hidden and the toggle already flipped during this press, a touch
        // hold counts as an action click. This branch runs for every HoldingState, not only
        // Started. Otherwise Started raises LongClick, and later states clear the pressed look.
        if (!IsHoldIconVisible && selectionChangeFired)
        {
            OnSpectrumActionClicked(e);
        }
        else if (e.HoldingState == HoldingState.Started)
        {
            FireLongClickEvent(new SpectrumLongPressEventArgs(e.HoldingState, e.PointerDeviceType));
            // A hold suppresses the later Click only when the hold icon is shown; without it, the
            // Click still raises ActionClick.
            longPressedInvoked = IsHoldIconVisible;
        }
        else
        {
            IsMouseFocused = false;
            GoToUnfocusState();
        }
    }

    private void OnClick(object sender, RoutedEventArgs e)
    {
        if (!longPressedInvoked)
        {
            OnSpectrumActionClicked(e);
        }
    }

    private void GoToFocusState()
    {
        // Unfocused is applied first, then the first matching flag chooses the state: a press wins
        // over keyboard focus, which wins over hover. With no flag set, only Unfocused is applied.
        VisualStateManager.GoToState(this, SpectrumActionButton.UnfocusedState, false);
        if (IsMouseFocused)
        {
            VisualStateManager.GoToState(this, IsChecked.Value ? SpectrumActionButton.CheckedPressedState : SpectrumActionButton.PressedState, false);
        }
        else if (IsKeyBoardFocused)
        {
            VisualStateManager.GoToState(this, IsChecked.Value ? SpectrumActionButton.FocusedCheckedState : SpectrumActionButton.FocusedState, false);
        }
        else if (IsPointerOver)
        {
            VisualStateManager.GoToState(this, IsChecked.Value ? SpectrumActionButton.CheckedPointerOverState : SpectrumActionButton.PointerOverState, false);
        }
    }

    private void GoToUnfocusState()
    {
        // Unlike GoToFocusState, this does not check keyboard focus. With no press and no hover,
        // the button returns to Normal or Checked.
        if (IsMouseFocused)
        {
            VisualStateManager.GoToState(this, IsChecked.Value ? SpectrumActionButton.CheckedPressedState : SpectrumActionButton.PressedState, false);
        }
        else if (IsPointerOver)
        {
            VisualStateManager.GoToState(this, IsChecked.Value ? SpectrumActionButton.CheckedPointerOverState : SpectrumActionButton.PointerOverState, false);
        }
        else
        {
            VisualStateManager.GoToState(this, SpectrumActionButton.UnfocusedState, false);
            VisualStateManager.GoToState(this, IsChecked.Value ? SpectrumActionButton.CheckedState : SpectrumActionButton.NormalState, false);
        }
    }

    private void UpdateStyle()
    {
        // A variant outside these two cases leaves Style unchanged. Example: Toggle with IsQuiet
        // true selects SpectrumActionButtonToggleQuiet.
        switch (Variant)
        {
            case SpectrumActionButtonVariant.Default:
                Style = IsQuiet ? (Style)SpectrumResourceProvider.GetValue("SpectrumActionButtonQuiet") : (Style)SpectrumResourceProvider.GetValue("SpectrumActionButtonStandard");
                break;
            case SpectrumActionButtonVariant.Toggle:
                Style = IsQuiet ? (Style)SpectrumResourceProvider.GetValue("SpectrumActionButtonToggleQuiet") : (Style)SpectrumResourceProvider.GetValue("SpectrumActionButtonToggle");
                break;
        }
    }
    
    private void OnSpectrumActionClicked(RoutedEventArgs e)
    {
        // When a touch hold counts as a click, the Holding arguments are passed on here as the
        // RoutedEventArgs.
        _actionClick?.Raise(this, e);
    }

    private void FireLongClickEvent(SpectrumLongPressEventArgs args)
    {
        _longClick?.Raise(this, args);
    }
}
