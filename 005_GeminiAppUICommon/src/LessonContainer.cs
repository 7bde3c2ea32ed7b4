/*
 * Shows a step-by-step tutorial as a floating lesson card. The card is either anchored to
 * on-screen elements registered for each step or floats near the top centre of the page. Show
 * loads the current step's data, resolves its anchor, draws an optional adornment, and asks the
 * panel system to show or reposition the card. Card buttons move the step index forward or back,
 * open a learn-more target, or leave the tour through a skip popup. Exits close the learn panel
 * and related popups, then broadcast a completed or skipped notification. Handlers are attached on
 * Loaded and detached on Unloaded, so each load cycle subscribes exactly once.
 */
using System;
using System.Collections.Generic;
using WinRT;
using gemini_ui;
using gemini_uwp_bridge;
using Windows.Foundation;
using Windows.Storage;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Documents;

namespace GeminiAppUICommon
{
    public sealed partial class LessonContainer : UserControl, IPanelViewDelegate
    {
        /// <summary>
        /// Lesson identifier that gets its own popup-closing payload in ExitFromTutorial and
        /// ClosePopupsHelper, separate from other coach marks.
        /// </summary>
        private const string basicShapesCoachMarkIdentifier = "basic-shapes";

        /// <summary>
        /// String values matched against a step's primaryAlignment and secondaryAlignment and the
        /// lesson's lessonType; any other value falls through to defaults.
        /// </summary>
        private const string kHorizontal = "horizontal";
        private const string kVertical = "vertical";
        private const string kCenter = "center";
        private const string kLeading = "leading";
        private const string kTrailing = "trailing";
        private const string kCoachMark = "coachmark";
        /// <summary>
        /// Notification names broadcast when the tour ends: completion carries true, skipping
        /// carries false.
        /// </summary>
        public const string kLearnLessonComplete = "LEARN_LESSON_COMPLETE";
        public const string kLearnLessonSkipped = "LEARN_LESSON_SKIPPED";

        /// <summary>
        /// Read once from resources in the constructor; used to inset the card's allowed bounds and
        /// to offset the unanchored card below the top bar.
        /// </summary>
        private double _topBarHeight;
        private double _taskBarWidth;

        /// <summary>
        /// Zero-based index into _lessonData.steps, kept between 0 and _numberOfSteps - 1 by the
        /// navigation handlers.
        /// </summary>
        private int _numberOfSteps;
        private int _currentStepIndex;

        private LessonCard _lessonCard;
        private LessonStepData _currentStep;
        private LessonData _lessonData;
        private GeminiPopup _skipTutorialPopup;
        /// <summary>
        /// Press state for the skip text block: a skip fires only when the release comes from the
        /// pointer recorded in pointerId while the pointer is still inside the block.
        /// </summary>
        private bool isSkipTutorialTextBlockPressed = false;
        private bool isInSkipTutorialTextBlock = false;
        private int pointerId;

        /// <summary>
        /// Held only while a learn-more confirmation is pending; cleared in its confirm handler.
        /// </summary>
        private AlertDialogView _learnMoreConfirmationDialog;

        public event OnShowTouchShortcutHelpHandler OnShowTouchShortcutHelpEvent;
        public event OnShowGestureHelpHandler OnShowGestureHelpEvent;
        public event OnShowLearnLessonHandler OnShowLearnLessonEvent;

        /// <summary>
        /// Set from outside through setIsEnteringFullScreenMode and reset on every Loaded; Unloaded
        /// reads it to decide whether the card is closed.
        /// </summary>
        private bool _isEnteringFullScreenMode;

        /// <summary>
        /// Sizes the card by the lesson's step count. The card's event handlers are not attached
        /// here but in LessonContainer_Loaded.
        /// </summary>
        public LessonContainer(LessonData lessonData)
        {
            this.InitializeComponent();
            _numberOfSteps = lessonData.steps.Count;
            _lessonData = lessonData;
            _lessonCard = new LessonCard(_numberOfSteps);
            this.Content = _lessonCard;
            _isEnteringFullScreenMode = false;
            _topBarHeight = (double)_resource["TopBarHeight"];
            _taskBarWidth = (double)_resource["TaskBarWidth"];

            this.Loaded += LessonContainer_Loaded;
            this.Unloaded += LessonContainer_Unloaded;
        }

