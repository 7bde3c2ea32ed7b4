/*
 * Builds the header toolbar: three side-by-side sections (left, center, right) whose buttons
 * report clicks as a single typed event, plus a title label and a zoom-percentage indicator. On
 * Loaded it caches the three section widths and the page width, sets MinWidth from them, and
 * registers child elements by automation id. Every later size or XamlRoot change refreshes those
 * cached widths and re-runs the layout pass, which shifts the center section left when it would
 * overlap the right one. The zoom indicator is both clickable and draggable: a press captures the
 * pointer, horizontal moves past a threshold turn into zoom-percentage changes, and a release ends
 * the drag.
 */
using Adobe.SpectrumComponents.Controls;
using System;
using System.Linq;
using WinRT;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Automation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Media.Animation;


namespace gemini_ui
{
    //
    // Top half toolbar / header
    //
    public sealed partial class TopBar : Microsoft.UI.Xaml.Controls.RelativePanel
    {
        /// <summary>
        /// Raised once per click with the element type identified in ButtonClicked; the sender
        /// argument is the clicked ButtonBase, or null when the sender is not one.
        /// </summary>
        public event EventHandler<TopBarElementType> ButtonClickedEvent;

        /// <summary>
        /// Cached section and page widths, refreshed on Loaded and by the SizeChanged and XamlRoot
        /// handlers, so AdjustTopBarUI can run without measuring elements again.
        /// </summary>
        private double _centerSectionWidth;
        private double _leftSectionWidth;
        private double _rightSectionWidth;
        private double _windowWidth;

        /// <summary>
        /// Gap kept between adjacent sections; the MinWidth sum adds it twice, once for each of the
        /// two gaps between three sections.
        /// </summary>
        private const double _paddingBetweenSections = 10;
        /// <summary>
        /// Becomes true once a drag on the zoom indicator has moved far enough horizontally; after
        /// that, every move changes the zoom, even small ones.
        /// </summary>
        private bool _zoomLabelPanActive;

        /// <summary>
        /// Pointer position from the previous drag step, or null when no press is in progress; the
        /// move handler returns early on null.
        /// </summary>
        private PointerPoint _scaleIndicatorDragPrevLocation;
        /// <summary>
        /// Running zoom value during a drag, seeded from the indicator text on press and updated on
        /// each move step.
        /// </summary>
        private double _scaleIndicatorDragPrevZoomPercentage;
        /// <summary>
        /// Drag tuning: the step per unit of movement is 5% of the current zoom but never below 1,
        /// pointer movement is divided by 2, and 8 pixels of horizontal movement are needed before
        /// a drag starts.
        /// </summary>
        private const double kScaleIndicatorDragZoomFactor = 0.05;
        private const double kScaleIndicatorDragZoomMin = 1;
        private const double kScaleIndicatorDragZoomDistance = 2;
        private const double kZoomLabelPanThreshold = 8;

        /// <summary>
        /// Raised with the header label container when the title area is clicked.
        /// </summary>
        public event HeaderLabelContainerClickHandler HeaderLabelContainerClickedEvent;
        /// <summary>
        /// Raised with the indicator container and the zoom value parsed from its text; not raised
        /// while the indicator text is empty.
        /// </summary>
        public event ScaleIndicatorContainerClickHandler ScaleIndicatorContainerClickedEvent;
        /// <summary>
        /// Raised on each qualifying pointer move with the new, unclamped zoom value from the drag.
        /// </summary>
        public event ScaleIndicatorContainerDragHandler ScaleIndicatorContainerDragEvent;

