/*
 * Implements a RadioButton-based tool button that swaps between unselected and selected icon sets
 * and raises three events of its own: ToolClick, LongClick and ThresholdClick. Selection comes
 * from IsChecked when UseSystemToggle is true, and otherwise from a private flag that Toggle
 * flips; ToggleTool applies it to the template parts found in OnApplyTemplate. Long presses arrive
 * three ways: the Holding routed event, a GestureRecognizer fed by the pointer handlers for mouse
 * holds, and a stopwatch that times a held Space or Enter key. A press also starts a
 * DispatcherTimer whose first tick raises ThresholdClick; release, exit, cancel or a drag past
 * LongClickDragThreshold stops it and resets the state kept for that press. The longPressedInvoked
 * flag is cleared on press, enter and cancel, and it stops ToolClick from being raised after a
 * long press.
 */
namespace Adobe.SpectrumComponents.Controls
{
    using Adobe.SpectrumComponents.Utils;
    using Adobe.SpectrumComponents.Utils.Helpers;
    using Microsoft.UI.Input;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using System;
    using System.Diagnostics;
    using Windows.Foundation;
    using Windows.System;

    /// <summary>
    /// Spectrum Tool Button Class
    /// </summary>
    [TemplatePart(Name = PartImagePresenter, Type = typeof(BitmapIcon))]
    [TemplatePart(Name = PartSelectedImagePresenter, Type = typeof(BitmapIcon))]
    public sealed class SpectrumTool : RadioButton
    {
        internal static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
         nameof(Source),
         typeof(Uri),
         typeof(SpectrumTool),
         new PropertyMetadata(null));

        /// <summary>
        /// When true, which is the default, selection follows IsChecked. When false, the private
        /// IsSelected flag decides, and only Toggle changes it.
        /// </summary>
        internal static readonly DependencyProperty UseSystemToggleProperty = DependencyProperty.Register(
        nameof(UseSystemToggle),
        typeof(bool),
        typeof(SpectrumTool),
        new PropertyMetadata(true, null));

        /// <summary>
        /// Read only when a theme or scale change calls UpdateStyle, and only two names are
        /// recognised there.
        /// </summary>
        internal static readonly DependencyProperty CustomStyleNameProperty = DependencyProperty.Register(
        nameof(CustomStyleName),
        typeof(string),
        typeof(SpectrumTool),
        new PropertyMetadata(string.Empty, null));

        /// <summary>
        /// Besides showing the hold icon, this gates every LongClick source: touch Holding, mouse
        /// holds and held-key timing raise nothing while it is false. Its visibility effect is read
        /// only when ToggleTool runs, so a change shows after the next check change or template
        /// apply.
        /// </summary>
        internal static readonly DependencyProperty IsHoldIconVisibleProperty = DependencyProperty.Register(
        nameof(IsHoldIconVisible),
        typeof(bool),
        typeof(SpectrumTool),
        new PropertyMetadata(false));

        /// <summary>
        /// Time in milliseconds from a pointer press to ThresholdClick. It is read at each press,
        /// so the default of 10000.0 means ten seconds, and a change applies from the next press.
        /// </summary>
        internal static readonly DependencyProperty LongClickTimeThresholdProperty = DependencyProperty.Register(
        nameof(LongClickTimeThreshold),
        typeof(double),
        typeof(SpectrumTool),
        new PropertyMetadata(10000.0));

        /// <summary>
        /// Distance per axis, in window coordinates, that a captured pointer may move from its
        /// first recorded point before the threshold timer is cancelled. Reaching it on either axis
        /// is enough.
        /// </summary>
        internal static readonly DependencyProperty LongClickDragThresholdProperty = DependencyProperty.Register(
        nameof(LongClickDragThreshold),
        typeof(Point),
        typeof(SpectrumTool),
        new PropertyMetadata(new Point(10000, 10000)));

        private const string PartImagePresenter = "ImagePresenter";
        private const string PartSelectedImagePresenter = "SelectedImagePresenter";
        private const string PartSelectedHoldIcon = "SelectedHoldIcon";
        private const string PartHoldIcon = "HoldIcon";

