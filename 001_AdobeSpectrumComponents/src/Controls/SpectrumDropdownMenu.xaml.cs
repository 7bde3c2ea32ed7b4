/*
 * Combines a button and a popover list into one dropdown control. Public properties are either
 * dependency properties whose change callbacks push values to the inner button, or they pass
 * straight through to the popover's items, selection and templates. The list opens through the
 * IsOpen attached property on Popover, either from a button click or from Space or Down on key
 * release, and only when there are items and ShowDropDownMenu is true. The popover's Opened and
 * Closed handlers copy IsOpen back onto the control, and the key handling reads it there. Loading
 * and selection changes both refresh the button's text, placeholder and thumbnail, and selection,
 * open, close and header-click are raised again through weak event wrappers with the control
 * itself as sender.
 */
namespace Adobe.SpectrumComponents.Controls
{
    using Adobe.SpectrumComponents.Interfaces;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Input;
    using System;
    using Windows.Foundation;
    using Windows.System;

    /// <summary>
    /// DropdownMenu Control.
    /// </summary>
    public sealed partial class SpectrumDropdownMenu : UserControl, ISpectrumPopover
    {
        /// <summary>
        /// Dependency property for PlaceholderTextProperty.
        /// </summary>
        internal static readonly DependencyProperty PlaceholderTextProperty =
                        DependencyProperty.Register(
                            nameof(PlaceholderText),
                            typeof(string),
                            typeof(SpectrumDropdownMenu),
                            new PropertyMetadata(defaultValue: string.Empty));

        /// <summary>
        /// Dependency property for header.
        /// </summary>
        internal static readonly DependencyProperty HeaderProperty =
                        DependencyProperty.Register(
                        nameof(Header),
                        typeof(string),
                        typeof(SpectrumDropdownMenu),
                        new PropertyMetadata(defaultValue: string.Empty));

        /// <summary>
        /// Dependency property for IsQuiet.
        /// </summary>
        internal static readonly DependencyProperty IsQuietProperty =
                                    DependencyProperty.Register(
                                    nameof(IsQuiet),
                                    typeof(bool),
                                    typeof(SpectrumDropdownMenu),
                                    new PropertyMetadata(
                                        defaultValue: false,
                                        (d, e) => { ((SpectrumDropdownMenu)d).UpdateQuiet(); }));

        /// <summary>
        /// Dependency property for State Property.
        /// </summary>
        internal static readonly DependencyProperty StateProperty = DependencyProperty.Register(
                                      nameof(State),
                                      typeof(SpectrumDropdownState),
                                      typeof(SpectrumDropdownMenu),
                                      new PropertyMetadata(
                                          defaultValue: SpectrumDropdownState.Default,
                                          (d, e) => { ((SpectrumDropdownMenu)d).UpdateState(); }));

        /// <summary>
        /// Dependency property for LabelPosition.
        /// </summary>
        internal static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register(
                                    nameof(LabelPosition),
                                    typeof(Utils.Enums.SpectrumLabelPosition),
                                    typeof(SpectrumDropdownMenu),
                                    new PropertyMetadata(
                                        defaultValue: Utils.Enums.SpectrumLabelPosition.Top));

        /// <summary>
        /// Dependency property for HeaderItemContent.
        /// </summary>
        internal static readonly DependencyProperty HeaderItemContentProperty =
                                    DependencyProperty.Register(
                                    nameof(HeaderItemContent),
                                    typeof(string),
                                    typeof(SpectrumDropdownMenu),
                                    new PropertyMetadata(
                                        defaultValue: string.Empty));

        /// <summary>
        /// Dependency property for ShowDropDownMenu.
        /// </summary>
        internal static readonly DependencyProperty ShowDropDownMenuProperty =
                                    DependencyProperty.Register(
                                    nameof(ShowDropDownMenu),
                                    typeof(bool),
                                    typeof(SpectrumDropdownMenu),
                                    new PropertyMetadata(
                                        defaultValue: true));

        /// <summary>
        /// Dependency property for IconSource.
        /// </summary>
        internal static readonly DependencyProperty IconSourceProperty =
                                   DependencyProperty.Register(
                                   nameof(IconSource),
                                   typeof(Uri),
                                   typeof(SpectrumDropdownMenu),
                                   null);