        public bool AllowedInFullScreenMode()
        {
            // Only coach-mark lessons are excluded; a null _lessonData counts as allowed.
            if (_lessonData != null && _lessonData.lessonType == kCoachMark)
            {
                return false;
            }
            return true;
        }

        private void LessonContainer_Unloaded(object sender, RoutedEventArgs e)
        {
            _lessonCard.CardBackButtonClicked -= NavigateToPreviousStep;
            _lessonCard.CardNextButtonClicked -= NavigateToNextStep;
            _lessonCard.CardLearnMoreButtonClicked -= HandleLearnMore;
            _lessonCard.CardSkipDropdownClicked -= ShowSkipDropdown;

            _lessonCard.SizeChanged -= LessonCardSizeChanged;
            // The card stays open only when a coach-mark lesson is unloaded while entering full
            // screen; every other unload closes it.
            if (AllowedInFullScreenMode() || !_isEnteringFullScreenMode)
            {
                _lessonCard.Close();
            }

            this.PointerPressed -= LessonContainerPointerPressed;
        }

        private void LessonContainer_Loaded(object sender, RoutedEventArgs e)
        {
            // Cleared on each load so a full-screen flag from an earlier unload cannot keep the
            // card open on a later one.
            _isEnteringFullScreenMode = false;
            _lessonCard.CardBackButtonClicked += NavigateToPreviousStep;
            _lessonCard.CardNextButtonClicked += NavigateToNextStep;
            _lessonCard.CardLearnMoreButtonClicked += HandleLearnMore;
            _lessonCard.CardSkipDropdownClicked += ShowSkipDropdown;

            _lessonCard.SizeChanged += LessonCardSizeChanged;

            this.PointerPressed += LessonContainerPointerPressed;
        }

        /// <summary>
        /// An unanchored card is centred from its own width in GetAlignmentProps, so a size change
        /// needs a reposition; an anchored card is left as placed.
        /// </summary>
        private void LessonCardSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (StepAnchorReference == null)
            {
                ShowCard(true);
            }
        }