        // Events
        private readonly SpectrumInputEventContainer<KeyEventHandler> _eventContainer = new SpectrumInputEventContainer<KeyEventHandler>();
        private readonly SpectrumWeakEvent<EventHandler<SpectrumLongPressEventArgs>> _longClick = new SpectrumWeakEvent<EventHandler<SpectrumLongPressEventArgs>>();
        private readonly SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _thresholdClick = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private readonly SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _toolClick = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        /// <summary>
        /// Measures how long Space or Enter is held. It is reset when either key is released.
        /// </summary>
        private readonly Stopwatch stopWatch;

        // Visual States
        private const string PointerOverState = "PointerOver";
        private const string PressedState = "Pressed";
        private const string FocusedState = "Focused";

        /// <summary>
        /// Created in the constructor and reused for every press; OnPointerPressed sets its
        /// interval each time.
        /// </summary>
        private DispatcherTimer? timer;

        /// <summary>
        /// Template parts stay null until OnApplyTemplate, and ToggleTool does nothing while the
        /// icons it checks are missing.
        /// </summary>
        private BitmapIcon toolIcon;
        private BitmapIcon selectedToolIcon;
        private BitmapIcon holdIcon;
        private BitmapIcon selectedHoldIcon;

        /// <summary>
        /// Optional panels; ToggleTool switches their visibility only when both were found.
        /// </summary>
        private RelativePanel? rootGrid;
        private RelativePanel? selectedRootGrid;
        /// <summary>
        /// Used only for mouse holds. It needs the down, move and up events forwarded from the
        /// pointer handlers to detect them.
        /// </summary>
        private GestureRecognizer gestureRecognizer;
        /// <summary>
        /// Set once a long press has raised LongClick, after which OnClick skips ToolClick. It is
        /// cleared on press, pointer enter and cancel.
        /// </summary>
        private bool longPressedInvoked;
        /// <summary>
        /// Keeps ThresholdClick to one raise per press, because the timer keeps ticking; StopTimer
        /// clears it.
        /// </summary>
        private bool thresholdClickInvoked;
        /// <summary>
        /// Origin for the drag check, taken at the first captured move rather than at the press.
        /// initialContactSaved tells whether it holds a current value.
        /// </summary>
        private Point initialContact;
        private bool initialContactSaved;
        /// <summary>
        /// Marks that this control saw the press, so a release with no matching press skips the
        /// gesture and capture handling.
        /// </summary>
        private bool isPointerPressed;

        /// <summary>Initializes a new instance of the <see cref="SpectrumTool" /> class.</summary>
        public SpectrumTool()
        {
            this.DefaultStyleKey = typeof(SpectrumTool);
            this.stopWatch = new Stopwatch();

            // HoldWithMouse lets the recognizer report holds from a mouse, which the Holding
            // routed event handled by OnHolding does not raise for mouse input. Its feedback
            // visuals are turned off.
            this.gestureRecognizer = new GestureRecognizer
            {
                GestureSettings = GestureSettings.HoldWithMouse,
                ShowGestureFeedback = false
            };

            // These handlers stay attached for the control's whole life. Only the recognizer, the
            // control's own KeyDown handler and the theme events are attached in Loaded and
            // removed in Unloaded.
            this.Loaded += this.SpectrumTool_Loaded;
            this.Unloaded += this.SpectrumTool_Unloaded;
            // Check and uncheck go to the same handler, which re-reads the state and updates the
            // visuals.
            this.Checked += this.OnSpectrumToolChecked;
            this.Unchecked += this.OnSpectrumToolChecked;
            this.PointerMoved += this.OnPointerMoved;
            this.PointerEntered += this.OnPointerEntered;
            this.PointerExited += this.OnPointerExited;
            this.PointerCanceled += this.OnPointerCanceled;
            this.GotFocus += this.OnGotFocus;
            this.LostFocus += this.OnLostFocus;
            this.Click += this.OnClick;

            this.Holding += this.OnHolding;
            this.KeyUp += this.OnKeyUp;

            this.timer = new DispatcherTimer();
        }

        /// <summary>
        /// KeyDown event.
        /// </summary>
        public new event KeyEventHandler KeyDown
        {
            // Subscriptions go through the container. Unloaded removes only the control's own
            // OnKeyDown, which Loaded adds back.
            add => _eventContainer.AddEvent(this, KeyDownEvent, value, true);
            remove => _eventContainer.RemoveEvent(this, KeyDownEvent, value);
        }

        /// <summary>
        /// Event fired when it is pressed or held for longer than the threshold.
        /// </summary>
        public event EventHandler<SpectrumLongPressEventArgs> LongClick
        {
            add => _longClick.AddHandler(value);
            remove => _longClick.RemoveHandler(value);
        }