        /// <summary>
        /// Dependency property for IsThumbnailDisplayed.
        /// </summary>
        internal static readonly DependencyProperty IsThumbnailDisplayedProperty =
                                    DependencyProperty.Register(
                                    nameof(IsThumbnailDisplayed),
                                    typeof(bool),
                                    typeof(SpectrumDropdownMenu),
                                    new PropertyMetadata(
                                        defaultValue: false,
                                        (d, e) => { ((SpectrumDropdownMenu)d).UpdateImageOnDropdown(); }));

        /// <summary>
        /// Dependency property for HeaderItemRightIconSource.
        /// </summary>
        internal static readonly DependencyProperty HeaderItemRightIconSourceProperty =
                                   DependencyProperty.Register(
                                   nameof(HeaderItemRightIconSource),
                                   typeof(Uri),
                                   typeof(SpectrumDropdownMenu),
                                   null);

        /// <summary>
        /// OnKeyDown sets this when Space or Enter closes an open list, and the next OnKeyUp reads
        /// and clears it, so releasing that same key does not reopen the list at once.
        /// </summary>
        private bool ignoreKeyEvent = false;

        /// <summary>
        /// Gets or sets HeaderItemContent Property.
        /// </summary>
        public string HeaderItemContent
        {
            get { return (string)GetValue(HeaderItemContentProperty); }
            set { SetValue(HeaderItemContentProperty, value); }
        }