        private void LessonContainerPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            ClosePopupsHelper();
        }

        private static Uri GetVideoFileURI(string videoData)
        {
            if (videoData == null)
            {
                return null;
            }
            return new Uri("ms-appx:///learn/content/" + videoData + ".mp4");
        }

        private static Uri GetImageFileURI(string imageData)
        {
            if (imageData == null)
            {
                return null;
            }
            return new Uri("ms-appx:///learn/content/" + imageData + ".png");
        }

        /// <summary>
        /// Acts as a toggle. With no popup, it builds and shows the skip popup anchored to the
        /// sender. With a popup already open, it asks for that popup to be hidden. The field is
        /// cleared only in RemoveSkipTourPopupEvents, so the next call builds a fresh popup.
        /// </summary>
        private void ShowSkipDropdown(object sender)
        {
            if (_skipTutorialPopup == null)
            {
                var customizedContentBorder = new Border();
                customizedContentBorder.Height = 30;
                var bgBinding = new Binding
                {
                    Path = new PropertyPath("TransparentBrush"),
                    Source = App.Current.Resources["ThemeManager"]
                };
                customizedContentBorder.SetBinding(Border.BackgroundProperty, bgBinding);

                var foregroundBinding = new Binding
                {
                    Path = new PropertyPath("SpectrumGray800Brush"),
                    Source = App.Current.Resources["ThemeManager"]
                };

                var customizeTextBlock = new TextBlock();
                customizeTextBlock.SetBinding(TextBlock.ForegroundProperty, foregroundBinding);
                customizeTextBlock.Text = LessonCard.GetSkipTourText();
                // Width estimate of 8 px per character plus 20 px padding: a 9-character label
                // gives 92. Labels of 17 or more characters exceed MaxWidth 150 and are trimmed
                // with an ellipsis.
                customizeTextBlock.Width = (customizeTextBlock.Text.Length * 8) + 20;
                customizeTextBlock.MaxWidth = 150;
                customizeTextBlock.TextWrapping = TextWrapping.NoWrap;
                customizeTextBlock.TextTrimming = TextTrimming.CharacterEllipsis;
                customizeTextBlock.Padding = new Thickness(10, 0, 10, 0);
                customizeTextBlock.VerticalAlignment = VerticalAlignment.Center;
                customizeTextBlock.HorizontalTextAlignment = TextAlignment.Center;
                // These four handlers form the press, release and hover tracking;
                // RemoveSkipTourPopupEvents detaches the same four.
                customizeTextBlock.PointerPressed += SkipTutorialTextBlockPressed;
                customizeTextBlock.PointerReleased += SkipTutorialTextBlockReleased;
                customizeTextBlock.PointerEntered += SkipTutorialTextBlockEntered;
                customizeTextBlock.PointerExited += SkipTutorialTextBlockExited;

                customizedContentBorder.Child = customizeTextBlock;
                // Light dismissal is off, so the popup closes through HIDE_POPUP_NOTIFICATION or
                // the panel system; its Closed event then clears the field.
                var skipSkipTutorialPopup = new AthenaPopup(null, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.None)
                {
                    PopupContent = customizedContentBorder,
                    SetShadowVisibility = Visibility.Collapsed,
                    HorizontalOffset = 7,
                    VerticalOffset = -4,
                    PopupVerticalAlignment = PopupVerticalAlignment.Top,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.Left,
                    LightDismissalOption = false
                };

                _skipTutorialPopup = new SecondaryGeminiPopup(skipSkipTutorialPopup, sender as FrameworkElement, PanelType.LearnPanel, GeminiPopupType.None);
                _skipTutorialPopup.Popup.Closed += SkipTourPopupClosed;

                var data = new Tuple<SecondaryGeminiPopup, GeminiPopupType>((SecondaryGeminiPopup)_skipTutorialPopup, GeminiPopupType.Adornment);
                ViewNotifications.Notify("SHOW_SECONDARY_POPUP_NOTIFICATION", data);
            }
            else
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _skipTutorialPopup);
            }
        }

        /// <summary>
        /// With 3 steps, indexes 0 and 1 advance and redraw the card by repositioning. Index 2 is
        /// the last step, so it ends the tour as completed and reports Done instead of advancing.
        /// </summary>
        private void NavigateToNextStep()
        {
            if (_currentStepIndex < _numberOfSteps - 1)
            {
                _currentStepIndex += 1;
                Show(true);
                LearnEventsBridge.reportTutorialButtonClicked(LearnEventTutorialButton.Next, _lessonData.identifier, _lessonData.title);
            }
            else if (_currentStepIndex == _numberOfSteps - 1)
            {
                // The user clicked the lastbutton for this tutorial - trigger it's completion
                ExitFromTutorial(true);
                LearnEventsBridge.reportTutorialButtonClicked(LearnEventTutorialButton.Done, _lessonData.identifier, _lessonData.title);
            }
            // Runs after every navigation, including the exit paths.
            ClosePopupsHelper();
        }

        /// <summary>
        /// Back on the first step leaves the tour as skipped and reports SkipTour; on any later
        /// step it moves back one step and redraws.
        /// </summary>
        private void NavigateToPreviousStep()
        {
            if (_currentStepIndex == 0)
            {
                // The user clicked the back button from the first state in this tutorial -- skip the tutorial
                ExitFromTutorial(false);
                LearnEventsBridge.reportTutorialButtonClicked(LearnEventTutorialButton.SkipTour, _lessonData.identifier, _lessonData.title);
            }
            else if (_currentStepIndex > 0)
            {
                _currentStepIndex -= 1;
                Show(true);
                LearnEventsBridge.reportTutorialButtonClicked(LearnEventTutorialButton.Back, _lessonData.identifier, _lessonData.title);
            }
            ClosePopupsHelper();
        }

        /// <summary>
        /// Reads _currentStep.additionalLearning without a null check. When the step defines a
        /// confirmation dialog, navigation waits for the dialog's confirm event; otherwise it
        /// navigates at once.
        /// </summary>
        private void HandleLearnMore()
        {
            if (_currentStep.additionalLearning.confirmationDialog != null)
            {
                _learnMoreConfirmationDialog = new AlertDialogView();
                _learnMoreConfirmationDialog.InitializeLabels(
                    LocalizationUtils.GetLocalizedString(_currentStep.additionalLearning.confirmationDialog.title),
                    LocalizationUtils.GetLocalizedString(_currentStep.additionalLearning.confirmationDialog.body),
                    LocalizationUtils.GetLocalizedString("GEM_LEARN_LEARN_MORE_DIALOG_OK_BUTTON"),
                    LocalizationUtils.GetLocalizedString("GEM_LEARN_LEARN_MORE_DIALOG_CANCEL_BUTTON"),
                    "",
                    false,
                    false
                );
                _learnMoreConfirmationDialog.DialogConfirmEvent += LearnMoreConfirmationDialogConfirmEventHandler;
            }
            else
            {
                NavigateToLearnMore();
            }
        }

        private void LearnMoreConfirmationDialogConfirmEventHandler(bool confirm, bool isCheckboxChecked)
        {
            // Unsubscribes before hiding and releases the dialog, so each dialog delivers at most
            // one confirmation to this container.
            _learnMoreConfirmationDialog.DialogConfirmEvent -= LearnMoreConfirmationDialogConfirmEventHandler;
            _learnMoreConfirmationDialog.HideDialog();
            _learnMoreConfirmationDialog = null;
            if (confirm)
            {
                NavigateToLearnMore();
            }
        }

        /// <summary>
        /// Help targets raise a help event only for the two identifiers matched below; lesson
        /// targets pass the identifier on. Any path, including an unmatched identifier, then ends
        /// the tour as completed.
        /// </summary>
        private void NavigateToLearnMore()
        {
            string type = _currentStep.additionalLearning.type;
            string additionalLearningIdentifier = _currentStep.additionalLearning.identifier;
            if (type == LessonStepAdditionalLearningData.kTypeHelp)
            {
                if (additionalLearningIdentifier == "touchShortcutMap")
                {
                    OnShowTouchShortcutHelpEvent?.Invoke(null);
                }
                else if (additionalLearningIdentifier == "gestureSettings")
                {
                    OnShowGestureHelpEvent?.Invoke(null);
                }
            }
            else if (type == LessonStepAdditionalLearningData.kTypeLesson)
            {
                OnShowLearnLessonEvent?.Invoke(additionalLearningIdentifier);
            }
            ExitFromTutorial(true);
        }

        private void ExitFromTutorial(bool completed)
        {
            // The learn panel is closed first. The extra cleanup depends on the lesson:
            // basic-shapes closes all other popups, non-coach-mark lessons close dismissible
            // popups, and other coach marks remove only learn adornments.
            ViewNotifications.Notify("CLOSE_PANEL_TYPE_NOTIFICATION", PanelType.LearnPanel);
            if (_lessonData.identifier == basicShapesCoachMarkIdentifier)
            {
                ViewNotifications.Notify("CLOSE_ALL_OTHER_POPUPS_NOTIFICATION", PanelType.NONE);
            }
            else if (_lessonData.lessonType != kCoachMark)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
            else
            {
                ViewNotifications.Notify("CLOSE_LEARN_ADORNMENTS_NOTIFICATION");
            }

            if (completed)
            {
                ViewNotifications.Notify(kLearnLessonComplete, true);
            }
            else
            {
                ViewNotifications.Notify(kLearnLessonSkipped, false);
            }
        }

        /// <summary>
        /// Order matters. Old adornments are cleared before the new step is drawn.
        /// GetCurrentStepData sets _currentStep and StepAnchorReference, which ShowAdornment and
        /// ShowCard both read. Pass update as true when the card is already shown, so it is
        /// repositioned rather than shown again.
        /// </summary>
        public void Show(bool update = false)
        {
            ViewNotifications.Notify("CLOSE_LEARN_ADORNMENTS_NOTIFICATION");
            GetCurrentStepData();
            ShowAdornment();
            ShowCard(update);
        }   

        public void ShowAdornment()
        {
            var adornmentViewData = _currentStep.adornmentView;
            // No adornment is drawn for a step without adornment data or when none of its anchors
            // is registered and in view.
            if (adornmentViewData == null || StepAnchorReference == null)
            {
                return;
            }

            LearnAdornment adornment = new LearnAdornment(adornmentViewData);
            adornment.Show();
        }

        /// <summary>
        /// Only read by LessonContainer_Unloaded; LessonContainer_Loaded resets it.
        /// </summary>
        public void setIsEnteringFullScreenMode(bool isEnteringFullScreenMode)
        {
            _isEnteringFullScreenMode = isEnteringFullScreenMode;
        }
        /// <summary>
        /// Element the card is placed against, resolved per step in GetCurrentStepData; null means
        /// the card floats unanchored.
        /// </summary>
        private FrameworkElement StepAnchorReference { get; set; }

        private void ShowCard(bool update)
        {
            var (horizontalAlignment, verticalAlignment, horizontalOffset, verticalOffset) = GetAlignmentProps();
            bool showDismissButton = AllowedInFullScreenMode();

            var (pageWidth, pageHeight) = XamlUtils.PageBounds;
            // Keeps the card clear of the top bar and of a task-bar-width strip on both sides: a
            // 1200x800 page with width 48 and height 60 gives Rect(48, 60, 1104, 740).
            Rect bounds = new Rect(_taskBarWidth, _topBarHeight, pageWidth - (2 * _taskBarWidth), pageHeight - _topBarHeight);

            var panelProperties = new DockTypePanelProperties(new PanelInitialAlignmentProperties(
                            null,
                            false,
                            horizontalAlignment,
                            verticalAlignment,
                            horizontalOffset,
                            verticalOffset,
                            PopupAnimation.Fade,
                            bounds,
                            Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.None),
                            PanelType.LearnPanel,
                            this,
                            StepAnchorReference,
                            isAllowedInFullScreenMode: showDismissButton,
                            canBeDetached: false);

            // The same properties serve the first show and later repositions; the analytics event
            // below is sent on both.
            ViewNotifications.Notify(update ? "REPOSITION_POPUP_NOTIFICATION" : "SHOW_POPUP_NOTIFICATION", panelProperties);
            SendAnalyticsForRenderingTutorialModal();
        }

        private void SendAnalyticsForRenderingTutorialModal()
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Navigation,
                AnalyticsSubEventType.LaunchUi,
                AnalyticsSubcategoryType.WalkthroughModal,
                AnalyticsWorkflowType.UserHelp)
            {
                UIViewType = AnalyticsUIViewType.Ifp
            });
        }

        /// <summary>
        /// Returns three entries in the order previous, current, next step, with null where the
        /// current step is first or last. A step's video is preferred over its image; if a step has
        /// neither, the image URI helper yields null for that slot. For example, step 0 of 3 gives
        /// [null, step 0 media, step 1 media].
        /// </summary>
        private List<Uri> GetMediaSources()
        {
            List<Uri> mediaSources = new List<Uri>();
            if (_currentStepIndex > 0)
            {
                if (_lessonData.steps[_currentStepIndex - 1].videoIdentifier != null)
                {
                    mediaSources.Add(GetVideoFileURI(_lessonData.steps[_currentStepIndex - 1].videoIdentifier));
                }
                else
                {
                    mediaSources.Add(GetImageFileURI(_lessonData.steps[_currentStepIndex - 1].imageIdentifier));
                }
            }
            else
            {
                mediaSources.Add(null);
            }

            if (_currentStep.videoIdentifier != null)
            {
                mediaSources.Add(GetVideoFileURI(_currentStep.videoIdentifier));
            }
            else
            {
                mediaSources.Add(GetImageFileURI(_currentStep.imageIdentifier));
            }

            if (_currentStepIndex < _numberOfSteps - 1)
            {
                if (_lessonData.steps[_currentStepIndex + 1].videoIdentifier != null)
                {
                    mediaSources.Add(GetVideoFileURI(_lessonData.steps[_currentStepIndex + 1].videoIdentifier));
                }
                else
                {
                    mediaSources.Add(GetImageFileURI(_lessonData.steps[_currentStepIndex + 1].imageIdentifier));
                }
            }
            else
            {
                mediaSources.Add(null);
            }

            return mediaSources;
        }

        /// <summary>
        /// Same previous/current/next layout as GetMediaSources, but it always uses image
        /// identifiers.
        /// </summary>
        private List<Uri> GetImageSources()
        {
            List<Uri> mediaSources = new List<Uri>();
            if (_currentStepIndex > 0)
            {
                mediaSources.Add(GetImageFileURI(_lessonData.steps[_currentStepIndex - 1].imageIdentifier));
            }
            else
            {
                mediaSources.Add(null);
            }
            mediaSources.Add(GetImageFileURI(_currentStep.imageIdentifier));
            if (_currentStepIndex < _numberOfSteps - 1)
            {
                mediaSources.Add(GetImageFileURI(_lessonData.steps[_currentStepIndex + 1].imageIdentifier));
            }
            else
            {
                mediaSources.Add(null);
            }

            return mediaSources;
        }

        private void GetCurrentStepData()
        {
            // The first identifier whose element is registered and currently in view becomes the
            // anchor. If none qualifies, the anchor stays null and the card floats.
            _currentStep = _lessonData.steps[_currentStepIndex];
            FrameworkElement anchor = null;
            foreach (string identifier in _currentStep.cardViewAlignmentData.identifiers)
            {
                anchor = LearnLessonElementReferencesManager.GetReference(identifier);
                if (anchor != null && !LearnViewUtils.IsInView(anchor))
                {
                    anchor = null;
                }
                if (anchor != null)
                {
                    break;
                }
            }

            List<FrameworkElement> alignmentAnchors = new List<FrameworkElement>();
            // Alignment identifiers are consulted only when a primary anchor was found. In-view
            // elements are kept in listed order, so the leading, centre and trailing choices refer
            // to that order.
            if (anchor != null)
            {
                foreach (string alignmentIdentifier in _currentStep.cardViewAlignmentData.alignmentIdentifiers)
                {
                    FrameworkElement alignmentAnchor = LearnLessonElementReferencesManager.GetReference(alignmentIdentifier);
                    if (alignmentAnchor != null && !LearnViewUtils.IsInView(alignmentAnchor))
                    {
                        alignmentAnchor = null;
                    }
                    if (alignmentAnchor != null)
                    {
                        alignmentAnchors.Add(alignmentAnchor);
                    }
                }
            }
            FrameworkElement stepAnchor = anchor;
            if (alignmentAnchors.Count > 0)
            {
                // Replaces the primary anchor. An unrecognised secondaryAlignment makes this null,
                // so the card then floats.
                stepAnchor = GetElementToAlignTo(alignmentAnchors, _currentStep.cardViewAlignmentData.secondaryAlignment);
            }
            StepAnchorReference = stepAnchor;

            var localizedTitle = LocalizationUtils.GetLocalizedString(_currentStep.title);
            var localizedBody = LocalizationUtils.GetLocalizedString(_currentStep.body);
            // Passes the step number as one-based (index 2 is shown as 3) and a flag saying
            // whether this step has a learn-more target.
            _lessonCard.UpdateContent(localizedTitle, localizedBody, _currentStepIndex + 1, _currentStep.additionalLearning != null);
            _lessonCard.MediaSources = GetMediaSources();
        }

        /// <summary>
        /// Picks from a non-empty list: leading takes the first, trailing the last, and centre the
        /// middle by integer division (4 elements give index 2, 3 give index 1). Any other value
        /// returns null.
        /// </summary>
        private FrameworkElement GetElementToAlignTo(IList<FrameworkElement> elements, string secondaryAlignment)
        {
            FrameworkElement elementToAlignTo = null;
            int numberOfElements = elements.Count;
            switch (secondaryAlignment)
            {
                case kLeading:
                    elementToAlignTo = elements[0];
                    break;
                case kCenter:
                    elementToAlignTo = elements[numberOfElements / 2];
                    break;
                case kTrailing:
                    elementToAlignTo = elements[numberOfElements - 1];
                    break;
            }
            return elementToAlignTo;
        }

        private (PanelHorizontalAlignment horizontal, PanelVerticalAlignment vertical, double horizontalOffset, double verticalOffset) GetAlignmentProps()
        {
            PanelHorizontalAlignment horizontalAlignment;
            PanelVerticalAlignment verticalAlignment;
            double horizontalOffset, verticalOffset;
            // Unanchored cards use a right alignment with an offset of half the page width minus
            // half the card width: a 1200 page and a 400 card give 400. The card sits 20 px below
            // the top bar.
            if (StepAnchorReference == null)
            {
                horizontalAlignment = PanelHorizontalAlignment.Right;
                verticalAlignment = PanelVerticalAlignment.Center;
                horizontalOffset = (XamlUtils.PageWidth / 2) - (_lessonCard.Width / 2);
                verticalOffset = (_topBarHeight + 20);
            }
            else
            {
                (horizontalAlignment, verticalAlignment, horizontalOffset, verticalOffset) =
                    GetAlignmentPropsForAnchoredCard(_currentStep.cardViewAlignmentData.primaryAlignment,
                                                     _currentStep.cardViewAlignmentData.secondaryAlignment,
                                                     StepAnchorReference.ActualHeight,
                                                     StepAnchorReference.ActualWidth);
            }

            return (horizontalAlignment, verticalAlignment, horizontalOffset, verticalOffset);
        }

        /// <summary>
        /// The defaults (Left, Top, no offsets) apply when primaryAlignment is neither horizontal
        /// nor vertical, and they fill any axis a case leaves unset.
        /// </summary>
        private (PanelHorizontalAlignment horizontal, PanelVerticalAlignment vertical, double horizontalOffset, double verticalOffset) GetAlignmentPropsForAnchoredCard(
            string primaryAlignment, string secondaryAlignment, double anchorHeight, double anchorWidth)
        {
            PanelHorizontalAlignment horizontalAlignment = PanelHorizontalAlignment.Left;
            PanelVerticalAlignment verticalAlignment = PanelVerticalAlignment.Top;
            double distanceFromAnchor = 2;
            double horizontalOffset = 0;
            double verticalOffset = 0;
            // Horizontal placement keeps a 2 px horizontal offset from the anchor and maps
            // secondaryAlignment onto the vertical axis: centre, leading to top, and trailing to
            // bottom.
            if (primaryAlignment == kHorizontal)
            {
                horizontalAlignment = PanelHorizontalAlignment.Right;
                horizontalOffset = distanceFromAnchor;
                switch (secondaryAlignment)
                {
                    case kCenter:
                        verticalAlignment = PanelVerticalAlignment.Center;
                        break;
                    case kLeading:
                        verticalAlignment = PanelVerticalAlignment.Top;
                        break;
                    case kTrailing:
                        verticalAlignment = PanelVerticalAlignment.Bottom;
                        break;
                }
            }
            else if (primaryAlignment == kVertical)
            {
                verticalAlignment = PanelVerticalAlignment.Top;
                switch (secondaryAlignment)
                {
                    case kCenter:
                        horizontalAlignment = PanelHorizontalAlignment.Center;
                        horizontalOffset = 0;
                        break;
                    case kLeading:
                        horizontalAlignment = PanelHorizontalAlignment.Right;
                        horizontalOffset = -anchorWidth;
                        break;
                    case kTrailing:
                        horizontalAlignment = PanelHorizontalAlignment.Left;
                        horizontalOffset = anchorWidth;
                        break;
                }
            }

            return (horizontalAlignment, verticalAlignment, horizontalOffset, verticalOffset);
        }

