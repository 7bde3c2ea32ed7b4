/*
 * A dialog derived from ContentDialog that finds its template parts, passes the clicks of the
 * three template buttons on through its own events, and styles the title, icon and primary button
 * by dialog type. OnApplyTemplate fills the part fields, and OnTypeChanged and the load-time
 * layout code depend on those fields, so they do nothing useful before the template is applied. On
 * load it caps its size to the XamlRoot, applies an optional fixed width and height, checks
 * whether the buttons fit in one row and stacks them vertically if not, then sizes and fills the
 * underlay rectangle beside it. Theme and scale changes reapply the style.
 */
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using Windows.Foundation;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Each part is fetched with GetTemplateChild and an `as` cast, so a part that is missing or of
    /// another type leaves its field null rather than throwing.
    /// </summary>
    [TemplatePart(Name = PartDialogButton1, Type = typeof(SpectrumButton))]
    [TemplatePart(Name = PartDialogButton2, Type = typeof(SpectrumButton))]
    [TemplatePart(Name = PartDialogButton3, Type = typeof(SpectrumButton))]
    [TemplatePart(Name = PartDialogTitle, Type = typeof(ContentControl))]
    [TemplatePart(Name = PartDialogIcon, Type = typeof(BitmapIcon))]
    [TemplatePart(Name = PartDialogContent, Type = typeof(ContentPresenter))]
    [TemplatePart(Name = BackgroundElement, Type = typeof(Border))]
    [TemplatePart(Name = PartDialogButtonPanel, Type = typeof(Grid))]
    public sealed class SpectrumDialog : ContentDialog
    {
        /// <summary>
        /// Buttons 1, 2 and 3 map to the template's PrimaryButton, SecondaryButton and CloseButton,
        /// so the tertiary button is the template's close button.
        /// </summary>
        private const string PartDialogButton1 = "PrimaryButton";
        private const string PartDialogButton2 = "SecondaryButton";
        private const string PartDialogButton3 = "CloseButton";
        private const string PartDialogTitle = "Title";
        private const string PartDialogIcon = "DialogIcon";
        private const string PartDialogContent = "Content";
        private const string PartDialogButtonPanel = "CommandSpace";
        private const string BackgroundElement = "BackgroundElement";

        /// <summary>
        /// The automation id and name properties are registered with null metadata, so they default
        /// to null and have no change callback.
        /// </summary>
        internal static readonly DependencyProperty TitleAutomationIdProperty = DependencyProperty.Register("TitleAutomationId", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty ContentAutomationIdProperty = DependencyProperty.Register("ContentAutomationId", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty Button1AutomationIdProperty = DependencyProperty.Register("Button1AutomationId", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty Button2AutomationIdProperty = DependencyProperty.Register("Button2AutomationId", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty Button3AutomationIdProperty = DependencyProperty.Register("Button3AutomationId", typeof(string), typeof(SpectrumDialog), null);

        internal static readonly DependencyProperty TitleAutomationNameProperty = DependencyProperty.Register("TitleAutomationName", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty ContentAutomationNameProperty = DependencyProperty.Register("ContentAutomationName", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty Button1AutomationNameProperty = DependencyProperty.Register("Button1AutomationName", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty Button2AutomationNameProperty = DependencyProperty.Register("Button2AutomationName", typeof(string), typeof(SpectrumDialog), null);
        internal static readonly DependencyProperty Button3AutomationNameProperty = DependencyProperty.Register("Button3AutomationName", typeof(string), typeof(SpectrumDialog), null);

        /// <summary>
        /// Type defaults to Information, and every change calls OnTypeChanged, which returns early
        /// until OnApplyTemplate has filled the part fields.
        /// </summary>
        internal static readonly DependencyProperty TypeProperty = DependencyProperty.Register(nameof(Type), typeof(SpectrumDialogType), typeof(SpectrumDialog), new PropertyMetadata(SpectrumDialogType.Information, (d, e) => { ((SpectrumDialog)d).OnTypeChanged(); }));

        /// <summary>
        /// The default is an empty string rather than null, so an unset tertiary text counts as
        /// absent in the all-empty check in OnApplyTemplate.
        /// </summary>
        internal static readonly DependencyProperty TertiaryButtonTextProperty = DependencyProperty.Register(nameof(TertiaryButtonText), typeof(string), typeof(SpectrumDialog), new PropertyMetadata(string.Empty));

        internal static readonly DependencyProperty HeaderContentProperty = DependencyProperty.Register(nameof(HeaderContent), typeof(UIElement), typeof(SpectrumDialog), new PropertyMetadata(null));

        /// <summary>
        /// -1 means "not set": OnDialogLoaded applies a size only when it is greater than -1, so 0
        /// is applied as a real zero size, while the default -1 leaves the border at its template
        /// size.
        /// </summary>
        internal static readonly DependencyProperty DialogHeightProperty = DependencyProperty.Register(nameof(DialogHeight), typeof(double), typeof(SpectrumDialog), new PropertyMetadata(-1.0d));

        internal static readonly DependencyProperty DialogWidthProperty = DependencyProperty.Register(nameof(DialogWidth), typeof(double), typeof(SpectrumDialog), new PropertyMetadata(-1.0d));

        public string Button3AutomationId { get => (string)GetValue(Button3AutomationIdProperty); set => SetValue(Button3AutomationIdProperty, value); }

        public string Button2AutomationId { get => (string)GetValue(Button2AutomationIdProperty); set => SetValue(Button2AutomationIdProperty, value); }

        public string Button1AutomationId { get => (string)GetValue(Button1AutomationIdProperty); set => SetValue(Button1AutomationIdProperty, value); }

        public string ContentAutomationId { get => (string)GetValue(ContentAutomationIdProperty); set => SetValue(ContentAutomationIdProperty, value); }

        public string TitleAutomationId { get => (string)GetValue(TitleAutomationIdProperty); set => SetValue(TitleAutomationIdProperty, value); }

        public string Button3AutomationName { get => (string)GetValue(Button3AutomationNameProperty); set => SetValue(Button3AutomationNameProperty, value); }

        public string Button2AutomationName { get => (string)GetValue(Button2AutomationNameProperty); set => SetValue(Button2AutomationNameProperty, value); }

        public string Button1AutomationName { get => (string)GetValue(Button1AutomationNameProperty); set => SetValue(Button1AutomationNameProperty, value); }

        public string ContentAutomationName { get => (string)GetValue(ContentAutomationNameProperty); set => SetValue(ContentAutomationNameProperty, value); }

        public string TitleAutomationName { get => (string)GetValue(TitleAutomationNameProperty); set => SetValue(TitleAutomationNameProperty, value); }

        /// <summary>
        /// Adding or removing a handler goes to the matching SpectrumWeakEvent field, and those
        /// fields are raised from the template buttons' Click handlers below.
        /// </summary>
        public event EventHandler<RoutedEventArgs> SpectrumTertiaryButtonClick { add { _tertiaryClick.AddHandler(value); } remove { _tertiaryClick.RemoveHandler(value); } }
        public event EventHandler<RoutedEventArgs> SpectrumSecondaryButtonClick { add { _secondaryClick.AddHandler(value); } remove { _secondaryClick.RemoveHandler(value); } }
        public event EventHandler<RoutedEventArgs> SpectrumPrimaryButtonClick { add { _primaryClick.AddHandler(value); } remove { _primaryClick.RemoveHandler(value); } }

        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _tertiaryClick = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _secondaryClick = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _primaryClick = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();

        private SpectrumButton primaryButton;
        private SpectrumButton secondaryButton;
        private SpectrumButton tertiaryButton;
        private ContentControl title;
        private BitmapIcon icon;
        private Grid panel;
        private Border layoutBorder;
        private ContentPresenter contentPresenter;
        public SpectrumDialog()
        {
            this.DefaultStyleKey = typeof(SpectrumDialog);
            // Loaded and Unloaded pair up to add and remove the XamlRoot.Changed handler.
            this.Loaded += OnDialogLoaded;
            this.Unloaded += OnDialogUnloaded;
            // Scale and theme changes share one handler, which reassigns the style.
            SpectrumThemeManager.ScaleChanged += this.OnSpectrumThemeChanged;
            SpectrumThemeManager.ThemeChanged += this.OnSpectrumThemeChanged;
        }

        private void OnDialogUnloaded(object sender, RoutedEventArgs e)
        {
            // Removes the handler added in OnDialogLoaded.
            this.XamlRoot.Changed -= XamlRootChanged;
        }

        /// <summary>
        /// Tracks which layout the buttons are in. It starts true, so an UpdateToHorizontalState
        /// call at first load returns at once and the template's own layout is kept.
        /// </summary>
        bool currentStateHorizontal = true;

        /// <summary>
        /// Stacks the buttons in one column: tertiary in row 0, secondary in row 1 and primary in
        /// row 2 at the bottom. Each spans three columns and gets a bottom margin equal to the gap.
        /// It dereferences all three button fields without a null check.
        /// </summary>
        private void UpdateToVerticalState()
        {
            if (!currentStateHorizontal)
            {
                return;
            }

            // Only the gap's Left value is used, both as the horizontal and the vertical spacing.
            Thickness buttonGap = (Thickness)SpectrumResourceProvider.GetValue("SpectrumDialogDefaultDimensionsButtonGap");

            primaryButton.Margin = new Thickness(0, 0, 0, buttonGap.Left);
            Grid.SetRow(primaryButton, 2);
            Grid.SetColumnSpan(primaryButton, 3);

            secondaryButton.Margin = new Thickness(0, 0, 0, buttonGap.Left);
            Grid.SetRow(secondaryButton, 1);
            Grid.SetColumnSpan(secondaryButton, 3);

            tertiaryButton.Margin = new Thickness(0, 0, 0, buttonGap.Left);
            Grid.SetRow(tertiaryButton, 0);
            Grid.SetColumnSpan(tertiaryButton, 3);

            currentStateHorizontal = false;
        }

        /// <summary>
        /// Puts the buttons back in row 0 in columns 0, 1 and 2, ordered tertiary, secondary,
        /// primary from left to right, with the gap as the left margin of secondary and primary.
        /// </summary>
        private void UpdateToHorizontalState()
        {
            if (currentStateHorizontal)
            {
                return;
            }

            Thickness buttonGap = (Thickness)SpectrumResourceProvider.GetValue("SpectrumDialogDefaultDimensionsButtonGap");

            primaryButton.Margin = new Thickness(buttonGap.Left, 0, 0, 0);
            Grid.SetColumn(primaryButton, 2);
            Grid.SetRow(primaryButton, 0);

            secondaryButton.Margin = new Thickness(buttonGap.Left, 0, buttonGap.Right, 0);
            Grid.SetColumn(secondaryButton, 1);
            Grid.SetRow(secondaryButton, 0);

            Grid.SetColumn(tertiaryButton, 0);
            Grid.SetRow(tertiaryButton, 0);

            currentStateHorizontal = true;
        }

        /// <summary>
        /// Returns true when the buttons, each with one gap added, need at least the dialog's full
        /// width. For example, a 480 wide dialog with buttons 120, 100 and 90 wide and a gap of 16
        /// gives 480 - 136 - 116 - 106 = 122, so they fit. At 300 the result is -58, and an exact
        /// fit of 0 also counts as overflow.
        /// </summary>
        private bool IsOverFlow()
        {
            Thickness buttonGap = (Thickness)SpectrumResourceProvider.GetValue("SpectrumDialogDefaultDimensionsButtonGap");
            // Stretching the grid for one layout pass makes its ActualWidth report the full width
            // available to it.
            panel.HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
            panel.UpdateLayout();
            // The wider of the border and the stretched grid is used as the room the buttons have.
            double dialogWidth = Math.Max(layoutBorder.ActualWidth, panel.ActualWidth);

            // Right alignment is restored and laid out again so each button's ActualWidth reflects
            // its own size rather than a stretched one.
            panel.HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Right;
            panel.UpdateLayout();

            // A button with zero ActualWidth, such as a collapsed one, adds no gap, so hidden
            // buttons cost nothing.
            double secondaryWidth = secondaryButton == null ? 0 : secondaryButton.ActualWidth + (secondaryButton.ActualWidth > 0 ? buttonGap.Left : 0);
            double tertiaryWidth = tertiaryButton == null ? 0 : tertiaryButton.ActualWidth + (tertiaryButton.ActualWidth > 0 ? buttonGap.Left : 0);
            double primaryWidth = primaryButton == null ? 0 : primaryButton.ActualWidth + (primaryButton.ActualWidth > 0 ? buttonGap.Left : 0);

            var grow = dialogWidth - primaryWidth - secondaryWidth - tertiaryWidth;

            return grow <= 0;
        }

        /// <summary>
        /// The fixed size is applied before the overflow check so the check measures the final
        /// border width. The layout choice is then made once per load. It reads XamlRoot,
        /// layoutBorder and panel directly.
        /// </summary>
        private void OnDialogLoaded(object sender, RoutedEventArgs e)
        {
            this.MaxWidth = XamlRoot.Size.Width;
            this.MaxHeight = XamlRoot.Size.Height;
            XamlRoot.Changed += XamlRootChanged;

            if (DialogWidth > -1)
            {
                layoutBorder.Width = DialogWidth;
            }

            if (DialogHeight > -1)
            {
                layoutBorder.Height = DialogHeight;
            }

            // The check runs only here. XamlRootChanged updates only the maximum size, so a resize
            // after load keeps the chosen button layout.
            if (IsOverFlow())
            {
                UpdateToVerticalState();
            }
            else
            {
                UpdateToHorizontalState();
            }

            if (primaryButton != null)
            {
                // Gives the primary button the initial focus when the template provided one.
                primaryButton.Focus(FocusState.Programmatic);
            }

            SetDialogBackground();
        }

        /// <summary>
        /// Keeps MaxWidth and MaxHeight equal to the root's current size as it changes.
        /// </summary>
        private void XamlRootChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            this.MaxWidth = sender.Size.Width;
            this.MaxHeight = sender.Size.Height;
        }

        private void OnSpectrumThemeChanged(object sender, RoutedEventArgs e)
        {
            // Looks the style resource up again so values for the current theme and scale are
            // used. If the resource is not a Style, the `as` cast sets Style to null.
            this.Style = SpectrumResourceProvider.GetValue("SpectrumDialogStyle") as Style;
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var header = GetTemplateChild("Header") as UIElement;
            // ReadLocalValue tells an explicitly set value apart from the default, so setting
            // HeaderContent to null still shows the header, while never setting it leaves the
            // header's visibility as the template defines it.
            if (ReadLocalValue(HeaderContentProperty) != DependencyProperty.UnsetValue)
            {
                header.Visibility = Visibility.Visible;
            }

            primaryButton = GetTemplateChild(PartDialogButton1) as SpectrumButton;
            secondaryButton = GetTemplateChild(PartDialogButton2) as SpectrumButton;
            tertiaryButton = GetTemplateChild(PartDialogButton3) as SpectrumButton;
            title = GetTemplateChild(PartDialogTitle) as ContentControl;
            if (title != null)
            {
                // The title's template is applied now so the icon inside it exists when it is
                // searched for on the next step.
                title.ApplyTemplate();
            }

            // The icon lives inside the title's own template, so it is found by a visual tree
            // search rather than GetTemplateChild.
            icon = SpectrumVisualTreeUtil.FindDescendantByName(title, PartDialogIcon) as BitmapIcon;
            contentPresenter = GetTemplateChild(PartDialogContent) as ContentPresenter;
            panel = GetTemplateChild(PartDialogButtonPanel) as Grid;
            layoutBorder = GetTemplateChild(BackgroundElement) as Border;
            if (primaryButton != null)
            {
                primaryButton.ApplyTemplate();
                // Removing before adding means a second template application on the same button
                // instance does not subscribe twice.
                primaryButton.Click -= OnPrimaryButtonClick;
                primaryButton.Click += OnPrimaryButtonClick;
            }

            if (secondaryButton != null)
            {
                secondaryButton.ApplyTemplate();
                secondaryButton.Click -= OnSecondaryButtonClick;
                secondaryButton.Click += OnSecondaryButtonClick;
            }

            if (tertiaryButton != null)
            {
                tertiaryButton.Click -= OnTertiaryButtonClick;
                tertiaryButton.Click += OnTertiaryButtonClick;
            }

            // When no button has text, the button grid is hidden and the content margin is zeroed,
            // giving a message-only dialog. This needs both the grid and the presenter to have
            // been found.
            if (string.IsNullOrEmpty(PrimaryButtonText)
                && string.IsNullOrEmpty(SecondaryButtonText)
                && string.IsNullOrEmpty(TertiaryButtonText)
                && panel != null
                && contentPresenter != null)
            {
                panel.Visibility = Visibility.Collapsed;
                contentPresenter.Margin = SpectrumThicknessHelper.FromUniformLengths(0);
            }

            // Runs here because a Type set before the template was applied had its callback return
            // early.
            OnTypeChanged();
        }

        /// <summary>
        /// Walks the parent's children from last to first and takes the first Rectangle found,
        /// sizing it to the XamlRoot and filling it with the underlay brush. It runs once on load,
        /// so later root resizes do not resize it.
        /// </summary>
        private void SetDialogBackground()
        {
            var parent = VisualTreeHelper.GetParent(this);
            if (parent != null)
            {
                for (int childIndex = VisualTreeHelper.GetChildrenCount(parent) - 1; childIndex >= 0; childIndex--)
                {
                    if (VisualTreeHelper.GetChild(parent, childIndex) is Rectangle rectangle)
                    {
                        rectangle.Height = this.XamlRoot.Size.Height;
                        rectangle.Width = this.XamlRoot.Size.Width;
                        rectangle.Fill = SpectrumResourceProvider.GetValue("SpectrumDialogDefaultStatesDefaultUnderlayBackgroundColor") as SolidColorBrush;
                        break;
                    }
                }
            }
        }

        // We subscribe to the template buttons' Click events and invoke the handlers subscribed to our version of the events.
        private void OnTertiaryButtonClick(object sender, RoutedEventArgs e)
        {
            // The event is raised with the dialog as sender, and the button's original event args
            // are passed through unchanged.
            _tertiaryClick?.Raise(this, e);
        }

        private void OnSecondaryButtonClick(object sender, RoutedEventArgs e)
        {
            _secondaryClick?.Raise(this, e);
        }

        private void OnPrimaryButtonClick(object sender, RoutedEventArgs e)
        {
            _primaryClick?.Raise(this, e);
        }

        private void OnTypeChanged()
        {
            // Title and Icon template will only be accessible after the control has applied the template, so we early return in a unapplied scenario.
            if (title == null || icon == null || primaryButton == null)
            {
                return;
            }

            // Title color and icon are reset to their defaults first, so switching from Error to
            // another type clears the error styling.
            title.Foreground = SpectrumResourceProvider.GetValue("SpectrumDialogDefaultStatesDefaultTitleTextColor") as SolidColorBrush;
            icon.Visibility = Visibility.Collapsed;
            // Secondary visibility follows its text on every type change, so an empty
            // SecondaryButtonText hides it. This line dereferences secondaryButton, which the
            // early return above does not check.
            secondaryButton.Visibility = string.IsNullOrEmpty(SecondaryButtonText) ? Visibility.Collapsed : Visibility.Visible;

            switch (Type)
            {
                // A value with no case below leaves the primary button's variant as it was.
                default:
                {
                    break;
                }

                case SpectrumDialogType.Confirmation:
                {
                    primaryButton.Variant = SpectrumButtonVariant.CallToAction;
                    break;
                }

                case SpectrumDialogType.Information:
                {
                    primaryButton.Variant = SpectrumButtonVariant.Primary;
                    break;
                }

                case SpectrumDialogType.Destructive:
                {
                    primaryButton.Variant = SpectrumButtonVariant.Warning;
                    break;
                }

                // Error keeps the Primary variant, but shows the icon and uses the error colors
                // for the title and the icon.
                case SpectrumDialogType.Error:
                {
                    primaryButton.Variant = SpectrumButtonVariant.Primary;
                    title.Foreground = SpectrumResourceProvider.GetValue("SpectrumDialogErrorStatesDefaultTitleTextColor") as SolidColorBrush;
                    icon.Visibility = Visibility.Visible;
                    icon.Foreground = SpectrumResourceProvider.GetValue("SpectrumDialogErrorStatesDefaultIconColor") as SolidColorBrush;
                    break;
                }
            }
        }

        public double DialogHeight
        {
            get => (double)GetValue(DialogHeightProperty);
            set => SetValue(DialogHeightProperty, value);
        }

        public double DialogWidth
        {
            get => (double)GetValue(DialogWidthProperty);
            set => SetValue(DialogWidthProperty, value);
        }

        public SpectrumDialogType Type
        {
            get { return (SpectrumDialogType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        public string TertiaryButtonText
        {
            get { return (string)GetValue(TertiaryButtonTextProperty); }
            set { SetValue(TertiaryButtonTextProperty, value); }
        }

        /// <summary>
        /// In this class, HeaderContent only decides in OnApplyTemplate whether the header element
        /// is made visible.
        /// </summary>
        public UIElement HeaderContent
        {
            get { return (UIElement)GetValue(HeaderContentProperty); }
            set { SetValue(HeaderContentProperty, value); }
        }
    }
}