        /// <summary>
        /// Event fired when the tool has exceeded the hold time threshold.
        /// </summary>
        public event EventHandler<RoutedEventArgs> ThresholdClick
        {
            add => _thresholdClick.AddHandler(value);
            remove => _thresholdClick.RemoveHandler(value);
        }

        /// <summary>
        /// Event fired when the tool is clicked.
        /// </summary>
        public event EventHandler<RoutedEventArgs> ToolClick
        {
            add => _toolClick.AddHandler(value);
            remove => _toolClick.RemoveHandler(value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the tool is selected or not.
        /// </summary>
        private bool IsSelected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the tool is keyboard focused or not.
        /// </summary>
        private bool IsKeyBoardFocused { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the tool is mouse focused or not.
        /// </summary>
        private bool IsMouseFocused { get; set; }

        /// <summary>
        /// Gets or sets the source that is used to create the icon.
        /// </summary>
        public Uri Source
        {
            get { return (Uri)this.GetValue(SourceProperty); }
            set { this.SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether it uses default toggle or custom toggle.
        /// </summary>
        public bool UseSystemToggle
        {
            get { return (bool)this.GetValue(UseSystemToggleProperty); }
            set { this.SetValue(UseSystemToggleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the hold icon should be visible or not.
        /// </summary>
        public bool IsHoldIconVisible
        {
            get { return (bool)this.GetValue(IsHoldIconVisibleProperty); }
            set { this.SetValue(IsHoldIconVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the LongClick event threshold.
        /// </summary>
        public double LongClickTimeThreshold
        {
            get { return (double)this.GetValue(LongClickTimeThresholdProperty); }
            set { this.SetValue(LongClickTimeThresholdProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Drag threshold for longpress event.
        /// </summary>
        public Point LongClickDragThreshold
        {
            get { return (Point)this.GetValue(LongClickDragThresholdProperty); }
            set { this.SetValue(LongClickDragThresholdProperty, value); }
        }

        /// <summary>
        /// Gets or sets CustomStyleName.
        /// </summary>
        public string CustomStyleName
        {
            get { return (string)this.GetValue(CustomStyleNameProperty); }
            set { this.SetValue(CustomStyleNameProperty, value); }
        }

        private void SpectrumTool_Loaded(object sender, RoutedEventArgs e)
        {
            // Mouse holds reach OnMouseHolding only while the control is loaded.
            this.gestureRecognizer.Holding += this.OnMouseHolding;
            // Added on every Loaded, because the Unloaded handler removes it.
            this.KeyDown += this.OnKeyDown;

            // The static manager events would otherwise keep a reference to this control after it
            // leaves the tree; Unloaded detaches them.
            SpectrumThemeManager.ThemeChanged += this.OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += this.OnThemeChanged;
        }

        private void SpectrumTool_Unloaded(object sender, RoutedEventArgs e)
        {
            this.gestureRecognizer.Holding -= this.OnMouseHolding;
            this.KeyDown -= this.OnKeyDown;

            SpectrumThemeManager.ThemeChanged -= this.OnThemeChanged;
            SpectrumThemeManager.ScaleChanged -= this.OnThemeChanged;
        }

        /// <summary>
        /// Releasing Space or Enter zeroes and stops the stopwatch. This ends the hold timing and
        /// lifts the block that OnKeyDown keeps after a LongClick. Enter also raises ToolClick on
        /// release, whether or not a LongClick fired during that press.
        /// </summary>
        private void OnKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                this.stopWatch.Reset();
            }

            if (e.Key == VirtualKey.Enter)
            {
                this.stopWatch.Stop();
                this.FireClickEvent(e);
            }
        }

        /// <summary>
        /// Start is called on every key-down, including key repeats. The time is reset on key
        /// release, so the 2000 ms limit counts only the current press, and a press that has
        /// raised LongClick raises no other until then.
        /// </summary>
        private void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                // Example: Space is held and repeats arrive up to 2030 ms. The repeat at 2030 ms
                // raises LongClick and stops the watch, and later repeats find it stopped above
                // 2000 and return here until key-up.
                if (!this.stopWatch.IsRunning && this.stopWatch.ElapsedMilliseconds > 2000)
                {
                    return;
                }
                // Start has no effect on a watch that is already running, so time accumulates from
                // the first key-down of the press.
                this.stopWatch.Start();

                // Checked only on key-down, so LongClick arrives with the first repeat past 2000
                // ms. The args report Completed and Touch even for a keyboard hold. With
                // IsHoldIconVisible false the watch keeps running and nothing is raised.
                if (this.stopWatch.ElapsedMilliseconds > 2000 && this.IsHoldIconVisible)
                {
                    this.stopWatch.Stop();
                    this.FireLongClickEvent(new SpectrumLongPressEventArgs(Microsoft.UI.Input.HoldingState.Completed, PointerDeviceType.Touch));
                }
            }
        }

        /// <summary>
        /// A DispatcherTimer keeps ticking at its interval until stopped; FireThresholdClick lets
        /// only the first tick of a press through.
        /// </summary>
        private void TimerTick(object sender, object e)
        {
            this.FireThresholdClick();
        }

        /// <summary>
        /// Removing the handler before adding it keeps a single Tick handler, however many presses
        /// start the timer.
        /// </summary>
        private void StartTimer()
        {
            // Resetting Timer Event
            this.timer!.Tick -= this.TimerTick;
            this.timer.Tick += this.TimerTick;

            // timer started
            this.timer.Start();
        }

        /// <summary>
        /// Ends threshold tracking for a press: it detaches Tick, stops the timer and clears both
        /// the once-per-press flag and the saved drag origin, so the next press starts fresh.
        /// Release, exit, cancel and drag all call it, so it can run more than once per press.
        /// </summary>
        private void StopTimer()
        {
            this.timer!.Tick -= this.TimerTick;

            // timer stopped
            this.timer.Stop();
            this.thresholdClickInvoked = false;
            this.initialContactSaved = false;
            // (-1, -1) marks that there is no origin; the drag check runs only once
            // initialContactSaved is set again.
            this.initialContact = new Windows.Foundation.Point(-1.0f, -1.0f);
        }

        private void OnThemeChanged(object? sender, RoutedEventArgs e)
        {
            this.UpdateStyle();
        }

        /// <summary>
        /// With UseSystemToggle the flag mirrors IsChecked, which must then hold a value. Otherwise
        /// the flag is kept as it is and ToggleTool reads it.
        /// </summary>
        private void OnSpectrumToolChecked(object sender, RoutedEventArgs e)
        {
            this.IsSelected = this.UseSystemToggle ? this.IsChecked!.Value : this.IsSelected;
            this.ToggleTool();
        }

        /// <inheritdoc/>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Each lookup yields null when the template lacks that part or the part has another
            // type, and ToggleTool then works with whatever was found.
            this.toolIcon = this.GetTemplateChild(PartImagePresenter) as BitmapIcon;
            this.selectedToolIcon = this.GetTemplateChild(PartSelectedImagePresenter) as BitmapIcon;
            this.holdIcon = this.GetTemplateChild(PartHoldIcon) as BitmapIcon;
            this.selectedHoldIcon = this.GetTemplateChild(PartSelectedHoldIcon) as BitmapIcon;
            this.rootGrid = this.GetTemplateChild("UnselectedGrid") as RelativePanel;
            this.selectedRootGrid = this.GetTemplateChild("SelectedGrid") as RelativePanel;
            // Applies the current selection right away, because Checked may have fired before the
            // parts existed and done nothing.
            this.ToggleTool();
        }

        private void ToggleTool()
        {
            // Returns early until the template has been applied; the grids are optional and are
            // checked separately below.
            if (this.toolIcon == null || this.selectedToolIcon == null || this.selectedHoldIcon == null)
            {
                return;
            }

            // Same rule as in OnSpectrumToolChecked: IsChecked when UseSystemToggle is set,
            // otherwise the private flag.
            var isSelected = this.UseSystemToggle ? this.IsChecked!.Value : this.IsSelected;

            if (this.selectedRootGrid != null && this.rootGrid != null)
            {
                this.selectedRootGrid.Visibility = isSelected == true ? Visibility.Visible : Visibility.Collapsed;
                this.rootGrid.Visibility = isSelected == true ? Visibility.Collapsed : Visibility.Visible;
            }

            // Exactly one of the two tool icons is visible. The hold icon shown is the one paired
            // with it, and only when IsHoldIconVisible is set.
            if (isSelected)
            {
                this.toolIcon.Visibility = Visibility.Collapsed;
                this.holdIcon.Visibility = Visibility.Collapsed;
                this.selectedToolIcon.Visibility = Visibility.Visible;
                this.selectedHoldIcon.Visibility = this.IsHoldIconVisible ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                this.toolIcon.Visibility = Visibility.Visible;
                this.holdIcon.Visibility = this.IsHoldIconVisible ? Visibility.Visible : Visibility.Collapsed;
                this.selectedToolIcon.Visibility = Visibility.Collapsed;
                this.selectedHoldIcon.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Mouse-only counterpart of OnHolding, fed by the recognizer. Only the Started state
        /// raises LongClick, and longPressedInvoked keeps it to one per press.
        /// </summary>
        private void OnMouseHolding(GestureRecognizer sender, HoldingEventArgs args)
        {
            if (args.PointerDeviceType == PointerDeviceType.Mouse)
            {
                if (!this.IsHoldIconVisible)
                {
                    return;
                }

                if (!this.longPressedInvoked && args.HoldingState == Microsoft.UI.Input.HoldingState.Started)
                {
                    this.FireLongClickEvent(new SpectrumLongPressEventArgs(args.HoldingState, args.PointerDeviceType));
                    this.longPressedInvoked = true;
                }
            }
        }

        /// <summary>
        /// Suppresses ToolClick for a click that ends a long press; the flag is reset at the next
        /// press or pointer enter.
        /// </summary>
        private void OnClick(object sender, RoutedEventArgs e)
        {
            if (!this.longPressedInvoked)
            {
                this.FireClickEvent(e);
            }
        }

        /// <summary>
        /// Either axis alone is enough. Example: with threshold (10, 10), origin (100, 100) and
        /// current point (105, 112), X moved 5 and Y moved 12, which is at least 10, so the result
        /// is true.
        /// </summary>
        private bool DidDragThresholdCrossed(Windows.Foundation.Point currentPoint)
        {
            if (Math.Abs(this.initialContact.X - currentPoint.X) >= this.LongClickDragThreshold.X ||
                Math.Abs(this.initialContact.Y - currentPoint.Y) >= this.LongClickDragThreshold.Y)
            {
                return true;
            }

            return false;
        }

        private void OnPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            // Runs only while the control holds a pointer capture, so moves while merely hovering
            // are ignored.
            if (this.IsPointerCaptured())
            {
                try
                {
                    // The first captured move only records the origin. Later moves compare against
                    // it and stop the threshold timer once the drag threshold is reached.
                    if (!this.initialContactSaved)
                    {
                        this.initialContact = e.GetCurrentPoint(null).Position;
                        this.initialContactSaved = true;
                    }
                    else if (this.DidDragThresholdCrossed(e.GetCurrentPoint(null).Position))
                    {
                        this.StopTimer();
                    }

                    // Forwards every intermediate point so the recognizer can tell a hold from a
                    // move; a stopped timer does not stop this forwarding.
                    this.gestureRecognizer.ProcessMoveEvents(e.GetIntermediatePoints(null));
                }
                catch (Exception)
                {
                    // Occasionally PointerPressed is not fired
                }
            }
        }

        /// <inheritdoc/>
        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            base.OnPointerPressed(e);

            this.isPointerPressed = true;
            // The interval comes from LongClickTimeThreshold at each press. The default of 10000
            // ms raises ThresholdClick ten seconds after the press if nothing stops the timer.
            this.timer!.Interval = TimeSpan.FromMilliseconds(this.LongClickTimeThreshold);
            this.StartTimer();
            try
            {
                // Starts the recognizer's gesture; its move and up events come from OnPointerMoved
                // and OnPointerReleased. Exceptions are swallowed so the rest of the press
                // handling still runs.
                this.gestureRecognizer.ProcessDownEvent(e.GetCurrentPoint(null));
            }
            catch (Exception)
            {
                // Occasionally PointerPressed is not fired
            }

            // IsMouseFocused makes GoToFocusState choose the Pressed state, and clearing the
            // long-press flag lets this press raise its own LongClick.
            this.IsMouseFocused = true;
            this.longPressedInvoked = false;
            this.GoToFocusState();
        }

        /// <summary>
        /// A null or empty capture list both count as no capture.
        /// </summary>
        private bool IsPointerCaptured()
        {
            return this.PointerCaptures != null && this.PointerCaptures.Count > 0;
        }

        /// <inheritdoc/>
        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            base.OnPointerReleased(e);

            // The timer is stopped on every release, before the press check, so ThresholdClick
            // cannot fire after the pointer is up.
            this.StopTimer();

            if (!this.isPointerPressed)
            {
                return;
            }

            this.isPointerPressed = false;
            try
            {
                this.gestureRecognizer.ProcessUpEvent(e.GetCurrentPoint(null));
            }
            catch (Exception)
            {
                // Occasionally PointerPressed is not fired
            }

            // Drops the capture and clears both focus flags, so the next GoToFocusState call no
            // longer picks Pressed or Focused.
            this.ReleasePointerCapture(e.Pointer);
            this.IsMouseFocused = false;
            this.IsKeyBoardFocused = false;
        }

        /// <summary>
        /// Ends the gesture without an up event, drops the capture, allows a new LongClick and
        /// stops the threshold timer.
        /// </summary>
        private void OnPointerCanceled(object sender, PointerRoutedEventArgs e)
        {
            this.gestureRecognizer.CompleteGesture();
            this.ReleasePointerCapture(e.Pointer);
            this.longPressedInvoked = false;
            this.StopTimer();
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            this.IsKeyBoardFocused = false;
        }

        private void OnGotFocus(object sender, RoutedEventArgs e)
        {
            // Only keyboard focus counts; focus from a pointer or from code leaves the flag
            // unchanged.
            if (this.FocusState == FocusState.Keyboard)
            {
                this.IsKeyBoardFocused = true;
            }
        }

        /// <summary>
        /// Re-applies the Focused state while keyboard focus is held. It also clears the long-press
        /// flag, so a click after re-entering raises ToolClick.
        /// </summary>
        private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
        {
            if (this.IsKeyBoardFocused)
            {
                this.GoToFocusState();
            }

            this.longPressedInvoked = false;
        }

        private void OnPointerExited(object sender, PointerRoutedEventArgs e)
        {
            // Leaving the control ends threshold timing for the current press.
            this.StopTimer();

            if (this.IsKeyBoardFocused)
            {
                this.GoToFocusState();
            }
        }

        /// <summary>
        /// Toggle the Tool.
        /// </summary>
        public void Toggle()
        {
            // With the system toggle, IsChecked owns selection, so this method does nothing.
            if (this.UseSystemToggle)
            {
                return;
            }

            this.IsSelected = !this.IsSelected;
            // Setting IsChecked raises Checked or Unchecked, whose handler keeps IsSelected and
            // calls ToggleTool to update the icons.
            this.IsChecked = this.IsSelected;
        }

        /// <summary>
        /// Picks one state by priority: Pressed while mouse-focused, then Focused for keyboard
        /// focus, then PointerOver. When none of these holds, the visual state is left as it is.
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

        private void UpdateStyle()
        {
            // Only these two style names are honoured. Any other name, including the empty
            // default, falls back to SpectrumToolStyle.
            switch (this.CustomStyleName)
            {
                case "SpectrumToolHitAreaStyle":
                case "SpectrumToolEmphasisStyle":
                    this.Style = SpectrumResourceProvider.GetValue(this.CustomStyleName!) as Style;
                    break;
                default:
                    this.Style = SpectrumResourceProvider.GetValue("SpectrumToolStyle") as Style;
                    break;
            }
        }

        private void OnHolding(object sender, HoldingRoutedEventArgs e)
        {
            // Only the Started state raises LongClick, and only when IsHoldIconVisible is set. The
            // flag then stops the Click at release from raising ToolClick.
            if (e.HoldingState == Microsoft.UI.Input.HoldingState.Started && this.IsHoldIconVisible)
            {
                this.FireLongClickEvent(new SpectrumLongPressEventArgs(e.HoldingState, e.PointerDeviceType));
                this.longPressedInvoked = true;
            }
        }

        private void FireClickEvent(RoutedEventArgs e)
        {
            _toolClick?.Raise(this, e!);
        }

        private void FireLongClickEvent(SpectrumLongPressEventArgs args)
        {
            _longClick?.Raise(this, args!);
        }

        private void FireThresholdClick()
        {
            // Raises ThresholdClick at most once until StopTimer clears the flag, with fresh empty
            // args each time.
            if (!this.thresholdClickInvoked)
            {
                _thresholdClick?.Raise(this, new RoutedEventArgs()!);
                this.thresholdClickInvoked = true;
            }
        }
    }
}