#region IPanelViewDelegate

        public PanelContentUpdatedHandler PanelContentUpdatedEvent { get; set; }
        public UpdateHeaderHandler UpdateHeaderEvent { get; set; }

        /// <summary>
        /// The learn panel shows no header text and no more-menu; MoreMenuOptionTitles returns null
        /// rather than an empty list.
        /// </summary>
        public string GetHeaderText()
        {
            return "";
        }

        public List<string> MoreMenuOptionTitles()
        {
            return null;
        }

        public bool SelectedMoreMenuOptionAtIndex(int index)
        {
            return false;
        }

        /// <summary>
        /// Tapping the header closes the other popups and detaches the skip popup's handlers. This
        /// forgets the skip popup, so the next dropdown click builds a new one.
        /// </summary>
        public void PanelViewHeaderTapped()
        {
            ClosePopupsHelper();
            RemoveSkipTourPopupEvents();
        }

        public void SetMaxHeightForView(double maxHeight)
        {
            // Don't need to implement, not relevant to this screen
        }

        public void SavePanelState()
        {
            // Don't need to implement, not relevant to this screen
        }

        public void CloseLessonCard()
        {
            if (_lessonCard != null)
            {
                _lessonCard.Close();
            }
        }

#endregion

        /// <summary>
        /// Runs however the skip popup closes, which allows ShowSkipDropdown to create a new popup
        /// later.
        /// </summary>
        private void SkipTourPopupClosed(object sender, RoutedEventArgs e)
        {
            RemoveSkipTourPopupEvents();
        }

        private void RemoveSkipTourPopupEvents()
        {
            if (_skipTutorialPopup!=null)
            {
                // Finds the text block through the Border built in ShowSkipDropdown; any other
                // content shape skips the handler removal, but the field is still cleared.
                if (_skipTutorialPopup.Popup.PopupContent is Border border && border.Child is TextBlock tb)
                {
                    tb.PointerPressed -= SkipTutorialTextBlockPressed;
                    tb.PointerReleased -= SkipTutorialTextBlockReleased;
                    tb.PointerEntered -= SkipTutorialTextBlockEntered;
                    tb.PointerExited -= SkipTutorialTextBlockExited;
                }
                _skipTutorialPopup.Popup.Closed -= SkipTourPopupClosed;
                _skipTutorialPopup = null;
            }
        }

        /// <summary>
        /// Records which pointer started the press and highlights the Border behind the text block.
        /// </summary>
        private void SkipTutorialTextBlockPressed(object sender, PointerRoutedEventArgs e)
        {
            pointerId=(int)e.Pointer.PointerId;
            isSkipTutorialTextBlockPressed = true;
            var bgBinding = new Binding
            {
                Path = new PropertyPath("SpectrumGray200Brush"),
                Source = App.Current.Resources["ThemeManager"]
            };
            ((sender as TextBlock).Parent as Border).SetBinding(Border.BackgroundProperty, bgBinding);
        }

        private void SkipTutorialTextBlockReleased(object sender, PointerRoutedEventArgs e)
        {
            // All three conditions must hold, so a press that slides out and back in, or a release
            // from another pointer, does not skip the tour.
            if (e.Pointer.PointerId == pointerId && isInSkipTutorialTextBlock && isSkipTutorialTextBlockPressed)
            {
                isSkipTutorialTextBlockPressed = false;
                var bgBinding = new Binding
                {
                    Path = new PropertyPath("TransparentBrush"),
                    Source = App.Current.Resources["ThemeManager"]
                };
                ((sender as TextBlock).Parent as Border).SetBinding(Border.BackgroundProperty, bgBinding);
                ExitFromTutorial(false);
            }
        }

        /// <summary>
        /// Leaving the block cancels a pending press and restores the transparent background, so
        /// the later release is ignored.
        /// </summary>
        private void SkipTutorialTextBlockExited(object sender, PointerRoutedEventArgs e)
        {
            isInSkipTutorialTextBlock = false;
            if (isSkipTutorialTextBlockPressed)
            {
                var bgBinding = new Binding
                {
                    Path = new PropertyPath("TransparentBrush"),
                    Source = App.Current.Resources["ThemeManager"]
                };
                ((sender as TextBlock).Parent as Border).SetBinding(Border.BackgroundProperty, bgBinding);
                isSkipTutorialTextBlockPressed = false;
            }
        }

        private void SkipTutorialTextBlockEntered(object sender, PointerRoutedEventArgs e)
        {
            isInSkipTutorialTextBlock = true;
        }

        /// <summary>
        /// The basic-shapes lesson sends a tuple of PanelType.NONE and the adornment popup type.
        /// Other non-coach-mark lessons send only the adornment type. Remaining coach-mark lessons
        /// send nothing, so their popups stay open.
        /// </summary>
        private void ClosePopupsHelper()
        {
            if (_lessonData.identifier == basicShapesCoachMarkIdentifier)
            {
                var data = new Tuple<PanelType, GeminiPopupType>(PanelType.NONE, GeminiPopupType.Adornment);
                ViewNotifications.Notify("CLOSE_ALL_OTHER_POPUPS_NOTIFICATION", data);
            }
            else if (_lessonData.lessonType != kCoachMark)
            {
                ViewNotifications.Notify("CLOSE_ALL_OTHER_POPUPS_NOTIFICATION", GeminiPopupType.Adornment);
            }
        }
    }
}