        public TopBar()
        {
            // The automation setup below reads the named elements, so it has to run after
            // InitializeComponent has created them.
            InitializeComponent();
            InitializeAutomationNameLabel();

            // AdjustTopBarUI casts RenderTransform to TranslateTransform, so assigning another
            // transform type elsewhere would make that cast throw.
            _centerSection.RenderTransform = new TranslateTransform();

            this.Loaded += (sender, e) =>
            {
                // Page-size changes come through XamlRoot.Changed; the handler is detached again
                // in Unloaded.
                this.XamlRoot.Changed += XamlRootPropertyChanged;

                // Calculate the total width of toolbar elements. Add a padding of 10 px in between each section.
                _windowWidth = XamlUtils.PageWidth;
                // ActualWidth is only valid after layout, which is why widths are read in Loaded
                // and not in the constructor.
                _leftSectionWidth = _leftSection.ActualWidth;
                _centerSectionWidth = _centerSection.ActualWidth;
                _rightSectionWidth = _rightSection.ActualWidth;
                // From here on, each section's SizeChanged keeps its cached width and MinWidth
                // current.
                _leftSection.SizeChanged += LeftSectionSizeChanged;
                _centerSection.SizeChanged += CenterSectionSizeChanged;
                _rightSection.SizeChanged += RightSectionSizeChanged;
                // Resets the drag-activation flag each time the bar is loaded.
                _zoomLabelPanActive = false;

                // Set MinWidth of TopBar as the width of all the 3 StackPanels added together
                // with some padding to make them not overlap.
                this.MinWidth = _leftSectionWidth +
                                _centerSectionWidth +
                                _rightSectionWidth + 2 * _paddingBetweenSections;

                // Each child of the right and left sections, and the bar itself, is registered
                // under its automation id; the cast throws if a child is not a FrameworkElement.
                // The center section's children are not registered.
                foreach (UIElement child in _rightSection.Children)
                    LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(child), (FrameworkElement)child);
                foreach (UIElement child_left in _leftSection.Children)
                    LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(child_left), (FrameworkElement)child_left);
                LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);

