using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;
using System;
using System.Runtime.InteropServices;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// The template parts below are looked up by name in OnApplyTemplate; a missing part leaves its
    /// field null.
    /// </summary>
    [TemplatePart(Name = PartToastIcon, Type = typeof(BitmapIcon))]
    [TemplatePart(Name = PartCloseButton, Type = typeof(SpectrumClearButton))]
    [TemplatePart(Name = PartToastMessage, Type = typeof(TextBlock))]
    [TemplatePart(Name = PartActionButton, Type = typeof(SpectrumButton))]
    [TemplatePart(Name = PartRootPanel, Type = typeof(RelativePanel))]
    [TemplatePart(Name = PartRootPopup, Type = typeof(Popup))]
    [TemplatePart(Name = PartRule, Type = typeof(Grid))]
    public sealed class SpectrumToast : ContentControl
    {
        /// <summary>
        /// Dismissed and Action handlers are held in weak events, so subscribing does not keep the
        /// subscriber alive.
        /// </summary>
        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _dismissed = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _action = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        /// <summary>
        /// Identifies the Type dependency property.
        /// </summary>
        internal static readonly DependencyProperty TypeProperty = DependencyProperty.Register(
        nameof(Type),
        typeof(SpectrumToastType),
        typeof(SpectrumToast),
        new PropertyMetadata(SpectrumToastType.Neutral, (d, e) => ((SpectrumToast)d).OnTypeChanged()));

        /// <summary>
        /// Identifies the <see cref="IsShown"/> dependency property.
        /// Indicates if the toast is being shown.
        /// </summary>
        internal static readonly DependencyProperty IsShownProperty =
            DependencyProperty.Register(
                nameof(IsShown),
                typeof(bool),
                typeof(SpectrumToast),
                new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="ButtonContent"/> dependency property.
        /// The content for the toast button.
        /// </summary>
        internal static readonly DependencyProperty ButtonContentProperty =
            DependencyProperty.Register(
                nameof(ButtonContent),
                typeof(string),
                typeof(SpectrumToast),
                new PropertyMetadata(string.Empty));

        /// <summary>
        /// Identifies the Placement dependency property.
        /// </summary>
        internal static readonly DependencyProperty PlacementModeProperty = DependencyProperty.Register(
        nameof(PlacementMode),
        typeof(SpectrumToastPlacementMode),
        typeof(SpectrumToast),
        new PropertyMetadata(SpectrumToastPlacementMode.Center, (d, e) => ((SpectrumToast)d).PositionToast()));

        /// <summary>
        /// Identifies the HorizontalOffset dependency property.
        /// </summary>
        internal static readonly DependencyProperty HorizontalOffsetProperty = DependencyProperty.Register(
        nameof(HorizontalOffset),
        typeof(double),
        typeof(SpectrumToast),
        new PropertyMetadata(0.0, (d, e) => ((SpectrumToast)d).PositionToast()));

        /// <summary>
        /// Identifies the VerticalOffset dependency property.
        /// </summary>
        internal static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register(
        nameof(VerticalOffset),
        typeof(double),
        typeof(SpectrumToast),
        new PropertyMetadata(0.0, (d, e) => ((SpectrumToast)d).PositionToast()));

        /// <summary>
        /// Identifies the ToastIcon template part.
        /// </summary>
        private const string PartToastIcon = "ToastIcon";

        /// <summary>
        /// Identifies the CloseButton template part.
        /// </summary>
        private const string PartCloseButton = "CloseButton";

        /// <summary>
        /// Identifies the ToastMessage template part.
        /// </summary>
        private const string PartToastMessage = "ToastMessage";

        /// <summary>
        /// Identifies the ActionButton template part.
        /// </summary>
        private const string PartActionButton = "ActionButton";

        /// <summary>
        /// Identifies the RootPanel template part.
        /// </summary>
        private const string PartRootPanel = "RootPanel";

        /// <summary>
        /// Identifies the RootPopup template part.
        /// </summary>
        private const string PartRootPopup = "RootPopup";

        /// <summary>
        /// Identifies the Rule template part.
        /// </summary>
        private const string PartRule = "Rule";

        /// <summary>
        /// The duration for which the toast should be displayed
        /// </summary>
        const int AutoDismissTime = 5000;

        /// <summary>
        /// The icon to be shown in the toast
        /// </summary>
        private BitmapIcon icon;

        /// <summary>
        /// The close button of the toast
        /// </summary>
        private SpectrumClearButton closeButton;

        /// <summary>
        /// The popup encapsulating the toast
        /// </summary>
        private Popup rootPopup;

        /// <summary>
        /// The grid to be shown above the toast that requires clicking
        /// for the toast to be closed
        /// </summary>
        private Grid rule;

        /// <summary>
        /// The panel in which the toast is placed
        /// </summary>
        private RelativePanel rootPanel;

        /// <summary>
        /// The action button in the toast
        /// </summary>
        private SpectrumButton actionButton;

        /// <summary>
        /// The text in the toast
        /// </summary>
        private TextBlock textBox;

        /// <summary>
        /// Whether the toast got dirty and does not represent its actual state correctly.
        /// </summary>
        bool isDirty = true;

        /// <summary>
        /// The timer for auto-dismissal
        /// </summary>
        private DispatcherTimer _timer;

        /// <summary>
        /// Reads the live keyboard state from Win32 because the key event args used here do not
        /// carry modifier state.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern short GetKeyState(int keyCode);

        /// <summary>
        /// Get the status of Shift Key
        /// </summary>
        private static bool IsShiftKeyPressed()
        {
            // The high bit of the returned short is set while the key is down.
            return (GetKeyState((int)VirtualKey.Shift) & 0x8000) != 0;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="SpectrumToast"/> class.
        /// </summary>
        public SpectrumToast()
        {
            DefaultStyleKey = typeof(SpectrumToast);
            // These static events are subscribed to and never unsubscribed in the shown code, so
            // the theme manager holds a reference to every toast created.
            SpectrumThemeManager.ScaleChanged += OnThemeScaleChanged;
            SpectrumThemeManager.ThemeChanged += OnThemeScaleChanged;
            this.Loaded += OnSpectrumToastLoaded;
            KeyDown += OnKeyDown;
            // A single timer is reused for every Show call.
            _timer = new DispatcherTimer();
        }

        private void OnSpectrumToastLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire before the template is applied; without the root panel there is
            // nothing to size.
            if (rootPanel == null)
                return;

            XamlRoot.Changed += XamlRoot_Changed;

            Double toastOffsetX = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumToastDefaultDimensionsMarginX")).Left;
            // When no explicit Width is set, MaxWidth caps the panel instead.
            Double configuredWidth = Double.IsNaN(Width) ? MaxWidth : Width;
            Double windowWidth = XamlRoot == null ? Window.Current.Bounds.Width : XamlRoot.Size.Width;
            // The panel is kept clear of both window edges; for example a window of 800, a margin
            // of 16 and a MaxWidth of 600 give min(768, 600) = 600.
            rootPanel.Width = Math.Min(windowWidth - (2 * toastOffsetX), configuredWidth);

        }

        private void XamlRoot_Changed(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            if (rootPanel == null)
                return;

            Double toastOffsetX = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumToastDefaultDimensionsMarginX")).Left;
            Double configuredWidth = Double.IsNaN(Width) ? MaxWidth : Width;
            // Recomputes the width from the new root size, matching the calculation in
            // OnSpectrumToastLoaded, so that resizing keeps the toast inside the window.
            rootPanel.Width = Math.Min(sender.Size.Width - (2 * toastOffsetX), configuredWidth);

            // The offsets depend on the panel size, so the toast is repositioned after resizing.
            PositionToast();

        }


        /// <summary>
        /// Is called when the theme scale is changed
        /// </summary>
        private void OnThemeScaleChanged(object sender, RoutedEventArgs e)
        {
            // Reloading the style picks up resources for the new scale or theme; OnTypeChanged
            // then reapplies the type-specific background and icon.
            Style = SpectrumResourceProvider.GetValue("SpectrumToastStyle") as Style;
            OnTypeChanged();
        }

        public void Dismiss()
        {
            // IsShown is cleared first so that PositionToast, triggered later by property changes,
            // does not reopen the popup.
            IsShown = false;
            StopTimer();
            DismissToast();
        }
        /// <summary>
        /// Dismisses the toast after setting the IsOpen property to false
        /// for the root Popup
        /// </summary>
        private void DismissToast()
        {
            if (rootPopup != null)
                rootPopup.IsOpen = false;
            // After closing, the layout is marked clean, so the next show skips the alignment pass
            // unless the content or type changes.
            isDirty = false;
            _dismissed?.Raise(this, new RoutedEventArgs());
        }

        private void TimerTick(object sender, object e)
        {
            Dismiss();
        }

        private void SetTimer(Int32 duration)
        {
            // Stops the timer and detaches its handler first, so repeated Show calls never stack
            // Tick handlers or leave an old interval running.
            StopTimer();

            // A duration of zero or less shows the toast without auto-dismissal.
            if (duration > 0)
            {
                _timer.Interval = TimeSpan.FromMilliseconds(duration);
                _timer.Tick += TimerTick;
                _timer.Start();
            }
        }

        private void StopTimer()
        {
            // Removing a handler that is not attached is allowed, so this can run whether or not
            // the timer was started.
            _timer.Tick -= TimerTick;
            _timer.Stop();
        }

        /// <summary>
        /// Shows the toast at the center of the page which automatically gets
        /// dismissed after the specified number of milliseconds.
        /// </summary>
        /// <param name="duration">
        /// The duration for which the toast should be shown.
        /// </param>
        public void Show(Int32 duration)
        {
            // IsShown must be set before PositionToast, which returns early while it is false.
            this.IsShown = true;
            this.PositionToast();
            SetTimer(duration);
        }

        /// <summary>
        /// Shows the toast at the center of the page. Auto dismisses after 5000 milliseconds.
        /// </summary>
        public void Show()
        {
            this.IsShown = true;
            this.PositionToast();
            SetTimer(AutoDismissTime);
        }

        /// <summary>
        /// Template application callback.
        /// This is called every time the template applied on this control to uniformize using the template part's name instead of their declaration position in the template
        /// </summary>
        /// <remarks>Avoid declaring event subscription or property mutation of bindable element here since it can be already created and registered (as in template reusing in list controls).</remarks>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            icon = GetTemplateChild(PartToastIcon) as BitmapIcon;

            closeButton = GetTemplateChild(PartCloseButton) as SpectrumClearButton;
            if (closeButton != null)
            {
                closeButton.Click += OnCloseButtonClick;
            }

            // This registers a new callback each time the template is applied; the callback only
            // marks the layout dirty.
            RegisterPropertyChangedCallback(ContentProperty, ContentChangedCallback);

            textBox = GetTemplateChild(PartToastMessage) as TextBlock;

            actionButton = GetTemplateChild(PartActionButton) as SpectrumButton;
            if (actionButton != null)
            {
                actionButton.Click += OnActionButtonClicked;
            }
            rootPanel = GetTemplateChild(PartRootPanel) as RelativePanel;

            rootPopup = GetTemplateChild(PartRootPopup) as Popup;

            rule = GetTemplateChild(PartRule) as Grid;
        }
        private void ContentChangedCallback(DependencyObject sender, DependencyProperty dp)
        {
            // Changing the content can change the line count, so the next positioning rechecks the
            // alignment.
            isDirty = true;
        }

        private void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Escape)
            {
                this.Dismiss();
            }
            else if (e.Key == VirtualKey.Tab)
            {
                // Close button is the first focusable element and action button is the last focusable element
                // Therefore, if shift key is pressed, then focus close button else focus on action button
                if (IsShiftKeyPressed())
                {
                    // Shift+Tab jumps to the close button. The timer is stopped, so a keyboard
                    // user's toast stays until it is dismissed explicitly.
                    closeButton.Focus(FocusState.Keyboard);
                    StopTimer();
                }
                else
                {
                    // This throws if the template had no action button, because the field is null.
                    actionButton.Focus(FocusState.Keyboard);
                    StopTimer();
                }
            }
        }

        private Boolean IsMultiLine()
        {
            // Resets to the single-line layout before measuring, so a previous multi-line layout
            // does not skew the height.
            RelativePanel.SetLeftOf(textBox, actionButton);
            RelativePanel.SetBelow(actionButton, null);
            // Forces a layout pass so that ActualHeight reflects the reset arrangement.
            rootPopup.UpdateLayout();
            // Text taller than one line height counts as wrapped. If LineHeight is 0 (automatic),
            // any rendered text counts as wrapped.
            if (textBox.ActualHeight > textBox.LineHeight)
            {
                return true;
            }
            return false;
        }

        private void UpdateAlignment()
        {
            // The layout work is skipped when nothing has changed since the last dismissal or
            // before the template exists.
            if (isDirty == false || textBox == null)
            {
                return;
            }

            if (this.IsMultiLine())
            {
                // For multi-line text the message spans to the rule and the action button moves
                // below it.
                RelativePanel.SetLeftOf(textBox, rule);
                RelativePanel.SetBelow(actionButton, textBox);
                rootPopup.UpdateLayout();

            }
        }

        /// <summary>
        /// Position the toast based on the PlacementMode property
        /// </summary>
        private void PositionToast()
        {
            // Called from property callbacks too, so it does nothing until the template exists and
            // the toast is shown.
            if (rootPopup == null || rootPanel == null || !IsShown)
            {
                return;
            }

            if (IsShown)
            {
                // The popup is opened and laid out before its measurements are read, because
                // ActualWidth and ActualHeight are zero while it is closed.
                rootPopup.IsOpen = true;
                rootPopup.UpdateLayout();
                UpdateAlignment();
            }

            UIElement popupReference = (rootPopup.XamlRoot == null ? Window.Current.Content : rootPopup.XamlRoot.Content);
            // The popup's own position in the window is subtracted below, so the offsets are
            // relative to the window and not to where the control sits.
            Windows.Foundation.Point translatedPoint = rootPopup.TransformToVisual(popupReference)
                                                       .TransformPoint(new Windows.Foundation.Point(0, 0));

            Double windowHeight = this.XamlRoot == null ? Window.Current.Bounds.Height : this.XamlRoot.Size.Height;
            Double windowWidth = this.XamlRoot == null ? Window.Current.Bounds.Width : this.XamlRoot.Size.Width;
            Double toastOffsetY = (Double)SpectrumResourceProvider.GetValue("SpectrumToastDefaultDimensionsOffsetY");
            Double toastOffsetX = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumToastDefaultDimensionsMarginX")).Left;

            switch (PlacementMode)
            {
                case SpectrumToastPlacementMode.Left:
                    // Bottom-left: the bottom edge sits OffsetY above the window bottom; the user
                    // offsets are added afterwards.
                    rootPopup.VerticalOffset = windowHeight - translatedPoint.Y - toastOffsetY - rootPanel.ActualHeight + VerticalOffset;
                    rootPopup.HorizontalOffset = toastOffsetX - translatedPoint.X + HorizontalOffset;
                    break;
                case SpectrumToastPlacementMode.Right:
                    rootPopup.VerticalOffset = windowHeight - translatedPoint.Y - toastOffsetY - rootPanel.ActualHeight + VerticalOffset;
                    rootPopup.HorizontalOffset = windowWidth - translatedPoint.X - toastOffsetX - rootPanel.ActualWidth + HorizontalOffset;
                    break;
                default:
                    rootPopup.VerticalOffset = windowHeight - translatedPoint.Y - toastOffsetY - rootPanel.ActualHeight + VerticalOffset;
                    // Centred: for example a window of 1000, a panel of 400 and a popup origin at
                    // x 100 give (1000 - 400) / 2 - 100 = 200.
                    rootPopup.HorizontalOffset = ((windowWidth - rootPanel.ActualWidth) / 2) - translatedPoint.X + HorizontalOffset;
                    break;
            }

            // Focus is taken so that Escape and Tab reach OnKeyDown.
            Focus(FocusState.Programmatic);
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            this.Dismiss();
        }

        private void OnActionButtonClicked(object sender, RoutedEventArgs e)
        {
            // The sender is the action button, not the toast, and the toast stays open after the
            // click.
            _action?.Raise(sender, e);
        }

        /// <summary>
        /// Determine the background and the visibility of the toast icon based on the Type property
        /// </summary>
        private void OnTypeChanged()
        {
            // The type can be set before the template is applied; OnThemeScaleChanged calls this
            // again later.
            if (rootPopup == null || icon == null)
            {
                return;
            }

            switch (Type)
            {
                case SpectrumToastType.Positive:
                    Background = SpectrumResourceProvider.GetValue("SpectrumToastPositiveStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.SolidColorBrush;
                    // The URI string comes from the resources; if the lookup returns null, the Uri
                    // constructor throws.
                    icon.UriSource = new System.Uri(SpectrumResourceProvider.GetValue("SpectrumSuccessMedium") as String);
                    icon.Visibility = Visibility.Visible;
                    break;
                case SpectrumToastType.Info:
                    icon.UriSource = new System.Uri(SpectrumResourceProvider.GetValue("SpectrumInfoMedium") as String);
                    Background = SpectrumResourceProvider.GetValue("SpectrumToastInfoStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.SolidColorBrush;
                    icon.Visibility = Visibility.Visible;
                    break;
                case SpectrumToastType.Negative:
                    Background = SpectrumResourceProvider.GetValue("SpectrumToastNegativeStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.SolidColorBrush;
                    icon.UriSource = new System.Uri(SpectrumResourceProvider.GetValue("SpectrumAlertMedium") as String);
                    icon.Visibility = Visibility.Visible;
                    break;
                default:
                    Background = SpectrumResourceProvider.GetValue("SpectrumToastDefaultStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.SolidColorBrush;
                    // Neutral and any unknown type hide the icon.
                    icon.Visibility = Visibility.Collapsed;
                    break;
            }

            // A shown or hidden icon changes the text width, so the wrapping must be measured
            // again.
            isDirty = true;

            UpdateAlignment();
        }

        /// <summary>
        /// Gets or sets the type of the toast.
        /// </summary>
        /// <value>
        /// The type of the toast.
        /// </value>
        public SpectrumToastType Type
        {
            get { return (SpectrumToastType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is shown.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is shown; otherwise, <c>false</c>.
        /// </value>
        public bool IsShown
        {
            get { return (bool)GetValue(IsShownProperty); }
            // Only the control changes IsShown, through Show and Dismiss.
            internal set { SetValue(IsShownProperty, value); }
        }

        /// <summary>
        /// Gets or sets the button content.
        /// </summary>
        /// <value>
        /// The button content.
        /// </value>
        public String ButtonContent
        {
            get { return (String)GetValue(ButtonContentProperty); }
            set { SetValue(ButtonContentProperty, value); }
        }

        /// <summary>
        /// Represents how the toast should be placed on the screen.
        /// </summary>
        /// <value>
        /// The placement of the toast.
        /// </value>
        public SpectrumToastPlacementMode PlacementMode
        {
            get { return (SpectrumToastPlacementMode)GetValue(PlacementModeProperty); }
            set { SetValue(PlacementModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the horizontal offset.
        /// </summary>
        public double HorizontalOffset
        {
            get { return (double)GetValue(HorizontalOffsetProperty); }
            set { SetValue(HorizontalOffsetProperty, value); }
        }

        /// <summary>
        /// Gets or sets the vertical offset.
        /// </summary>
        public double VerticalOffset
        {
            get { return (double)GetValue(VerticalOffsetProperty); }
            set { SetValue(VerticalOffsetProperty, value); }
        }

        /// <summary>
        /// Event is fired when toast is dismissed.
        /// </summary>
        public event EventHandler<RoutedEventArgs> Dismissed
        {
            add
            {
                _dismissed.AddHandler(value);
            }
            remove
            {
                _dismissed.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Event is fired when action button is clicked.
        /// </summary>
        public event EventHandler<RoutedEventArgs> Action
        {
            add
            {
                _action.AddHandler(value);
            }
            remove
            {
                _action.RemoveHandler(value);
            }
        }
    }
}