        /// <summary>
        /// Gets or sets IconSource Property.
        /// </summary>
        public Uri IconSource
        {
            get { return (Uri)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets HeaderItemRightIconSource Property.
        /// </summary>
        public Uri HeaderItemRightIconSource
        {
            get { return (Uri)GetValue(HeaderItemRightIconSourceProperty); }
            set { SetValue(HeaderItemRightIconSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets LabelPosition.
        /// </summary>
        public Utils.Enums.SpectrumLabelPosition LabelPosition
        {
            get { return (Utils.Enums.SpectrumLabelPosition)GetValue(LabelPositionProperty); }
            set
            {
                SetValue(LabelPositionProperty, value);
                // Bindings.Update re-evaluates this control's compiled x:Bind bindings. It runs
                // only when this CLR setter is used, so a value written directly through SetValue
                // does not trigger it.
                Bindings.Update();
            }
        }

        /// <summary>
        /// Gets or sets SpectrumDropdownState of dropdown.
        /// </summary>
        public SpectrumDropdownState State
        {
            get { return (SpectrumDropdownState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        /// <summary>
        /// Gets or sets PlaceholderText for the control.
        /// </summary>
        public string PlaceholderText
        {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set
            {
                SetValue(PlaceholderTextProperty, value);
                // Refreshes the compiled bindings the same way LabelPosition does.
                Bindings.Update();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Border on DropDown should be hidden.
        /// </summary>
        public bool IsQuiet
        {
            get { return (bool)GetValue(IsQuietProperty); }
            set
            {
                // SetValue runs the UpdateQuiet change callback when the value actually differs,
                // and only then are the compiled bindings refreshed.
                SetValue(IsQuietProperty, value);
                Bindings.Update();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether DropDown menu should shown.
        /// </summary>
        public bool ShowDropDownMenu
        {
            // When false, neither a click nor the keyboard opens the list. The registered default
            // is true.
            get { return (bool)GetValue(ShowDropDownMenuProperty); }
            set { SetValue(ShowDropDownMenuProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Image should display on dropdown.
        /// </summary>
        public bool IsThumbnailDisplayed
        {
            // Turning this on runs UpdateImageOnDropdown, which then needs the selected item to be
            // a SpectrumSelectorListViewItem. Turning it off leaves any image already set on the
            // button.
            get { return (bool)GetValue(IsThumbnailDisplayedProperty); }
            set { SetValue(IsThumbnailDisplayedProperty, value); }
        }

        /// <summary>
        /// Gets collection used to generate content for the DropdownMenu.
        /// </summary>
        public ItemCollection Items => Popover.Items;

        /// <summary>
        /// Gets or sets max height of DropDown menu.
        /// </summary>
        public double MaxDropdownHeight
        {
            // Stored as an attached property on the inner Popover, not on this control.
            get { return SpectrumPopoverProperties.GetMaxHeight(Popover); }
            set { SpectrumPopoverProperties.SetMaxHeight(Popover, value); }
        }

        /// <summary>
        /// Gets or sets a collection used to generate content for the DropdownMenu.
        /// </summary>
        public object ItemsSource
        {
            // ItemsSource, ItemTemplate, SelectedIndex and DisplayMemberPath have no storage of
            // their own and read and write Popover directly.
            get { return Popover.ItemsSource; }
            set { Popover.ItemsSource = value; }
        }

        /// <summary>
        /// Gets or sets a template of item.
        /// </summary>
        public DataTemplate ItemTemplate
        {
            get { return Popover.ItemTemplate; }
            set { Popover.ItemTemplate = value; }
        }

        /// <summary>
        /// Gets or sets a ItemContainer style of item.
        /// </summary>
        public Style ItemContainerStyle
        {
            get
            {
                return Popover.ItemContainerStyle;
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the index of the currently selected item in a selection list.
        /// </summary>
        public int SelectedIndex
        {
            get { return Popover.SelectedIndex; }
            // If Popover reports the new index through SelectionChanged, OnPopoverSelectionChanged
            // updates the button and raises this control's SelectionChanged.
            set { Popover.SelectedIndex = value; }
        }

        /// <summary>
        /// Gets or sets DisplayMemberPath to template.
        /// </summary>
        public string DisplayMemberPath
        {
            get { return Popover.DisplayMemberPath; }
            set { Popover.DisplayMemberPath = value; }
        }

        /// <summary>
        /// Gets or sets Header of Dropdown.
        /// </summary>
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Handlers are held in a SpectrumWeakEvent instead of a plain delegate field.
        /// DropDownClosed, DropDownOpened and HeaderItemClicked follow the same pattern.
        /// </summary>
        Utils.SpectrumWeakEvent<EventHandler<SelectionChangedEventArgs>> _selectionChanged = new Utils.SpectrumWeakEvent<EventHandler<SelectionChangedEventArgs>>();

        /// <summary>
        /// Event triggered when Selection changed.
        /// </summary>
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged
        {
            add { _selectionChanged.AddHandler(value); }
            remove { _selectionChanged.RemoveHandler(value); }
        }

        Utils.SpectrumWeakEvent<EventHandler<object>> _dropDownClosed = new Utils.SpectrumWeakEvent<EventHandler<object>>();

        /// <summary>
        /// Event triggered when DDM closed.
        /// </summary>
        public event EventHandler<object> DropDownClosed
        {
            add { _dropDownClosed.AddHandler(value); }
            remove { _dropDownClosed.RemoveHandler(value); }
        }

        Utils.SpectrumWeakEvent<EventHandler<object>> _dropDownOpened = new Utils.SpectrumWeakEvent<EventHandler<object>>();

        /// <summary>
        /// Event triggered when DDM Opened.
        /// </summary>
        public event EventHandler<object> DropDownOpened
        {
            add { _dropDownOpened.AddHandler(value); }
            remove { _dropDownOpened.RemoveHandler(value); }
        }

        Utils.SpectrumWeakEvent<EventHandler<object>> _headerItemClicked = new Utils.SpectrumWeakEvent<EventHandler<object>>();

        /// <summary>
        /// Event triggered when Header item clicked.
        /// </summary>
        public event EventHandler<object> HeaderItemClicked
        {
            add { _headerItemClicked.AddHandler(value); }
            remove { _headerItemClicked.RemoveHandler(value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumDropdownMenu"/> class.
        /// </summary>
        public SpectrumDropdownMenu()
        {
            // InitializeComponent must run first, because it assigns DropdownButton, Popover and
            // the header elements that the subscriptions below use.
            InitializeComponent();
            DropdownButton.Click += OnDropdownButtonClick;
            Popover.Opened += OnPopoverOpened;
            Popover.Closed += OnPopoverClosed;
            Popover.HeaderClicked += OnPopoverHeaderClicked;
            KeyUp += OnKeyUp;
            KeyDown += OnKeyDown;
            Loaded += OnSpectrumDropdownMenuLoaded;
            IsEnabledChanged += OnSpectrumDropdownMenuEnabledChanged;
            // Theme and scale changes arrive from the static SpectrumThemeManager. Both re-run the
            // enabled-state styling so the header labels use the style resolved for the new theme
            // or scale.
            Utils.SpectrumThemeManager.ThemeChanged += UpdateThemeStyle;
            Utils.SpectrumThemeManager.ScaleChanged += UpdateThemeStyle;
            Popover.SelectionChanged += OnPopoverSelectionChanged;
        }

        private void UpdateThemeStyle(object? sender, RoutedEventArgs e)
        {
            // Null arguments are acceptable because OnSpectrumDropdownMenuEnabledChanged reads
            // only IsEnabled.
            OnSpectrumDropdownMenuEnabledChanged(null, null);
        }

        private void OnSpectrumDropdownMenuEnabledChanged(object? sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsEnabled)
            {
                // Both the left and the top header labels are styled whatever LabelPosition is
                // set. The as cast yields null if the resource is missing or is not a Style.
                HeaderContentLeft.Style = Utils.SpectrumResourceProvider.GetValue("SpectrumFieldlabelStyle") as Style;
                HeaderContentTop.Style = Utils.SpectrumResourceProvider.GetValue("SpectrumFieldlabelStyle") as Style;
            }
            else
            {
                HeaderContentLeft.Style = Utils.SpectrumResourceProvider.GetValue("SpectrumFieldlabelDisabledStyle") as Style;
                HeaderContentTop.Style = Utils.SpectrumResourceProvider.GetValue("SpectrumFieldlabelDisabledStyle") as Style;
            }
        }

        private void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // The open state is read from this control's attached IsOpen, which OnPopoverOpened
            // and OnPopoverClosed keep in step with Popover.
            if (SpectrumPopoverProperties.GetIsOpen(this))
            {
                // Hide the menu when open.
                if (e.Key == VirtualKey.Tab)
                {
                    // Tab closes the list but is not marked handled, so focus still moves on.
                    SpectrumPopoverProperties.SetIsOpen(Popover, false);
                }

                // The flag is read again because the Tab branch may already have changed the open
                // state.
                if (SpectrumPopoverProperties.GetIsOpen(this))
                {
                    if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
                    {
                        SpectrumPopoverProperties.SetIsOpen(Popover, false);
                        // For example, pressing Space while the list is open: KeyDown closes the
                        // list and sets the flag, then KeyUp sees the flag, skips OpenDropdown and
                        // clears it.
                        ignoreKeyEvent = true;
                        e.Handled = true;
                    }
                }
            }

            // Passes the same arguments on to the Control's virtual key handler after this
            // handler's own checks.
            base.OnKeyDown(e);
        }

        private void OnKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (!ignoreKeyEvent)
            {
                // Only Space and Down open the list on key release. Enter does not open it here.
                if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Down)
                {
                    OpenDropdown();
                    e.Handled = true;
                }
            }

            // Cleared on every key release, so at most one KeyUp is ever suppressed.
            ignoreKeyEvent = false;
            base.OnKeyUp(e);
        }

        /// <inheritdoc/>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            // When keyboard focus lands on the UserControl itself, it is passed on instead of
            // kept. Focus moves backward if Shift is held and forward otherwise, and
            // base.OnGotFocus is not called.
            if (FocusState == FocusState.Keyboard)
            {
                // The search is limited to the XamlRoot's content, falling back to
                // Window.Current.Content when the control has no XamlRoot.
                var findNextElementOptions = new FindNextElementOptions
                {
                    SearchRoot = XamlRoot == null ? Window.Current.Content : XamlRoot.Content
                };

                if (Utils.SpectrumUIHelper.IsKeyPressed((int)VirtualKey.Shift))
                {
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Previous, findNextElementOptions);
                }
                else
                {
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Next, findNextElementOptions);
                }
            }
        }

        /// <summary>
        /// UpdateQuiet also calls this with null arguments, so the parameters must stay unused.
        /// </summary>
        private void OnSpectrumDropdownMenuLoaded(object sender, RoutedEventArgs e)
        {
            // An index of -1 means nothing is selected, so the button shows placeholder text
            // instead of an item.
            if (Popover.SelectedIndex == -1)
            {
                DropdownButton.ShowPlaceHolderText();
            }
            else
            {
                SetButtonText();
                UpdateImageOnDropdown();
            }

            // Runs in both branches, so the list width follows the button's width at the time of
            // the call.
            UpdateScrollViewerSize();
        }

        private void SetButtonText()
        {
            DropdownButton.HidePlaceHolderText();
            // A ContentControl item shows its Content as text, and any other item shows its
            // ToString result. With no selected item, the content becomes null.
            if (Popover.SelectedItem is ContentControl contentControl)
            {
                DropdownButton.Content = contentControl.Content?.ToString()!;
            }
            else
            {
                DropdownButton.Content = Popover.SelectedItem?.ToString()!;
            }
        }

        private void UpdateScrollViewerSize()
        {
            // Quiet lists keep their own width.
            if (!IsQuiet)
            {
                double tempWidth = DropdownButton.ActualWidth;
                // A non-quiet list is 2 units narrower than the button: a button 200 wide gives a
                // list 198 wide. Widths of 2 or less, such as 0 before layout, are used unchanged.
                Popover.Width = tempWidth > 2 ? tempWidth - 2 : tempWidth;
            }
        }

        private void OpenDropdown()
        {
            // An empty list never opens. This keyboard path checks ShowDropDownMenu, like the
            // button click.
            if (Items.Count > 0 && ShowDropDownMenu)
            {
                // Opening is requested through the attached IsOpen on Popover, and OnPopoverOpened
                // then copies the state onto this control.
                SpectrumPopoverProperties.SetIsOpen(Popover, true);
            }
        }

        private void UpdateState()
        {
            // The button draws the state; this control only forwards it.
            DropdownButton.State = State;
        }

        private void UpdateQuiet()
        {
            // A quiet button aligns left at its own size, while a non-quiet one stretches across
            // the control.
            if (IsQuiet)
            {
                DropdownButton.HorizontalAlignment = HorizontalAlignment.Left;
            }
            else
            {
                DropdownButton.HorizontalAlignment = HorizontalAlignment.Stretch;
            }

            DropdownButton.IsQuiet = IsQuiet;
            DropdownButton.ApplyTemplate();

            double offsetX;
            double offsetY;

            // Quiet lists are shifted by theme resource values, with X negated, so a resource of 8
            // gives an offset of -8. Non-quiet lists use 1 for both offsets. The resources must
            // hold doubles for the unboxing casts to succeed.
            if (IsQuiet)
            {
                offsetX = (double)Utils.SpectrumResourceProvider.GetValue("SpectrumDropdownQuietDimensionsFlyoutMenuOffsetX") * -1;
                offsetY = (double)Utils.SpectrumResourceProvider.GetValue("SpectrumDropdownQuietDimensionsFlyoutMenuOffsetY");
            }
            else
            {
                offsetX = 1;
                offsetY = 1;
            }

            SpectrumPopoverProperties.SetHorizontalOffset(Popover, offsetX);
            SpectrumPopoverProperties.SetVerticalOffset(Popover, offsetY);
            // Re-runs the load logic so the placeholder, text, thumbnail and, when not quiet, the
            // list width match the new mode.
            OnSpectrumDropdownMenuLoaded(null, null);
        }

        /// <summary>
        /// Only ever sets the image. Nothing here clears it when IsThumbnailDisplayed turns off or
        /// the selection is cleared.
        /// </summary>
        private void UpdateImageOnDropdown()
        {
            if (IsThumbnailDisplayed && Popover.SelectedItem != null)
            {
                // The direct cast throws if the selected item is not a
                // SpectrumSelectorListViewItem, so thumbnail mode requires items of that type.
                SpectrumSelectorListViewItem item = (SpectrumSelectorListViewItem)Popover.SelectedItem;
                DropdownButton.ImageSource = item.ImageSource;
            }
        }

        private void OnPopoverSelectionChanged(object? sender, SelectionChangedEventArgs e)
        {
            // Same refresh as on load, but the list width is left as it was.
            if (Popover.SelectedIndex == -1)
            {
                DropdownButton.ShowPlaceHolderText();
            }
            else
            {
                SetButtonText();
                UpdateImageOnDropdown();
            }


            // Raised after the button is updated, with this control as sender and the Popover's
            // event arguments passed through unchanged.
            _selectionChanged?.Raise(this, e);
        }

        private void OnPopoverClosed(object? sender, RoutedEventArgs e)
        {
            // Closed handlers run before the control's own IsOpen is cleared, so during the event
            // GetIsOpen(this) still returns true.
            _dropDownClosed?.Raise(this, e);

            // Keeps GetIsOpen(this), which OnKeyDown reads, in step with Popover. If the change is
            // reported through OnPopoverPropertiesChanged, that method writes the same value back
            // to Popover.
            SpectrumPopoverProperties.SetIsOpen(this, false);
        }

        private void OnPopoverHeaderClicked(object? sender, RoutedEventArgs e)
        {
            _headerItemClicked?.Raise(this, e);
        }

        private void OnPopoverOpened(object? sender, RoutedEventArgs e)
        {
            _dropDownOpened?.Raise(this, e);

            // Same order as closing: Opened handlers run before the control's IsOpen becomes true.
            SpectrumPopoverProperties.SetIsOpen(this, true);
        }

        private void OnDropdownButtonClick(object sender, RoutedEventArgs e)
        {
            // Same guard as OpenDropdown, so a click on an empty list, or with ShowDropDownMenu
            // false, does nothing.
            if (Items.Count > 0 && ShowDropDownMenu)
            {
                SpectrumPopoverProperties.SetIsOpen(Popover, true);
            }
        }

        /// <summary>
        /// Copies one popover setting from this control's attached properties to the inner Popover,
        /// chosen by the changed property's name. For example, "HorizontalOffsetProperty" copies
        /// GetHorizontalOffset(this). Names matching none of the seven cases are ignored.
        /// </summary>
        void ISpectrumPopover.OnPopoverPropertiesChanged(string property)
        {
            // Nothing is copied while Popover is null.
            if (Popover is null)
                return;

            switch (property)
            {
                case nameof(SpectrumPopoverProperties.IsOpenProperty):
                    SpectrumPopoverProperties.SetIsOpen(Popover!, SpectrumPopoverProperties.GetIsOpen(this));
                    break;

                case nameof(SpectrumPopoverProperties.PlacementModeProperty):
                    SpectrumPopoverProperties.SetPlacementMode(Popover!, SpectrumPopoverProperties.GetPlacementMode(this));
                    break;

                case nameof(SpectrumPopoverProperties.PlacementTargetProperty):
                    SpectrumPopoverProperties.SetPlacementTarget(Popover!, SpectrumPopoverProperties.GetPlacementTarget(this));
                    break;

                case nameof(SpectrumPopoverProperties.IsLightDismissEnabledProperty):
                    SpectrumPopoverProperties.SetIsLightDismissEnabled(Popover!, SpectrumPopoverProperties.GetIsLightDismissEnabled(this));
                    break;

                case nameof(SpectrumPopoverProperties.HorizontalOffsetProperty):
                    SpectrumPopoverProperties.SetHorizontalOffset(Popover!, SpectrumPopoverProperties.GetHorizontalOffset(this));
                    break;

                case nameof(SpectrumPopoverProperties.VerticalOffsetProperty):
                    SpectrumPopoverProperties.SetVerticalOffset(Popover!, SpectrumPopoverProperties.GetVerticalOffset(this));
                    break;

                case nameof(SpectrumPopoverProperties.CornerRadiusProperty):
                    SpectrumPopoverProperties.SetCornerRadius(Popover!, SpectrumPopoverProperties.GetCornerRadius(this));
                    break;
            }
        }
    }
}