                // AdjustTopBarUI runs last so it sees the cached widths and the MinWidth just
                // computed.
                RotateArrow();
                AdjustTopBarUI();
            };

            this.Unloaded += (sender, e) =>
            {
                // Mirrors Loaded: handlers and registrations made there are removed here, keyed by
                // the same automation ids.
                this.XamlRoot.Changed -= XamlRootPropertyChanged;

                _leftSection.SizeChanged -= LeftSectionSizeChanged;
                _centerSection.SizeChanged -= CenterSectionSizeChanged;
                _rightSection.SizeChanged -= RightSectionSizeChanged;
                foreach (UIElement child_right in _rightSection.Children)
                    LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(child_right));
                foreach (UIElement child_left in _leftSection.Children)
                    LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(child_left));

                LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this));
                // The subscription is made once in the constructor, not in Loaded, so it is active
                // from construction until the first Unloaded.
                ViewNotifications.UnSubscribe("DISABLE_TAB_FOCUS_FOR_TRANSFORM_NOTIFICATION", DisableTabOrderForTransformTitle);
            };
            // Subscribed at construction, so the notification can take effect before the bar is
            // first loaded.
            ViewNotifications.Subscribe("DISABLE_TAB_FOCUS_FOR_TRANSFORM_NOTIFICATION", DisableTabOrderForTransformTitle);
        }

        /// <summary>
        /// The notification payload is cast to bool, so a payload of any other type throws. A value
        /// of true takes the header label and arrow containers out of the tab order, and false puts
        /// them back.
        /// </summary>
        void DisableTabOrderForTransformTitle(object isTransformMode)
        {
            _headerLabelContainer.IsTabStop = !((bool)isTransformMode);
            _arrowContainer.IsTabStop = !((bool)isTransformMode);
        }

        /// <summary>
        /// Sets the checked state of the matching toggle button; element types without a case here
        /// leave everything unchanged.
        /// </summary>
        public void SetItemChecked(TopBarElementType topbarButtonType, bool isOpen)
        {
            switch (topbarButtonType)
            {
                case TopBarElementType.Undo:
                    // Undo and Redo are also set back to unchecked in ButtonClicked, so a value
                    // set here lasts only until the next click on them.
                    _undoButton.IsChecked = isOpen;
                    break;
                case TopBarElementType.Redo:
                    _redoButton.IsChecked = isOpen;
                    break;
                case TopBarElementType.ShowHelpMenu:
                    _showHelpMenuButton.IsChecked = isOpen;
                    break;
                case TopBarElementType.InviteIn:
                    _inviteInButton.IsChecked = isOpen;
                    break;
                case TopBarElementType.Nudge:
                    _nudgeButton.IsChecked = isOpen;
                    break;
                case TopBarElementType.ShowDocumentSettings:
                    _showDocumentSettingsButton.IsChecked = isOpen;
                    break;
                case TopBarElementType.Share:
                    _shareButton.IsChecked = isOpen;
                    break;
            }
        }

        /// <summary>
        /// Centers the middle section on the bar and, when its right edge would cross into the
        /// right section, moves it left by the overlap. Example: width 1000 and center 200 give
        /// half-width 105 and a right edge of 605; with a right section of 450 its left edge is
        /// 550, so X = -55. With no overlap X is reset to 0, which undoes any earlier shift.
        /// </summary>
        private void AdjustTopBarUI()
        {
            // Adjust the center section size according to canvas size.
            double actualWidthOfCenterSection = _centerSectionWidth + _paddingBetweenSections;
            // Uses the larger of page width and MinWidth, because the bar never lays out narrower
            // than MinWidth.
            double actualWidth = _windowWidth > this.MinWidth ? _windowWidth : this.MinWidth;
            double rightEdgeOfMiddleSection = actualWidth / 2 + actualWidthOfCenterSection / 2;
            double leftEdgeOfRightSection = actualWidth - _rightSectionWidth;

            if (rightEdgeOfMiddleSection > leftEdgeOfRightSection)
            {
                // X is the overlap in pixels and is applied as a negative offset, so only a render
                // transform changes; layout and the other sections are unaffected.
                double X = rightEdgeOfMiddleSection - leftEdgeOfRightSection;
                ((TranslateTransform)_centerSection.RenderTransform).X = -X;
            }
            else
            {
                ((TranslateTransform)_centerSection.RenderTransform).X = 0;
            }
        }

        /// <summary>
        /// The page width is read again on every XamlRoot change before the layout pass runs.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _windowWidth = XamlUtils.PageWidth;
            AdjustTopBarUI();
        }

        /// <summary>
        /// Shows or collapses the element that matches the type; types without a case are ignored.
        /// </summary>
        public void SetElementVisibility(TopBarElementType type, bool show)
        {
            switch (type)
            {
                case TopBarElementType.Done:
                    // Done and Cancel are always shown or hidden together, whichever of the two
                    // types is passed.
                    _doneButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    _cancelButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.Home:
                    _homeButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.Cancel:
                    _cancelButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    _doneButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.CreateGrid:
                    _createGridButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.Undo:
                    _undoButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.Redo:
                    _redoButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.ShowHelpMenu:
                    _showHelpMenuButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.InviteIn:
                    _inviteInButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.Share:
                    _shareButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.Saving:
                    // The saving indicator is a progress loader, not a button, but it is switched
                    // in the same way.
                    _savingProgressCircleLoader.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.ShowDocumentSettings:
                    _showDocumentSettingsButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.FullScreen:
                    _fullScreenButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.FlipLayerVertically:
                    _flipLayerVerticallyButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.FlipLayerHorizontally:
                    _flipLayerHorizontallyButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.Nudge:
                    _nudgeButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.IncorrectGrid:
                    _incorrectGridButton.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.TogglePinEdgesLiquify:
                    _togglePinEdgesLiquify.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;
                case TopBarElementType.ResetMeshLiquify:
                    _resetMeshLiquify.Visibility = show ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
                    break;

            }
        }

        /// <summary>
        /// Enables or disables the matching button; only the nine types with a case here have an
        /// effect.
        /// </summary>
        public void SetButtonForegroundEnabled(TopBarElementType type, bool enabled)
        {
            switch (type)
            {
                case TopBarElementType.Done:
                    _doneButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.Home:
                    _homeButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.Cancel:
                    _cancelButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.Undo:
                    _undoButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.Redo:
                    _redoButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.ShowHelpMenu:
                    _showHelpMenuButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.InviteIn:
                    _inviteInButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.ShowDocumentSettings:
                    _showDocumentSettingsButton.IsEnabled = enabled;
                    break;
                case TopBarElementType.FullScreen:
                    _fullScreenButton.IsEnabled = enabled;
                    break;
            }
        }

        /// <summary>
        /// Identifies the clicked button by comparing both the sender and the routed OriginalSource
        /// with each named button, so either one matching is enough.
        /// </summary>
        void ButtonClicked(object sender, RoutedEventArgs e)
        {
            Microsoft.UI.Xaml.Controls.Primitives.ButtonBase senderButton = sender as Microsoft.UI.Xaml.Controls.Primitives.ButtonBase;
            Microsoft.UI.Xaml.Controls.Primitives.ButtonBase originalSourceButton = e.OriginalSource as Microsoft.UI.Xaml.Controls.Primitives.ButtonBase;

            // The Home test stands on its own, and the else-if chain below still runs afterwards;
            // the home button matches none of those later comparisons, so a Home click raises the
            // event only once.
            if (senderButton == _homeButton || originalSourceButton == _homeButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.Home);
            }
            if (senderButton == _doneButton || originalSourceButton == _doneButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.Done);
            }
            else if (senderButton == _cancelButton || originalSourceButton == _cancelButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.Cancel);
            }
            else if (senderButton == _createGridButton || originalSourceButton == _createGridButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.CreateGrid);
            }
            else if (senderButton == _undoButton || originalSourceButton == _undoButton)
            {
                // Undo, Redo, IncorrectGrid and ResetMeshLiquify are unchecked before the event is
                // raised, so these toggle-style buttons act as one-shot actions and do not stay
                // checked.
                _undoButton.IsChecked = false;
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.Undo);
            }
            else if (senderButton == _redoButton || originalSourceButton == _redoButton)
            {
                _redoButton.IsChecked = false;
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.Redo);
            }
            else if (senderButton == _showHelpMenuButton || originalSourceButton == _showHelpMenuButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.ShowHelpMenu);
            }
            else if (senderButton == _inviteInButton || originalSourceButton == _inviteInButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.InviteIn);
            }
            else if (senderButton == _shareButton || originalSourceButton == _shareButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.Share);
            }
            else if (senderButton == _showDocumentSettingsButton || originalSourceButton == _showDocumentSettingsButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.ShowDocumentSettings);
            }
            else if (senderButton == _fullScreenButton || originalSourceButton == _fullScreenButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.FullScreen);
            }
            else if (senderButton == _flipLayerVerticallyButton || originalSourceButton == _flipLayerVerticallyButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.FlipLayerVertically);
            }
            else if (senderButton == _flipLayerHorizontallyButton || originalSourceButton == _flipLayerHorizontallyButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.FlipLayerHorizontally);
            }
            else if (senderButton == _nudgeButton || originalSourceButton == _nudgeButton)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.Nudge);
            }
            else if (senderButton == _incorrectGridButton || originalSourceButton == _incorrectGridButton)
            {
                _incorrectGridButton.IsChecked = false;
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.IncorrectGrid);
            }
            else if (senderButton == _togglePinEdgesLiquify || originalSourceButton == _togglePinEdgesLiquify)
            {
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.TogglePinEdgesLiquify);
            }
            else if (senderButton == _resetMeshLiquify || originalSourceButton == _resetMeshLiquify)
            {
                _resetMeshLiquify.IsChecked = false;
                ButtonClickedEvent?.Invoke(senderButton, TopBarElementType.ResetMeshLiquify);
            }
        }

        /// <summary>
        /// Forwards the container, not the click arguments, to subscribers.
        /// </summary>
        void OnHeaderLabelContainerClicked(object sender, RoutedEventArgs e)
        {
            HeaderLabelContainerClickedEvent?.Invoke(_headerLabelContainer);
        }

        /// <summary>
        /// Parses the indicator text into a number. The text is split on '%' and the part before it
        /// is used; when that part is empty (the sign comes first, as in "%75") the part after it
        /// is used. Commas are stripped, so "1,200%" gives 1200. Callers must make sure the text is
        /// not empty, since "" leaves only one split part, and text that is not numeric makes
        /// Double.Parse throw.
        /// </summary>
        private double CurrentZoomPercentage()
        {
            string[] split = this._scaleIndicator.Text.Split('%');
            string percentage = split[0];
            if (string.IsNullOrEmpty(percentage))
            {
                percentage = split[1];
            }
            return Double.Parse(percentage.Replace(",", ""));
        }

        void OnScaleIndicatorContainerClicked(object sender, RoutedEventArgs e)
        {
            // Clicks on an empty indicator raise nothing, which also keeps CurrentZoomPercentage
            // from ever seeing empty text.
            if (!string.IsNullOrEmpty(_scaleIndicator.Text))
            {
                double currentZoomPercentage = CurrentZoomPercentage();

                ScaleIndicatorContainerClickedEvent?.Invoke(_scaleIndicatorContainer, currentZoomPercentage);
            }
        }

        /// <summary>
        /// Updates the title or the zoom text; any other label type is ignored.
        /// </summary>
        public void SetLabelText(TopBarLabeltype labelType, string value)
        {
            switch (labelType)
            {
                case TopBarLabeltype.Title:
                    _headerLabel.Text = value;
                    break;
                case TopBarLabeltype.Scale:
                    _scaleIndicator.Text = value;
                    // The zoom indicator's accessible name is rebuilt from the new text each time,
                    // so screen readers announce the current value.
                    AutomationProperties.SetName(_scaleIndicatorContainerButton, String.Format(LocalizationUtils.GetLocalizedString("GEMUI_ZOOM_SCALE_INDICATOR_AUTOMATION_NAME_LABEL"), (object)this._scaleIndicator.Text));
                    break;
            }
        }

        /// <summary>
        /// True shows the dropdown arrow and false collapses it.
        /// </summary>
        public void HideShowArrow(bool value)
        {
            if (value)
            {
                _arrow.Visibility = Visibility.Visible;
            }
            else
            {
                _arrow.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// True shows the star next to the title and false collapses it.
        /// </summary>
        public void HideShowAsterik(bool value)
        {
            _star.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Turns the arrow -90 degrees about its own center (origin 0.5, 0.5), so it rotates in
        /// place instead of swinging around its top-left corner.
        /// </summary>
        private void RotateArrow()
        {
            RotateTransform rotateTransform = new RotateTransform();
            rotateTransform.Angle = -90;
            _arrow.RenderTransform = rotateTransform;
            _arrow.RenderTransformOrigin = new Windows.Foundation.Point(0.5, 0.5);
        }

        /// <summary>
        /// Each size handler stores its section's new width, recomputes MinWidth as the sum of the
        /// three widths plus 20 (for example 300 + 200 + 250 gives 770), then re-runs the overlap
        /// check.
        /// </summary>
        private void LeftSectionSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _leftSectionWidth = e.NewSize.Width;
            // Set MinWidth of TopBar as the width of all the 3 StackPanels added together with some padding to make them not overlap.
            this.MinWidth = _leftSectionWidth +
                            _centerSectionWidth +
                            _rightSectionWidth + 2 * _paddingBetweenSections;

            AdjustTopBarUI();
        }

        private void CenterSectionSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _centerSectionWidth = e.NewSize.Width;
            // Set MinWidth of TopBar as the width of all the 3 StackPanels added together with some padding to make them not overlap.
            this.MinWidth = _leftSectionWidth +
                            _centerSectionWidth +
                            _rightSectionWidth + 2 * _paddingBetweenSections;

            AdjustTopBarUI();
        }

        private void RightSectionSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _rightSectionWidth = e.NewSize.Width;
            // Set MinWidth of TopBar as the width of all the 3 StackPanels added together with some padding to make them not overlap.
            this.MinWidth = _leftSectionWidth +
                            _centerSectionWidth +
                            _rightSectionWidth + 2 * _paddingBetweenSections;

            AdjustTopBarUI();
        }

        /// <summary>
        /// Uses the same '%' split as CurrentZoomPercentage, but puts the raw part, commas
        /// included, into the localized tooltip. When the text is only "%", both parts are empty
        /// and the tooltip keeps its earlier text.
        /// </summary>
        private void ScaleIndicatorTooltipOpened(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_scaleIndicator.Text))
            {
                string[] split = this._scaleIndicator.Text.Split('%');
                string percentage = split[0];
                if (!string.IsNullOrEmpty(percentage))
                {
                    _scaleIndicatorTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_ZOOM_SCALE_INDICATOR_TOOLTIP"), percentage);
                }
                else
                {
                    percentage = split[1];
                    if (!string.IsNullOrEmpty(percentage))
                    {
                        _scaleIndicatorTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_ZOOM_SCALE_INDICATOR_TOOLTIP"), percentage);
                    }
                }
            }
        }

        private void HeaderLabelTooltipOpened(object sender, RoutedEventArgs e)
        {
            // The tooltip is copied from the title on each open, so it always shows the current
            // title, even a truncated one.
            _headerLabelTooltip.Text = _headerLabel.Text;
        }

        /// <summary>
        /// Sets the accessible names, and for some buttons a localized control type, from localized
        /// strings. It runs once, from the constructor.
        /// </summary>
        private void InitializeAutomationNameLabel()
        {
            AutomationProperties.SetName(_homeButton, LocalizationUtils.GetLocalizedString("GEMUI_HOME_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(_homeButton, LocalizationUtils.GetLocalizedString("GEMUI_TOPBAR_BUTTONS_LOCALIZED_CONTROL_LABEL"));
            AutomationProperties.SetName(_undoButton, LocalizationUtils.GetLocalizedString("GEMUI_UNDO_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(_undoButton, LocalizationUtils.GetLocalizedString("GEMUI_TOPBAR_BUTTONS_LOCALIZED_CONTROL_LABEL"));
            AutomationProperties.SetName(_redoButton, LocalizationUtils.GetLocalizedString("GEMUI_REDO_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(_redoButton, LocalizationUtils.GetLocalizedString("GEMUI_TOPBAR_BUTTONS_LOCALIZED_CONTROL_LABEL"));
            AutomationProperties.SetName(_showHelpMenuButton, LocalizationUtils.GetLocalizedString("GEMUI_SHOW_HELP_MENU_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_inviteInButton, LocalizationUtils.GetLocalizedString("GEMUI_INVITE_IN_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_flipLayerVerticallyButton, LocalizationUtils.GetLocalizedString("GEMUI_FLIP_LAYER_VERTICALLY_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_flipLayerHorizontallyButton, LocalizationUtils.GetLocalizedString("GEMUI_FLIP_LAYER_HORIZONTALLY_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_shareButton, LocalizationUtils.GetLocalizedString("GEMUI_SHARE_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_showDocumentSettingsButton, LocalizationUtils.GetLocalizedString("GEMUI_DOCUMENT_SETTINGS_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_fullScreenButton, LocalizationUtils.GetLocalizedString("GEMUI_FULLSCREEN_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(_fullScreenButton, LocalizationUtils.GetLocalizedString("GEMUI_TOPBAR_BUTTONS_LOCALIZED_CONTROL_LABEL"));
            AutomationProperties.SetName(_nudgeButton, LocalizationUtils.GetLocalizedString("GEMUI_TRANSFORM_NUDGE_BUTTON_AUTOMATION_NAME"));

            AutomationProperties.SetName(_arrowContainer, LocalizationUtils.GetLocalizedString("GEMUI_DOCUMENT_MENU_BUTTON_AUTOMATION_NAME"));
            AutomationProperties.SetName(_createGridButton, LocalizationUtils.GetLocalizedString("GEMUI_CREATE_GRID_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_incorrectGridButton, LocalizationUtils.GetLocalizedString("GEMUI_INCORRECT_GRID_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_togglePinEdgesLiquify, LocalizationUtils.GetLocalizedString("GEMUI_LOCK_LIQUIFY_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_resetMeshLiquify, LocalizationUtils.GetLocalizedString("GEMUI_RESET_LIQUIFY_BUTTON_AUTOMATION_NAME_LABEL"));
        }

        /// <summary>
        /// Capturing the pointer keeps move and release events coming to this container even when
        /// the pointer leaves it during a drag. The start point and the starting zoom are saved as
        /// the base for the first move step.
        /// </summary>
        private void OnScaleIndicatorContainerPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_scaleIndicator.Text))
            {
                _zoomLabelPanActive = false;
                (sender as UIElement).CapturePointer(e.Pointer);
                _scaleIndicatorDragPrevLocation = e.GetCurrentPoint(_scaleIndicatorContainer);
                _scaleIndicatorDragPrevZoomPercentage = CurrentZoomPercentage();
            }
        }

        private void OnScaleIndicatorContainerPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_scaleIndicator.Text))
            {
                // Null when no press is active, before the first press and after a release, so
                // hovering without a press changes nothing.
                if (_scaleIndicatorDragPrevLocation == null)
                {
                    return;
                }
                var scaleIndicatorDragNewLocation = e.GetCurrentPoint(_scaleIndicatorContainer);

                // Until horizontal movement reaches 8 pixels from the press point, moves are
                // ignored; once the flag is set, this test is skipped for the rest of the drag.
                if (Math.Abs(scaleIndicatorDragNewLocation.Position.X - _scaleIndicatorDragPrevLocation.Position.X) < kZoomLabelPanThreshold && !_zoomLabelPanActive)
                {
                    // mouse moved but not by enough to activate the click/drag interaction
                    return;
                }
                else
                {
                    _zoomLabelPanActive = true;
                }

                // move half the distance which the mouse
                var scaleIndicatorMoveDistance = (scaleIndicatorDragNewLocation.Position.X - _scaleIndicatorDragPrevLocation.Position.X) / kScaleIndicatorDragZoomDistance;
                // Each step is measured from the last processed point, not from the press point,
                // so the changes add up across moves; the first step after activation includes the
                // whole movement made while under the threshold.
                _scaleIndicatorDragPrevLocation = scaleIndicatorDragNewLocation;

                //calculate the percent change when pressing on the ZoomLabel.  The field has a minimum change of 1% but when the zoom level is greater than 20%, then zoom by 5%
                double scaleIndicatorMovePercentage = Math.Max(_scaleIndicatorDragPrevZoomPercentage * kScaleIndicatorDragZoomFactor, kScaleIndicatorDragZoomMin);
                // The result is not clamped here, so a long leftward drag can produce values below
                // zero; limiting them is up to subscribers.
                _scaleIndicatorDragPrevZoomPercentage += scaleIndicatorMovePercentage * scaleIndicatorMoveDistance;

                ScaleIndicatorContainerDragEvent?.Invoke(sender as FrameworkElement, _scaleIndicatorDragPrevZoomPercentage);
            }
        }

        private void OnScaleIndicatorContainerPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_scaleIndicator.Text))
            {
                (sender as UIElement).ReleasePointerCapture(e.Pointer);
                // Clearing the start point ends the drag, so later moves return early until the
                // next press.
                _scaleIndicatorDragPrevLocation = null;
            }
        }

        /// <summary>
        /// PreviewKeyDown tunnels, so this handler runs before any TopBar child gets the key. Only
        /// the four arrow keys are marked handled, and every other key passes through.
        /// </summary>
        void TopBarPreviewKeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            // Hotkeys are hijacked by the UIUtilities project; these hotkeys (right, left, up, down) will otherwise
            // move whatever is currently selected in the TopBar.
            if (e.Key == Windows.System.VirtualKey.Right ||
                e.Key == Windows.System.VirtualKey.Left ||
                e.Key == Windows.System.VirtualKey.Up ||
                e.Key == Windows.System.VirtualKey.Down)
            {
                e.Handled = true;
            }
        }
    }
}
