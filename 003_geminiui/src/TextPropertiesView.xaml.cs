/*
 * Drives a text-attributes panel: it shows font size, line spacing and tracking as formatted
 * labels, font family and style dropdowns, caps and alignment toggles, and an add-fonts button,
 * and reports every user edit to the host through its public events rather than applying it. Value
 * limits come from the text bridge at construction, while the host pushes current values in
 * through the FontSize, LineSpacing and Tracking properties, FontCapsOption, Alignment and the
 * Set* methods. Edits arrive either from a drag over a field, handled by a slider gesture
 * recognizer per field, or from a numeric keypad popup opened by a tap or a hold. Both paths
 * bracket their updates with BeginTextAttributeChangedEvent and EndTextAttributeChangedEvent.
 * Gesture recognizers and control handlers are attached on Loaded and detached on Unloaded, so the
 * view can be loaded again without stacking subscriptions.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.UI;
using System.ComponentModel;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using WinRT.Interop;
using System.Linq;
using Windows.System.Threading;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Dispatching;
using Adobe.SpectrumComponents.Controls;

using WinRT;


#pragma warning restore 1591

namespace gemini_ui
{
    public sealed partial class TextPropertiesView : RelativePanel, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing strings for the three numeric fields. They keep the last non-empty value the
        /// host supplied, and the formatters and the keypad initial value are read from them.
        /// </summary>
        private string     _fontSize = "";
        private string     _lineSpacing = "";
        private string     _tracking = "";

        /// <summary>
        /// True from a field's PanStarted until its PanCompeted. While set, the Click that ends a
        /// drag on the same button does not also open the keypad.
        /// </summary>
        private bool       _panOnTextFieldInProgress;
        /// <summary>
        /// When set, the matching formatter shows "--" instead of a number. The Set* methods raise
        /// a flag when given a null or empty value and clear it on a real one.
        /// </summary>
        private bool       _displayInvalidPlaceHolderFontSize = false;
        private bool       _displayInvalidPlaceHolderLineSpacing = false;
        private bool       _displayInvalidPlaceHolderTracking = false;


        /// <summary>
        /// Raised while SetFontStyleNames rebuilds the style dropdown, so the selection changes
        /// fired by that rebuild are not reported as a user pick.
        /// </summary>
        private bool            _fontDropdownBeingUpdated = false;
        private int             _selectedFontStyleIndex;
        private int             _selectedFontFamilyIndex;

        private SolidColorBrush _fontColor;
        /// <summary>
        /// True while the keypad's scrubber is scrolling. During that time the scroll begin and end
        /// handlers own the Begin/End bracket, and per-value changes do not raise their own.
        /// </summary>
        private bool            _numericKeypadScrubberActive = false;
        /// <summary>
        /// Mirrors the host's auto line height state. LineSpacingFormatter wraps the value in
        /// parentheses and uses the smaller text size while it is set.
        /// </summary>
        private bool            _autoLineHeight = false;
        /// <summary>
        /// Requests a one-time opening of the font family dropdown shortly after Loaded. It is
        /// cleared once that opening runs.
        /// </summary>
        private bool            _shouldOpenFontDropdownOnLoad = false;
        /// <summary>
        /// Holds the host's answer from PanStarted. PanUpdated and PanCompeted act only when it is
        /// true, so a refused drag changes nothing and raises no End.
        /// </summary>
        private bool            _shouldStartEditOnPan;

        /// <summary>
        /// Each setter raises PropertyChanged after storing the value, whether or not the value
        /// differs. The numeric setters route through Set* so that an empty value only raises the
        /// placeholder flag.
        /// </summary>
        public SolidColorBrush FontColor { get => _fontColor; set { _fontColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FontColor")); } }
        public String FontSize { get => _fontSize; set { SetFontSize(value); PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FontSize")); } }
        public String LineSpacing { get => _lineSpacing; set { SetLineSpacing(value); PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LineSpacing")); } }
        public String Tracking { get => _tracking; set { SetTracking(value); PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Tracking")); } }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Current caps and alignment as set by the host. Tapping a button only raises an event,
        /// and highlights change when the host writes the property back.
        /// </summary>
        FontCapsOption _fontCapsOption;
        ParagraphAlignment _paragraphAligment;

        TextPropertiesViewFontsAvailability _fontsAvailability;

        /// <summary>
        /// Setting the option repaints both caps buttons right away, so the host must set it after
        /// the view's controls exist.
        /// </summary>
        public FontCapsOption FontCapsOption
            {
                set { _fontCapsOption = value; UpdateCapitalButtons();}
                get { return _fontCapsOption; }
            }

        public ParagraphAlignment Alignment
            {
                set { _paragraphAligment = value; UpdateAlignmentButtons();}
                get { return _paragraphAligment; }
            }
        /// <summary>
        /// Write-only: the flag is read once in TextPropertiesViewLoaded.
        /// </summary>
        public bool ShouldOpenFontDropdownOnLoad
        {
            set { _shouldOpenFontDropdownOnLoad = value; }
        }
        UIElementSliderGestureRecognizer _fontSizePanGesture;
        UIElementSliderGestureRecognizer _linespacingPanGesture;
        UIElementSliderGestureRecognizer _trackingPanGesture;
        /// <summary>
        /// Pointer position at the previous pan event. Each PanUpdated measures its offset from
        /// here and then moves it forward.
        /// </summary>
        Windows.Foundation.Point _lastPosition;
        NumericKeypadPopup _numericKeypadPopup;
        /// <summary>
        /// Field that keypad value changes are routed to. It is set on tap or hold and is left in
        /// place when the popup closes.
        /// </summary>
        Microsoft.UI.Xaml.FrameworkElement _currentNumericKeypadPopupPlacementTarget;
        /// <summary>
        /// Field that the open popup is anchored to. It is null whenever no popup is tracked,
        /// because both close and dismiss clear it.
        /// </summary>
        Microsoft.UI.Xaml.FrameworkElement _numericKeypadPopupPlacementTarget;

        /// <summary>
        /// Font sizes of the line-spacing label: 15 for a plain value, and 14 when the value is
        /// shown in parentheses for auto line height.
        /// </summary>
        const int kDefaultFontSize = 15;
        const int kChangedFontSize = 14;
        /// <summary>
        /// Opacity of field elements when SetEnabled enables them (1.0) or disables them (0.7).
        /// </summary>
        const double kOpacityForEnabledFields = 1.0;
        const double kOpacityForDisabledFields = 0.7;
        /// <summary>
        /// Limits read from the bridge. They bound the keypad range and clamp pan results, and they
        /// stay 0 until the bridge callback runs.
        /// </summary>
        double _sizeTextMin;
        double _sizeTextMax;
        double _lineSpacingMin;
        double _lineSpacingMax;
        int _trackingTextMin;
        int _trackingTextMax;
        
        /// <summary>
        /// Tracking value in effect when the keypad opened on the tracking field. The reset button
        /// restores it, and it is null when tracking showed "--" or after the popup is dismissed.
        /// </summary>
        double? _previousLetterSpacing = null;

        /// <summary>
        /// Sets labels and reads the value limits, but attaches control handlers only later on
        /// Loaded, when the gesture recognizers are also built.
        /// </summary>
        public TextPropertiesView(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            IntializeAutomationNameLabel();
            SetAddFontButtonLabel();

            // Limits are copied from the bridge inside the callback. Until it runs, min and max
            // are 0, and the pan mapping would divide by a zero max.
            bridgeContainer.TextBridge((gemini_uwp_bridge.TextBridge bridge) => {
                _sizeTextMin = bridge.FontSizeMinPoints();
                _sizeTextMax = bridge.FontSizeMaxPoints();
                _lineSpacingMin = bridge.LineHeightMinPoints();
                _lineSpacingMax = bridge.LineHeightMaxPoints();
                _trackingTextMin = bridge.LetterSpacingMin();
                _trackingTextMax = bridge.LetterSpacingMax();
            });

            // Loaded and Unloaded pair up: everything attached in the first is detached or
            // released in the second.
            Loaded += new Microsoft.UI.Xaml.RoutedEventHandler(TextPropertiesViewLoaded);
            Unloaded += new Microsoft.UI.Xaml.RoutedEventHandler(TextPropertiesViewUnloaded);
        }

        /// <summary>
        /// Builds one recognizer per numeric button and wires its drag and pointer events. It then
        /// refreshes the add-fonts state and attaches the click, tap and dropdown handlers.
        /// </summary>
        private void TextPropertiesViewLoaded(object sender, RoutedEventArgs e)
        {
            // All three recognizers share the same pointer press and release handlers, which only
            // forward to the host's events.
            _fontSizePanGesture = new UIElementSliderGestureRecognizer(_fontSizeButton);
            _fontSizePanGesture.OnManipulatedEvent += new OnManipulatedHandler(FontSizePanGestureHandler);
            _fontSizePanGesture.OnUIElementPointerPressed += new UIElementPointerPressedHandler(this.PointerPressedHandler);
            _fontSizePanGesture.OnUIElementPointerReleased += new UIElementPointerReleaseHandler(this.PointerReleasedHandler);

            _linespacingPanGesture = new UIElementSliderGestureRecognizer(_lineSpacingButton);
            _linespacingPanGesture.OnManipulatedEvent += new OnManipulatedHandler(LineSpacingPanGestureHandler);
            _linespacingPanGesture.OnUIElementPointerPressed += new UIElementPointerPressedHandler(this.PointerPressedHandler);
            _linespacingPanGesture.OnUIElementPointerReleased += new UIElementPointerReleaseHandler(this.PointerReleasedHandler);

            _trackingPanGesture = new UIElementSliderGestureRecognizer(_horizontalSpacingButton);
            _trackingPanGesture.OnManipulatedEvent += new OnManipulatedHandler(TrackingPanGestureHandler);
            _trackingPanGesture.OnUIElementPointerPressed += new UIElementPointerPressedHandler(this.PointerPressedHandler);
            _trackingPanGesture.OnUIElementPointerReleased += new UIElementPointerReleaseHandler(this.PointerReleasedHandler);

            // Checks network and host permission before the user can reach the add-fonts button.
            RefreshAddFontsButtonUIState();

            // The dropdown is opened after a 20 ms delay rather than inside Loaded.
            if (_shouldOpenFontDropdownOnLoad)
            {
                DispatcherQueueObject queueObject = new DispatcherQueueObject();
                FuncToExecute f = () =>
                {
                    OpenFontFamilyDropdown();
                    _shouldOpenFontDropdownOnLoad = false;
                    return true;
                };
                // The timer callback runs on a thread pool thread, so the open call is queued onto
                // the dispatcher queue at normal priority instead of touching the dropdown
                // directly. The flag is cleared inside the queued work, after the opening.
                TimeSpan delay = TimeSpan.FromMilliseconds(20);
                ThreadPoolTimer t = ThreadPoolTimer.CreateTimer(async (source) =>
                {
                    await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, f);
                }, delay);
            }

            // Clicking the family panel does not open the dropdown. It asks the host to present a
            // font browser.
            _fontFamilyPanel.Click += new RoutedEventHandler(FontFamilyOptionTapped);

            _fontFamilyDropDown.GeminiDropdownSelectedIndexChangedEvent += FontFamilyDropDownChanged;
            _fontFamilyDropDown.Tapped += FontFamilyDropDownTapped;

            _fontStyleDropDown.GeminiDropdownSelectedIndexChangedEvent += FontStyleDropdownChanged;
            _fontStyleDropDown.Tapped += FontStyleDropDownTapped;

            _fontSizeButton.Click += OnTextFieldTapped;
            _lineSpacingButton.Click += OnTextFieldTapped;
            _horizontalSpacingButton.Click += OnTextFieldTapped;

            _allCapsButton.ActionClick += AllCapsButtonTapped;
            _smallCapsButton.ActionClick += SmallCapsButtonTapped;
            _leftAlignmentButton.ActionClick += LeftAlignmentButtonTapped;
            _centerAlignmentButton.ActionClick += CenterAlignmentButtonTapped;
            _rightAlignmentButton.ActionClick += RightAlignmentButtonTapped;

            _addFontsContainer.Tapped += AddFontsContainerTapped;
            _addFontButton.PreviewKeyUp += AddFontButtonPreviewKeyUp;
        }

        /// <summary>
        /// Opens no UI itself. The host decides what a font browser is by handling
        /// PresentFontBrowserEvent.
        /// </summary>
        private void FontFamilyOptionTapped(object sender, RoutedEventArgs e)
        {
            PresentFontBrowserEvent?.Invoke();
        }


        /// <summary>
        /// Fixed values exposed as properties: ShowDropDownMenu is false and
        /// ShowFontFamilyAsPopOver is true.
        /// </summary>
        public bool ShowDropDownMenu { get => false; }
        public bool ShowFontFamilyAsPopOver { get => true; }

        public delegate void PresentFontBrowserEventHandler();
        public event PresentFontBrowserEventHandler PresentFontBrowserEvent;

        public delegate void FontStyleDropdownTapped(int noOfFontStyles);
        public event FontStyleDropdownTapped FontStyleDropdownTappedEvent;

        public delegate void FontCapsOptionUpdated(FontCapsOption option);
        public event FontCapsOptionUpdated FontCapsOptionUpdatedEvent;

        public delegate void ParagraphAlignmentUpdated(ParagraphAlignment alignment);
        public event ParagraphAlignmentUpdated ParagraphAlignmentUpdatedEvent;

        /// <summary>
        /// The host answers whether editing may start. A tap opens the keypad and a drag applies
        /// changes only when the answer is true. It is invoked without a null check, so a handler
        /// must be attached before the user can tap or drag a field.
        /// </summary>
        public delegate bool TextFieldTappedOrPanStarted();
        public event TextFieldTappedOrPanStarted TextFieldTappedOrPanStartedEvent;

        public delegate void FontSizeUpdated(double value);
        public event FontSizeUpdated FontSizeUpdatedEvent;

        public delegate void AutoLineHeightUpdated(bool value);
        public event AutoLineHeightUpdated AutoLineHeightUpdatedEvent;

        public delegate void LineHeightUpdated(double value);
        public event LineHeightUpdated LineHeightUpdatedEvent;

        public delegate void TrackingUpdated(int value);
        public event TrackingUpdated TrackingUpdatedEvent;

        /// <summary>
        /// Begin and End bracket a run of attribute updates. Single keypad entries, whole drags,
        /// whole scrubs and tracking resets each get one pair.
        /// </summary>
        public delegate void BeginTextAttributeChanged();
        public event BeginTextAttributeChanged BeginTextAttributeChangedEvent;

        public delegate void EndTextAttributeChanged();
        public event EndTextAttributeChanged EndTextAttributeChangedEvent;

        /// <summary>
        /// Reports the selected family and style indexes. The flag is true when the family changed,
        /// in which case the style index is reset to 0.
        /// </summary>
        public delegate void FontSelected(int fontFamilyIndex, int styleIndex, bool isFontFamilySelected);
        public event FontSelected FontSelectedEvent;

        public delegate void TextFieldElementPointerPressedHandler();
        public event TextFieldElementPointerPressedHandler TextFieldElementPointerPressedEvent;

        public delegate void TextFieldElementPointerReleasedHandler();
        public event TextFieldElementPointerReleasedHandler TextFieldElementPointerReleasedEvent;

        public delegate void FontFamilyDropdownTapped(int noOfFontFamilies);
        public event FontFamilyDropdownTapped FontFamilyDropdownTappedEvent;

        public delegate void AddFontsButtonTapped();
        public event AddFontsButtonTapped AddFontsButtonTappedEvent;

        /// <summary>
        /// The host's answer is combined with the network state in RefreshAddFontsButtonUIState. It
        /// is invoked without a null check.
        /// </summary>
        public delegate bool CanEnableTextProperties();
        public event CanEnableTextProperties CanEnableTextPropertiesEvent;


        /// <summary>
        /// Detaches each recognizer's handlers, releases it and nulls it, so a later Loaded builds
        /// fresh ones. The null checks cover an Unloaded that arrives without a prior Loaded.
        /// </summary>
        private void TextPropertiesViewUnloaded(object sender, RoutedEventArgs e)
        {
            if (_fontSizePanGesture != null)
            {
                _fontSizePanGesture.OnManipulatedEvent -= new OnManipulatedHandler(FontSizePanGestureHandler);
                _fontSizePanGesture.OnUIElementPointerPressed -= new UIElementPointerPressedHandler(this.PointerPressedHandler);
                _fontSizePanGesture.OnUIElementPointerReleased -= new UIElementPointerReleaseHandler(this.PointerReleasedHandler);
                // Release is called after the handlers are removed, so no gesture event reaches
                // this view during teardown.
                _fontSizePanGesture.Release();
                _fontSizePanGesture = null;
            }

            if (_linespacingPanGesture != null)
            {
                _linespacingPanGesture.OnManipulatedEvent -= new OnManipulatedHandler(LineSpacingPanGestureHandler);
                _linespacingPanGesture.OnUIElementPointerPressed -= new UIElementPointerPressedHandler(this.PointerPressedHandler);
                _linespacingPanGesture.OnUIElementPointerReleased -= new UIElementPointerReleaseHandler(this.PointerReleasedHandler);
                _linespacingPanGesture.Release();
                _linespacingPanGesture = null;
            }

            if (_trackingPanGesture != null)
            {
                _trackingPanGesture.OnManipulatedEvent -= new OnManipulatedHandler(TrackingPanGestureHandler);
                _trackingPanGesture.OnUIElementPointerPressed -= new UIElementPointerPressedHandler(this.PointerPressedHandler);
                _trackingPanGesture.OnUIElementPointerReleased -= new UIElementPointerReleaseHandler(this.PointerReleasedHandler);
                _trackingPanGesture.Release();
                _trackingPanGesture = null;
            }

            _fontFamilyDropDown.GeminiDropdownSelectedIndexChangedEvent -= FontFamilyDropDownChanged;
            _fontFamilyDropDown.Tapped -= FontFamilyDropDownTapped;

            _fontStyleDropDown.GeminiDropdownSelectedIndexChangedEvent -= FontStyleDropdownChanged;
            _fontStyleDropDown.Tapped -= FontStyleDropDownTapped;

            _fontSizeButton.Click -= OnTextFieldTapped;
            _fontFamilyPanel.Click -= FontFamilyOptionTapped;
            _lineSpacingButton.Click -= OnTextFieldTapped;
            _horizontalSpacingButton.Click -= OnTextFieldTapped;

            _allCapsButton.ActionClick -= AllCapsButtonTapped;
            _smallCapsButton.ActionClick -= SmallCapsButtonTapped;
            _leftAlignmentButton.ActionClick -= LeftAlignmentButtonTapped;
            _centerAlignmentButton.ActionClick -= CenterAlignmentButtonTapped;
            _rightAlignmentButton.ActionClick -= RightAlignmentButtonTapped;

            _addFontsContainer.Tapped -= AddFontsContainerTapped;
            _addFontButton.PreviewKeyUp -= AddFontButtonPreviewKeyUp;

            // Both dropdowns are emptied on unload. The host has to push family and style names
            // again after the view reloads.
            _fontFamilyDropDown.ClearDropdownItems();
            _fontStyleDropDown.ClearDropdownItems();   
            // Stops the x:Bind bindings from tracking property changes once the view is gone.
            Bindings.StopTracking();
        }
        /// <summary>
        /// Gives each numeric and toggle button a localized automation name for accessibility
        /// tools.
        /// </summary>
        private void IntializeAutomationNameLabel()
        {
            AutomationProperties.SetName(_fontSizeButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_FONT_SIZE_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_lineSpacingButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_LEADING_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_horizontalSpacingButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_TRACKING_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_smallCapsButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_SMALL_CAPS_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_allCapsButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_ALL_CAPS_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_leftAlignmentButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_LEFT_ALIGN_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_centerAlignmentButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_CENTER_ALIGN_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_rightAlignmentButton, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_RIGHT_ALIGN_BUTTON_AUTOMATION_NAME_LABEL"));
        }

        private void SetAddFontButtonLabel()
        {
            _addFontText.Text = LocalizationUtils.GetLocalizedString("GEMUI_TEXT_PROPERTIES_ADD_FONT_LABEL");
        }

        /// <summary>
        /// Returns the highlight brush (blue 600) for the active toggle and the gray 700 brush
        /// otherwise, both taken from the app's ThemeManager resource.
        /// </summary>
        private SolidColorBrush GetThemeColor(bool isHighlighted)
        {
            return isHighlighted ?
                ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue600Brush :
                ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
        }
        /// <summary>
        /// Paints both caps buttons in the normal color for every icon state, then repaints only
        /// the active one. For None, neither matches the switch, and both stay normal.
        /// </summary>
        void UpdateCapitalButtons()
        {
            SolidColorBrush highlightColor = GetThemeColor(true);
            SolidColorBrush normalColor    = GetThemeColor(false);

            SpectrumProperties.SetIconFocus(_allCapsButton, normalColor);
            SpectrumProperties.SetIconForeground(_allCapsButton, normalColor);
            SpectrumProperties.SetIconHover(_allCapsButton, normalColor);
            SpectrumProperties.SetIconPressed(_allCapsButton, normalColor);
            SpectrumProperties.SetSelectedIconFocus(_allCapsButton, normalColor);
            SpectrumProperties.SetSelectedIconForeground(_allCapsButton, normalColor);
            SpectrumProperties.SetSelectedIconHover(_allCapsButton, normalColor);

            SpectrumProperties.SetIconFocus(_smallCapsButton, normalColor);
            SpectrumProperties.SetIconForeground(_smallCapsButton, normalColor);
            SpectrumProperties.SetIconHover(_smallCapsButton, normalColor);
            SpectrumProperties.SetIconPressed(_smallCapsButton, normalColor);
            SpectrumProperties.SetSelectedIconFocus(_smallCapsButton, normalColor);
            SpectrumProperties.SetSelectedIconForeground(_smallCapsButton, normalColor);
            SpectrumProperties.SetSelectedIconHover(_smallCapsButton, normalColor);

            // Because every state is reset first, switching from all caps to small caps needs no
            // separate un-highlight of the old button.
            switch (_fontCapsOption)
            {
                case FontCapsOption.FontAllCaps:
                    SpectrumProperties.SetIconFocus(_allCapsButton, highlightColor);
                    SpectrumProperties.SetIconForeground(_allCapsButton, highlightColor);
                    SpectrumProperties.SetIconHover(_allCapsButton, highlightColor);
                    SpectrumProperties.SetIconPressed(_allCapsButton, highlightColor);
                    SpectrumProperties.SetSelectedIconFocus(_allCapsButton, highlightColor);
                    SpectrumProperties.SetSelectedIconForeground(_allCapsButton, highlightColor);
                    SpectrumProperties.SetSelectedIconHover(_allCapsButton, highlightColor);
                    break;

                case FontCapsOption.FontSmallCaps:
                    SpectrumProperties.SetIconFocus(_smallCapsButton, highlightColor);
                    SpectrumProperties.SetIconForeground(_smallCapsButton, highlightColor);
                    SpectrumProperties.SetIconHover(_smallCapsButton, highlightColor);
                    SpectrumProperties.SetIconPressed(_smallCapsButton, highlightColor);
                    SpectrumProperties.SetSelectedIconFocus(_smallCapsButton, highlightColor);
                    SpectrumProperties.SetSelectedIconForeground(_smallCapsButton, highlightColor);
                    SpectrumProperties.SetSelectedIconHover(_smallCapsButton, highlightColor);
                    break;
            }
        }

        /// <summary>
        /// Same reset-then-highlight approach as the caps buttons, applied across the three
        /// alignment buttons.
        /// </summary>
        void UpdateAlignmentButtons()
        {
            SolidColorBrush highlightColor = GetThemeColor(true);
            SolidColorBrush normalColor    = GetThemeColor(false);

            SpectrumProperties.SetIconFocus(_leftAlignmentButton, normalColor);
            SpectrumProperties.SetIconForeground(_leftAlignmentButton, normalColor);
            SpectrumProperties.SetIconHover(_leftAlignmentButton, normalColor);
            SpectrumProperties.SetIconPressed(_leftAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconFocus(_leftAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconForeground(_leftAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconHover(_leftAlignmentButton, normalColor);

            SpectrumProperties.SetIconFocus(_centerAlignmentButton, normalColor);
            SpectrumProperties.SetIconForeground(_centerAlignmentButton, normalColor);
            SpectrumProperties.SetIconHover(_centerAlignmentButton, normalColor);
            SpectrumProperties.SetIconPressed(_centerAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconFocus(_centerAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconForeground(_centerAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconHover(_centerAlignmentButton, normalColor);

            SpectrumProperties.SetIconFocus(_rightAlignmentButton, normalColor);
            SpectrumProperties.SetIconForeground(_rightAlignmentButton, normalColor);
            SpectrumProperties.SetIconHover(_rightAlignmentButton, normalColor);
            SpectrumProperties.SetIconPressed(_rightAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconFocus(_rightAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconForeground(_rightAlignmentButton, normalColor);
            SpectrumProperties.SetSelectedIconHover(_rightAlignmentButton, normalColor);

            // An alignment value other than Left, Center or Right leaves all three buttons in the
            // normal color.
            switch (_paragraphAligment)
            {
                case ParagraphAlignment.Left:
                    SpectrumProperties.SetIconFocus(_leftAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconForeground(_leftAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconHover(_leftAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconPressed(_leftAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconFocus(_leftAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconForeground(_leftAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconHover(_leftAlignmentButton, highlightColor);
                    break;

                case ParagraphAlignment.Center:
                    SpectrumProperties.SetIconFocus(_centerAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconForeground(_centerAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconHover(_centerAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconPressed(_centerAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconFocus(_centerAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconForeground(_centerAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconHover(_centerAlignmentButton, highlightColor);
                    break;

                case ParagraphAlignment.Right:
                    SpectrumProperties.SetIconFocus(_rightAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconForeground(_rightAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconHover(_rightAlignmentButton, highlightColor);
                    SpectrumProperties.SetIconPressed(_rightAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconFocus(_rightAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconForeground(_rightAlignmentButton, highlightColor);
                    SpectrumProperties.SetSelectedIconHover(_rightAlignmentButton, highlightColor);
                    break;

            }

        }
        /// <summary>
        /// Stores the availability state and updates the error icons and tooltips to match.
        /// </summary>
        public void SetsFontsAvailability(TextPropertiesViewFontsAvailability fontsAvailability)
        {
            _fontsAvailability = fontsAvailability;

            UpdateDropdown(_fontsAvailability);
        }
        /// <summary>
        /// Shows the missing or unavailable icon on the family error image and the style dropdown,
        /// or clears both when fonts are available. Tooltips are enabled up front and turned off
        /// only in the available case, so any other value keeps them on.
        /// </summary>
        public void UpdateDropdown(TextPropertiesViewFontsAvailability fontsAvailability)
        { 
            // Enable tooltips
            _textPropertiesFontFamilyErrorToolTip.IsEnabled = true;
            _textPropertiesFontStyleErrorToolTip.IsEnabled = true;

            // An availability value outside these three cases leaves both icons as they were.
            switch(fontsAvailability)
            {
                case TextPropertiesViewFontsAvailability.TextPropertiesViewFontsAvailabilityUnavailable:

                    _errorIcon.Source = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Text/unavailable_font_text_icon.png"));
                    _fontStyleDropDown.SetIconSource(new Uri("ms-appx:///gemini_ui/Assets/Text/unavailable_font_text_icon.png"));
                break;

                case TextPropertiesViewFontsAvailability.TextPropertiesViewFontsAvailibilityMissing:

                    _errorIcon.Source = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Text/missing_font_text_icon.png"));
                    _fontStyleDropDown.SetIconSource(new Uri("ms-appx:///gemini_ui/Assets/Text/missing_font_text_icon.png"));
                break;

                case TextPropertiesViewFontsAvailability.TextPropertiesViewFontsAvailabilityAvailable:

                    // Clearing both icon sources removes any error marker left from an earlier
                    // missing or unavailable state.
                    _errorIcon.Source = null;
                    _fontStyleDropDown.SetIconSource(null);

                    // Disable tooltips
                    _textPropertiesFontFamilyErrorToolTip.IsEnabled = false;
                    _textPropertiesFontStyleErrorToolTip.IsEnabled = false;
                break;
            }
        }

        /// <summary>
        /// Tapping the caps option that is already active asks for None, and tapping the other
        /// option asks for it. Either way this only raises the event, and the buttons change when
        /// the host sets FontCapsOption.
        /// </summary>
        private void SmallCapsButtonTapped(object sender, RoutedEventArgs e)
        {
            if(this.FontCapsOption == FontCapsOption.FontSmallCaps)
                FontCapsOptionUpdatedEvent?.Invoke(FontCapsOption.None);
            else
                FontCapsOptionUpdatedEvent?.Invoke(FontCapsOption.FontSmallCaps);
        }

        private void AllCapsButtonTapped(object sender, RoutedEventArgs e)
        {
            if(this.FontCapsOption == FontCapsOption.FontAllCaps)
                FontCapsOptionUpdatedEvent?.Invoke(FontCapsOption.None);
            else
                FontCapsOptionUpdatedEvent?.Invoke(FontCapsOption.FontAllCaps);
        }

        /// <summary>
        /// Alignment taps always report their value, even when it is already active. There is no
        /// toggle-off as with caps.
        /// </summary>
        private void LeftAlignmentButtonTapped(object sender, RoutedEventArgs e)
        {
            ParagraphAlignmentUpdatedEvent?.Invoke(ParagraphAlignment.Left);
        }

        private void CenterAlignmentButtonTapped(object sender, RoutedEventArgs e)
        {
            ParagraphAlignmentUpdatedEvent?.Invoke(ParagraphAlignment.Center);
        }

        private void RightAlignmentButtonTapped(object sender, RoutedEventArgs e)
        {
            ParagraphAlignmentUpdatedEvent?.Invoke(ParagraphAlignment.Right);
        }

        /// <summary>
        /// IsTapEnabled is checked here because the keyboard path calls this handler directly.
        /// SetAddFontsButtonEnabled(false) therefore blocks the Enter key as well as taps.
        /// </summary>
        private void AddFontsContainerTapped(object sender, RoutedEventArgs e)
        {
            if (_addFontsContainer.IsTapEnabled == true)
            {
                AddFontsButtonTappedEvent?.Invoke();
            }
        }

        /// <summary>
        /// Enter on the button is routed through the tap handler with null event args, which that
        /// handler does not read.
        /// </summary>
        private void AddFontButtonPreviewKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if(e.Key == Windows.System.VirtualKey.Enter)
            {
                AddFontsContainerTapped(sender, null);
            }
        }

        /// <summary>
        /// Formats the size for display, for example "12.5" becomes "12.5 pt" and "1234" becomes
        /// "1,234 pt". An empty string or a raised placeholder flag gives "--".
        /// </summary>
        public string FontSizeFormatter(string fontSize)
        {
            if( fontSize == "" || _displayInvalidPlaceHolderFontSize == true)
            {
                return "--";
            }
            else
            {
                // Convert.ToDecimal parses with the current culture, and the pattern keeps at most
                // two decimals with a group separator. For example, "10.456" shows as "10.46 pt".
                return String.Format("{0:#,##0.##}", Convert.ToDecimal(fontSize)) + " pt";
            }
        }

        /// <summary>
        /// Formats line spacing like the size, but also sets the label's font size as a side
        /// effect. With auto line height, "18" becomes "(18 pt)" at size 14, and otherwise "18 pt"
        /// at size 15.
        /// </summary>
        public string LineSpacingFormatter(string lineSpacing)
        {
            if( lineSpacing == "" || _displayInvalidPlaceHolderLineSpacing == true)
            {
                return "--";
            }
            else
            {
                // The label size is set here because the parenthesized form is drawn smaller. Any
                // binding that calls this formatter also refreshes the size.
                if(_autoLineHeight == true)
                {
                    _lineSpacingText.FontSize = kChangedFontSize;
                    return "(" + String.Format("{0:#,##0.##}", Convert.ToDecimal(lineSpacing)) + " pt)";
                }
                else
                {
                    _lineSpacingText.FontSize = kDefaultFontSize;
                    return String.Format("{0:#,##0.##}", Convert.ToDecimal(lineSpacing)) + " pt";
                }
            }
        }

        /// <summary>
        /// Tracking is shown as a whole number without a unit. For example, "25" shows as "25" and
        /// "-50" shows as "-50".
        /// </summary>
        public string TrackingFormatter(string tracking)
        {
            if( tracking == "" || _displayInvalidPlaceHolderTracking == true)
            {
                return "--";
            }
            else
            {
                // The "#,##0" pattern drops the fractional part with rounding, so "12.6" shows as
                // "13".
                return String.Format("{0:#,##0}", Convert.ToDecimal(tracking));
            }
        }

        /// <summary>
        /// An empty or null size only raises the placeholder flag. The previous string stays in
        /// _fontSize, so the FontSize getter still returns it even though the label shows "--".
        /// </summary>
        public void SetFontSize(string fontSize)
        {
            // SetLineSpacing and SetTracking follow the same rule for their own fields and flags.
            if (String.IsNullOrEmpty(fontSize))
            {
                _displayInvalidPlaceHolderFontSize = true;
            }
            else
            {
                _fontSize = fontSize;
                _displayInvalidPlaceHolderFontSize = false;
            }
        }

        public void SetLineSpacing(string lineSpacing)
        {
            if (String.IsNullOrEmpty(lineSpacing))
            {
                _displayInvalidPlaceHolderLineSpacing = true;
            }
            else
            {
                _lineSpacing = lineSpacing;
                _displayInvalidPlaceHolderLineSpacing = false;
            }
        }

        /// <summary>
        /// Updates the label text in place instead of waiting for the formatter. When turned on, it
        /// wraps the current text in parentheses and shrinks it. When turned off, it only restores
        /// the size and leaves the text to the next format pass. A "--" label is left untouched.
        /// </summary>
        public void SetAutoLineHeight(bool autoLineHeight)
        {
            _autoLineHeight = autoLineHeight;
            // The check is against the literal placeholder text, so a label showing "--" never
            // gets parentheses.
            if(_lineSpacingText.Text != "--")
            {
                if(autoLineHeight)
                {
                    _lineSpacingText.Text = "(" + _lineSpacingText.Text + ")";
                    _lineSpacingText.FontSize = kChangedFontSize;
                }
                else
                {
                    _lineSpacingText.FontSize = kDefaultFontSize;
                }
            }
        }

        public void SetTracking(string tracking)
        {
            if (String.IsNullOrEmpty(tracking))
            {
                _displayInvalidPlaceHolderTracking = true;
            }
            else
            {
                _tracking = tracking;
                _displayInvalidPlaceHolderTracking = false;
            }
        }

        /// <summary>
        /// Opens the numeric keypad for the tapped field, if the host allows editing. The starting
        /// value is the field's current number, or the field's minimum when the stored string is
        /// empty.
        /// </summary>
        private void OnTextFieldTapped(object sender, RoutedEventArgs e)
        {
            // A drag ends with a Click on the same button. This return keeps a finished drag from
            // opening the keypad.
            if (_panOnTextFieldInProgress) return;

            // The host's answer gates the keypad. For example, returning false when there is no
            // editable text leaves the tap with no effect.
            if(TextFieldTappedOrPanStartedEvent.Invoke())
            {

                _currentNumericKeypadPopupPlacementTarget = sender as FrameworkElement;

                // The placement target chosen above also decides later which update event each
                // keypad value is sent through.
                double numericKeypadInitialValue = 0;
                if (_currentNumericKeypadPopupPlacementTarget == _fontSizeButton)
                {
                    if(FontSize == "")
                    {
                            numericKeypadInitialValue = _sizeTextMin;
                    }
                    else
                    {
                            // double.Parse uses the current culture, the same culture the
                            // formatters use with Convert.ToDecimal.
                            numericKeypadInitialValue = double.Parse(FontSize);
                    }

                    ShowNumericKeypadPopup(_currentNumericKeypadPopupPlacementTarget, numericKeypadInitialValue,
                    _sizeTextMin, _sizeTextMax, OnTextPropertiesNumericKeypadValueChanged);
                }
                else if (_currentNumericKeypadPopupPlacementTarget == _lineSpacingButton)
                {
                    if(LineSpacing == "")
                    {
                        numericKeypadInitialValue = _lineSpacingMin;
                    }
                    else
                    {
                        numericKeypadInitialValue = double.Parse(LineSpacing);
                    }
                    ShowNumericKeypadPopup(_currentNumericKeypadPopupPlacementTarget, numericKeypadInitialValue,
                    _lineSpacingMin, _lineSpacingMax, OnTextPropertiesNumericKeypadValueChanged);
                    }
                else if (_currentNumericKeypadPopupPlacementTarget == _horizontalSpacingButton)
                {
                    if(Tracking == "")
                    {
                        numericKeypadInitialValue = _trackingTextMin;
                    }
                    else
                    {
                        numericKeypadInitialValue = double.Parse(Tracking);
                    }
                    ShowNumericKeypadPopup(_currentNumericKeypadPopupPlacementTarget, numericKeypadInitialValue,
                    _trackingTextMin, _trackingTextMax, OnTextPropertiesNumericKeypadValueChanged);
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false);
                }
            }
        }

        /// <summary>
        /// Forwards a keypad value to the event for the field the keypad was opened on. Tracking
        /// values are cast to int, so 12.9 is sent as 12.
        /// </summary>
        private void OnTextPropertiesNumericKeypadValueChanged(NumericKeypadPopup sender, double value)
        {
            // Outside a scrub, each value gets its own Begin/End pair. During a scrub the scroll
            // begin and end handlers supply a single pair for the whole scroll.
            if (!_numericKeypadScrubberActive)
                BeginTextAttributeChangedEvent?.Invoke();

            if (_currentNumericKeypadPopupPlacementTarget == _fontSizeButton)
            {
                FontSizeUpdatedEvent?.Invoke(value);
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _lineSpacingButton)
            {
                LineHeightUpdatedEvent?.Invoke(value);
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _horizontalSpacingButton)
            {
                TrackingUpdatedEvent?.Invoke((int)value);
            }
            else
            {
                System.Diagnostics.Debug.Assert(false);
            }

            if (!_numericKeypadScrubberActive)
                EndTextAttributeChangedEvent?.Invoke();
        }

        /// <summary>
        /// Closes any open popup, then builds a new one for pivot, wires its events, and shows it
        /// below or above the field depending on the room left on the page.
        /// </summary>
        private void ShowNumericKeypadPopup(FrameworkElement pivot, double numericKeypadInitialValue,
            double numericKeypadMinimumValue, double numericKeypadMaximumValue, NumericKeypadValueChangeHandler numericKeypadValueChangeHandler)
        {
            // Closing first also raises EndTextAttributeChangedEvent and clears
            // _numericKeypadPopupPlacementTarget. With a popup open, that makes the check below
            // pass for any non-null pivot.
            CloseNumericKeypadPopup();

            // Get the root visual
            XamlRoot xamlRoot = pivot.XamlRoot;

            // The value-change handler passed in is attached to the new popup along with this
            // view's dismiss, scrubber and reset handlers.
            if (_numericKeypadPopupPlacementTarget != pivot)
            {
                // The popup receives the initial value and the min/max range. The remaining fixed
                // arguments are passed as they stand.
                _numericKeypadPopup = new NumericKeypadPopup(numericKeypadInitialValue, numericKeypadMinimumValue, numericKeypadMaximumValue, true, null, true, 2, 2);
                _numericKeypadPopup.NumericKeypadValueChangedEvent += numericKeypadValueChangeHandler;
                _numericKeypadPopup.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
                _numericKeypadPopup.NumericKeypadScrubberScrollWillBeginEvent += OnNumericKeypadScrubberScrollWillBegin;
                _numericKeypadPopup.NumericKeypadScrubberScrollDidEndEvent += OnNumericKeypadScrubberScrollDidEnd;
                _numericKeypadPopup.NumericKeypadResetButtonTappedEvent += OnNumericKeypadResetButtonTapped;
               
               
                _numericKeypadPopupPlacementTarget = pivot;
                // A fresh popup starts with no scrub in progress.
                _numericKeypadScrubberActive = false;

                Windows.Foundation.Point coordinates = XamlUtils.GetCoordinatesWRTPage(pivot);
                // The fixed terms add up to 364. For example, with the field at page Y 400 and a
                // page 800 high, 764 < 800, so the popup opens below with a +10 offset. At Y 500
                // the sum is 864, and it opens above with a -10 offset.
                if (coordinates.Y + 18 + 8 + 278 + 60 < XamlUtils.PageHeight)
                {
                    if (pivot.Name == "_fontSizeButton")
                    {
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Bottom, 0, 10,
                            NumericKeypadConfiguration.Fractionals, true, true, PopupAnimation.TopToBottom, false);
                    }
                    else if (pivot.Name == "_lineSpacingButton")
                    {
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Bottom, 0, 10,
                            NumericKeypadConfiguration.Fractionals, true, true, PopupAnimation.TopToBottom, true);
                    }
                    else if (pivot.Name == "_horizontalSpacingButton")
                    {
                        // Saves the tracking value at open for the reset button. If tracking shows
                        // "--", there is nothing to restore, so it is stored as null.
                        if(_displayInvalidPlaceHolderTracking == true)
                            _previousLetterSpacing = null;
                        else
                            _previousLetterSpacing = numericKeypadInitialValue;
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Bottom, 0, 10,
                            NumericKeypadConfiguration.Integers, true, true, PopupAnimation.TopToBottom, true);

                    }
                    else
                    {
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Bottom, 0, 10,
                            NumericKeypadConfiguration.Integers, true, true, PopupAnimation.TopToBottom, false);
                    }
                }
                else
                {
                    // The above-the-field branch uses the same per-field choice of configuration
                    // and final flag as the branch below the field. Only the vertical alignment
                    // and offset differ.
                    if (pivot.Name == "_fontSizeButton")
                    {
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Top, 0, -10,
                            NumericKeypadConfiguration.Fractionals, true, true, PopupAnimation.TopToBottom, false);
                        
                    }
                    else if (pivot.Name == "_lineSpacingButton")
                    {
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Top, 0, -10,
                            NumericKeypadConfiguration.Fractionals, true, true, PopupAnimation.TopToBottom, true);
                    }
                    else if (pivot.Name == "_horizontalSpacingButton")
                    {
                        if(_displayInvalidPlaceHolderTracking == true)
                            _previousLetterSpacing = null;
                        else
                            _previousLetterSpacing = numericKeypadInitialValue;
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Top, 0, -10,
                            NumericKeypadConfiguration.Integers, true, true, PopupAnimation.TopToBottom, true);
                    }
                    else
                    {
                        _numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(_numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Top, 0, -10,
                            NumericKeypadConfiguration.Integers, true, true, PopupAnimation.TopToBottom, false);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the popup, removes the handlers this view attached, clears the popup and target,
        /// and raises one EndTextAttributeChangedEvent. Nothing happens if no popup is tracked.
        /// </summary>
        public void CloseNumericKeypadPopup()
        {
            if (_numericKeypadPopup != null)
            {
                _numericKeypadPopup.HideNumericKeypad();
                _numericKeypadPopup.NumericKeypadPopupDismissedEvent -= OnNumericKeypadPopupDismissed;
                _numericKeypadPopup.NumericKeypadScrubberScrollWillBeginEvent -= OnNumericKeypadScrubberScrollWillBegin;
                _numericKeypadPopup.NumericKeypadScrubberScrollDidEndEvent -= OnNumericKeypadScrubberScrollDidEnd;
                _numericKeypadPopup.NumericKeypadResetButtonTappedEvent -= OnNumericKeypadResetButtonTapped;

                _numericKeypadPopup = null;
                _numericKeypadPopupPlacementTarget = null;
                _numericKeypadScrubberActive = false;

                // End is raised only when a popup was actually torn down, so calling this again
                // has no effect.
                EndTextAttributeChangedEvent?.Invoke();
            }
        }

        /// <summary>
        /// The popup has closed by itself. This drops the references and the saved tracking value
        /// but, unlike CloseNumericKeypadPopup, raises no End event.
        /// </summary>
        private void OnNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
        {
            _previousLetterSpacing = null;

            _numericKeypadPopup = null;
            _numericKeypadPopupPlacementTarget = null;
        }

        /// <summary>
        /// Handles the keypad reset button, and the returned string is handed back to the popup.
        /// For line spacing, it turns on auto line height and returns the current LineSpacing. For
        /// tracking, it reapplies the value saved when the popup opened. Anything else returns "0".
        /// </summary>
        private string OnNumericKeypadResetButtonTapped(NumericKeypadPopup sender)
        {
            // Dispatches on the control's XAML name, so renaming the buttons in markup changes
            // which branch runs.
            if (_numericKeypadPopupPlacementTarget.Name == "_lineSpacingButton")
            {
                _autoLineHeight = true;
                AutoLineHeightUpdatedEvent?.Invoke(_autoLineHeight);
                return LineSpacing;
            }
            else if (_numericKeypadPopupPlacementTarget.Name == "_horizontalSpacingButton")
            {
                // With a saved value, for example 40, tracking is sent as 40 inside its own
                // Begin/End pair and "40" is returned. Without one, "0" is returned and no update
                // is sent.
                if(_previousLetterSpacing != null)
                {
                    BeginTextAttributeChangedEvent?.Invoke();
                    int tracking = Convert.ToInt32(_previousLetterSpacing);
                    TrackingUpdatedEvent?.Invoke(tracking);
                    EndTextAttributeChangedEvent?.Invoke();
                    return tracking.ToString();
                }
                // Returning "0" here sends no TrackingUpdatedEvent, so the applied tracking stays
                // as it was.
                return "0";
            }

            return "0";
        }

        /// <summary>
        /// Raising the flag before Begin makes the value-change handler skip its own bracketing for
        /// the whole scroll.
        /// </summary>
        private void OnNumericKeypadScrubberScrollWillBegin(NumericKeypadPopup sender)
        {
            _numericKeypadScrubberActive = true;
            BeginTextAttributeChangedEvent?.Invoke();
        }

        /// <summary>
        /// End is raised before the flag drops, closing the pair opened in the scroll begin
        /// handler.
        /// </summary>
        private void OnNumericKeypadScrubberScrollDidEnd(NumericKeypadPopup sender)
        {
            EndTextAttributeChangedEvent?.Invoke();
            _numericKeypadScrubberActive = false;
        }

        /// <summary>
        /// Dims and disables every field, dropdown, toggle and the add-fonts button together.
        /// Opacity goes to 0.7 when disabled and 1.0 when enabled.
        /// </summary>
        public void SetEnabled(bool enable)
        {
            double opactiy = enable ? kOpacityForEnabledFields : kOpacityForDisabledFields;


            _headerBlock.Opacity = opactiy;
            _headerBlock.IsTapEnabled = enable;

            _fontSizeIcon.Opacity = opactiy;
            _fontSizeIcon.IsTapEnabled = enable;
            _fontSizeContainer.Opacity = opactiy;
            _fontSizeContainer.IsTapEnabled = enable;
            _fontSizeButton.IsEnabled = enable;

            _lineSpacingContainer.Opacity = opactiy;
            _lineSpacingContainer.IsTapEnabled = enable;
            _lineSpacingButton.IsEnabled = enable;
            _lineSpacingIcon.Opacity = opactiy;
            _lineSpacingIcon.IsTapEnabled = enable;

            _horizontalSpacingContainer.Opacity = opactiy;
            _horizontalSpacingContainer.IsTapEnabled = enable;
            _horizontalSpacingButton.IsEnabled = enable;
            _horizontalSpacingIcon.Opacity = opactiy;
            _horizontalSpacingIcon.IsTapEnabled = enable;

            _fontFamilyPanel.Opacity = opactiy;
            _fontFamilyPanel.IsEnabled = enable;
            _fontFamilyTextblock.Opacity = opactiy;
            _fontFamilyDropDown.IsEnabled = enable;
            _fontFamilyPanel.IsTapEnabled = enable;

            _fontStyleDropDown.IsEnabled = enable;

            _allCapsButton.IsEnabled = enable;
            _smallCapsButton.IsEnabled = enable;
            _leftAlignmentButton.IsEnabled = enable;
            _centerAlignmentButton.IsEnabled = enable;
            _rightAlignmentButton.IsEnabled = enable;

            SetAddFontsButtonEnabled(enable);
        }

        /// <summary>
        /// The add-fonts button is enabled only when the network state is not Offline and the
        /// host's CanEnableTextPropertiesEvent returns true. For example, online with a false
        /// answer still disables it.
        /// </summary>
        public void RefreshAddFontsButtonUIState()
        {
            NetworkUtils.UpdateNetworkState();
            bool isAddFontsBtnEnabled = NetworkUtils.GetNetworkState() != gemini_uwp_bridge.NetworkState.Offline;
            
            // The && skips the host call when the device is offline.
            isAddFontsBtnEnabled = isAddFontsBtnEnabled && CanEnableTextPropertiesEvent.Invoke();
            SetAddFontsButtonEnabled(isAddFontsBtnEnabled);
        }

        /// <summary>
        /// Sets tap enablement and the look of the add-fonts container. When enabled, it has a
        /// transparent background, a 2-pixel border and gray 700 text and icon. When disabled, it
        /// has a gray 200 background, no border and gray 500 text and icon.
        /// </summary>
        public void SetAddFontsButtonEnabled(bool enabled)
        {
            SolidColorBrush backgroundColor = new SolidColorBrush();
            SolidColorBrush enabledColor = new SolidColorBrush();
            Thickness borderThickness = new Thickness();

            if (enabled)
            {
                backgroundColor.Color = ((ThemeManager)Application.Current.Resources["ThemeManager"]).TransparentBrush.Color;
                enabledColor.Color = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush.Color;
                borderThickness = new Thickness(2);
            }
            else
            {
                backgroundColor.Color = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray200Brush.Color;
                enabledColor.Color = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray500Brush.Color;
                borderThickness = new Thickness(0);
            }

            _addFontsContainer.IsTapEnabled = enabled;
            _addFontsContainer.Background = backgroundColor;
            _addFontsContainer.BorderThickness = borderThickness;
            _addFontText.Foreground = enabledColor;
            _addFontButtonIcon.Foreground = enabledColor;
        }

        /// <summary>
        /// Toggles only the style dropdown, without the opacity change that SetEnabled applies.
        /// </summary>
        public void SetFontStylesEnable(bool enable)
        {
            _fontStyleDropDown.IsEnabled = enable;
        }

        /// <summary>
        /// Turns a drag on the size button into live size updates, and a hold into the keypad. The
        /// base value is re-read from FontSize on every event, and each update adds only the
        /// movement since the previous event, so changes build up only as fast as the host writes
        /// results back into FontSize.
        /// </summary>
        private void FontSizePanGestureHandler(object sender, GestureEvent gestureEvent, Point position, uint pointerId)
        {
            // An empty stored size starts from the minimum, which matches the tap path.
            double numericKeypadInitialValue = 0;
            if (FontSize == "")
            {
                numericKeypadInitialValue = _sizeTextMin;
            }
            else
            {
                numericKeypadInitialValue = double.Parse(FontSize);
            }
            switch (gestureEvent)
            {
                case GestureEvent.PanStarted:
                {
                    // The in-progress flag is raised even if the host refuses, so the Click at the
                    // end of the drag is still suppressed.
                    _panOnTextFieldInProgress           = true;
                    // One Begin per drag, raised here only when the host allows editing.
                    // PanCompeted raises the matching End under the same condition.
                    _shouldStartEditOnPan               = TextFieldTappedOrPanStartedEvent.Invoke();
                    _lastPosition                       = position;
                    if (_shouldStartEditOnPan)
                        BeginTextAttributeChangedEvent?.Invoke();
                    break;
                }
                case GestureEvent.PanUpdated:
                {
                        // Both flags are needed: an update arriving after PanCompeted, or for a
                        // refused drag, sends nothing.
                        if (_panOnTextFieldInProgress && _shouldStartEditOnPan)
                        {
                            // Begin is raised once at PanStarted and End once at PanCompeted, so
                            // a listener sees a single Begin paired with a single End.
                            double offsetX = position.X - _lastPosition.X;
                            double offsetY = position.Y - _lastPosition.Y;
                            // Moving the reference point each event makes offsets incremental.
                            // Without it, the whole drag distance would be re-added on every
                            // update.
                            _lastPosition = position;

                            // Invert the offset direction on Y axis
                            offsetY *= -1;

                            // Map values to text size range
                            offsetX = (offsetX * (_sizeTextMax - _sizeTextMin) / _sizeTextMax);
                            // Scales pixels by (max - min) / max, giving nearly one point per
                            // pixel. For example, with min 6 and max 72, a 10-pixel upward drag
                            // gives 10 × 66 / 72 ≈ 9.17, which rounds to 9, so a size of 12
                            // becomes 21.
                            offsetY = offsetY * (_sizeTextMax - _sizeTextMin) / _sizeTextMax;

                            // Calculate max offset
                            int maxOffset = Math.Abs(offsetY) > Math.Abs(offsetX) ? (int)Math.Round(offsetY, 0) : (int)Math.Round(offsetX, 0);

                            // Apply on the new value
                            double newValue = numericKeypadInitialValue + maxOffset;

                            // Constraint new value to min and max
                            newValue = Math.Min(Math.Max(_sizeTextMin, (int)newValue), (int)_sizeTextMax);

                            // The clamp truncates the sum to an integer first, so 12.5 plus 3 is
                            // sent as 15. Results outside the range are held to min or to the
                            // integer part of max.
                            FontSizeUpdatedEvent?.Invoke(newValue);
                        }
                        break;
                    }
                // End is sent only if Begin was sent at PanStarted. The in-progress flag is always
                // cleared so that later taps open the keypad again.
                case GestureEvent.PanCompeted:
                {
                        if (_panOnTextFieldInProgress && _shouldStartEditOnPan)
                        {
                            EndTextAttributeChangedEvent?.Invoke();
                        }
                        _panOnTextFieldInProgress = false;
                        break;
                    }
                // A hold on the size field opens the keypad at the current size, the same as a
                // tap, but without asking the host through TextFieldTappedOrPanStartedEvent.
                case GestureEvent.Holding:
                    {
                        _currentNumericKeypadPopupPlacementTarget = _fontSizeButton;
                        ShowNumericKeypadPopup(_currentNumericKeypadPopupPlacementTarget, numericKeypadInitialValue,
                            _sizeTextMin, _sizeTextMax, OnTextPropertiesNumericKeypadValueChanged);
                        break;
                    }
            }
        }

        /// <summary>
        /// Same drag, hold and bracketing flow as the size handler, applied to line spacing within
        /// its bridge limits, and reported through LineHeightUpdatedEvent.
        /// </summary>
        private void LineSpacingPanGestureHandler(object sender, GestureEvent gestureEvent, Point position, uint pointerId)
        {
            double numericKeypadInitialValue = 0;
            if (LineSpacing == "")
            {
                numericKeypadInitialValue = _lineSpacingMin;
            }
            else
            {
                numericKeypadInitialValue = double.Parse(LineSpacing);
            }
            switch (gestureEvent)
            {
                case GestureEvent.PanStarted:
                {
                    _panOnTextFieldInProgress           = true;
                    _shouldStartEditOnPan               = TextFieldTappedOrPanStartedEvent.Invoke();
                    _lastPosition                       = position;
                    if (_shouldStartEditOnPan)
                        BeginTextAttributeChangedEvent?.Invoke();
                    break;
                }
                case GestureEvent.PanUpdated:
                {
                        if (_panOnTextFieldInProgress && _shouldStartEditOnPan)
                        {
                            double offsetX = position.X - _lastPosition.X;
                            double offsetY = position.Y - _lastPosition.Y;
                            _lastPosition = position;

                            // Invert the offset direction on Y axis
                            offsetY *= -1;

                            // Map values to Line Spacing range
                            offsetX = (offsetX * (_lineSpacingMax - _lineSpacingMin) / _lineSpacingMax);
                            // The scale uses the line-height range. For example, with min 0 and
                            // max 100, a factor of 1 maps a 7-pixel drag to 7 points.
                            offsetY = offsetY * (_lineSpacingMax - _lineSpacingMin) / _lineSpacingMax;

                            // Calculate max offset
                            int maxOffset = Math.Abs(offsetY) > Math.Abs(offsetX) ? (int)Math.Round(offsetY, 0) : (int)Math.Round(offsetX, 0);

                            // Apply on the new value
                            double newValue = numericKeypadInitialValue + maxOffset;

                            // Constraint new value to min and max
                            newValue = Math.Min(Math.Max(_lineSpacingMin, (int)newValue), (int)_lineSpacingMax);
                            // As with size, newValue is truncated to an integer before clamping,
                            // so fractional line heights are dropped while dragging.
                            LineHeightUpdatedEvent?.Invoke(newValue);

                        }
                        break;
                    }
                case GestureEvent.PanCompeted:
                {
                        if (_panOnTextFieldInProgress && _shouldStartEditOnPan)
                        {
                            EndTextAttributeChangedEvent?.Invoke();
                        }
                        _panOnTextFieldInProgress = false;
                        break;
                    }
                case GestureEvent.Holding:
                    {
                        _currentNumericKeypadPopupPlacementTarget = _lineSpacingButton;
                        ShowNumericKeypadPopup(_currentNumericKeypadPopupPlacementTarget, numericKeypadInitialValue,
                            _lineSpacingMin, _lineSpacingMax, OnTextPropertiesNumericKeypadValueChanged);
                        break;
                    }
            }
        }

        /// <summary>
        /// Same drag, hold and bracketing flow for tracking, clamped to its limits and sent as an
        /// integer.
        /// </summary>
        private void TrackingPanGestureHandler(object sender, GestureEvent gestureEvent, Point position, uint pointerId)
        {
            double numericKeypadInitialValue = 0;
            if (Tracking == "")
            {
                numericKeypadInitialValue = _trackingTextMin;
            }
            else
            {
                numericKeypadInitialValue = double.Parse(Tracking);
            }
            switch (gestureEvent)
            {
                case GestureEvent.PanStarted:
                {
                    _panOnTextFieldInProgress           = true;
                    _shouldStartEditOnPan               = TextFieldTappedOrPanStartedEvent.Invoke();
                    _lastPosition                       = position;
                    if (_shouldStartEditOnPan)
                        BeginTextAttributeChangedEvent?.Invoke();
                    break;
                }
                case GestureEvent.PanUpdated:
                {
                        if (_panOnTextFieldInProgress && _shouldStartEditOnPan)
                        {
                            double offsetX = position.X - _lastPosition.X;
                            double offsetY = position.Y - _lastPosition.Y;
                            _lastPosition = position;

                            // Invert the offset direction on Y axis
                            offsetY *= -1;

                            // Map values to Tracking range
                            offsetX = (offsetX * (_trackingTextMax - _trackingTextMin) / _trackingTextMax);
                            // The scale is (max - min) / max. For example, with min -1000 and max
                            // 10000, a factor of 1.1 turns a 10-pixel drag into 11 tracking units.
                            offsetY = offsetY * (_trackingTextMax - _trackingTextMin) / _trackingTextMax;

                            // Calculate max offset
                            int maxOffset = Math.Abs(offsetY) > Math.Abs(offsetX) ? (int)Math.Round(offsetY, 0) : (int)Math.Round(offsetX, 0);

                            // Apply on the new value
                            double newValue = numericKeypadInitialValue + maxOffset;

                            // Constraint new value to min and max
                            newValue = Math.Min(Math.Max(_trackingTextMin, newValue), _trackingTextMax);

                            // Here the clamp runs on the unrounded double and the cast comes last.
                            // The base value itself can be fractional if Tracking holds one.
                            TrackingUpdatedEvent?.Invoke((int)newValue);

                        }
                        break;
                    }
                case GestureEvent.PanCompeted:
                {
                        if (_panOnTextFieldInProgress && _shouldStartEditOnPan)
                        {
                            EndTextAttributeChangedEvent?.Invoke();
                        }
                        _panOnTextFieldInProgress = false;
                        break;
                    }
                case GestureEvent.Holding:
                    {
                        _currentNumericKeypadPopupPlacementTarget = _horizontalSpacingButton;
                        ShowNumericKeypadPopup(_currentNumericKeypadPopupPlacementTarget, numericKeypadInitialValue,
                            _trackingTextMin, _trackingTextMax, OnTextPropertiesNumericKeypadValueChanged);
                        break;
                    }
            }
        }

        /// <summary>
        /// Pointer press and release on any numeric field are passed straight to the host, with no
        /// field identity.
        /// </summary>
        private void PointerPressedHandler()
        {
            TextFieldElementPointerPressedEvent?.Invoke();
        }

        private void PointerReleasedHandler()
        {
            TextFieldElementPointerReleasedEvent?.Invoke();
        }

        /// <summary>
        /// Reports a style pick only when no rebuild is running and the index differs from the
        /// stored one. This keeps host-driven selections and list rebuilds from echoing back as
        /// FontSelectedEvent.
        /// </summary>
        private void FontStyleDropdownChanged(object sender, Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs e)
        {
            // sender is cast to GeminiDropdown. The stored index is then read from
            // _fontStyleDropDown, the only dropdown wired to this handler.
            if (!_fontDropdownBeingUpdated && _selectedFontStyleIndex != (sender as GeminiDropdown).DropdownSelectedIndex)
            {
                _selectedFontStyleIndex = _fontStyleDropDown.DropdownSelectedIndex;
                FontSelectedEvent?.Invoke(_selectedFontFamilyIndex, _selectedFontStyleIndex, false);
            }
        }

        /// <summary>
        /// Reports a family pick, and resets the style index to 0 because the style list belongs to
        /// the old family.
        /// </summary>
        private void FontFamilyDropDownChanged(object sender, Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs e)
        {
            int newIndex = (sender as GeminiDropdown).DropdownSelectedIndex;
            // An item whose text is a single dash cannot be chosen. For example, picking index 3
            // when it reads "—" moves the selection to 4 and returns without reporting anything
            // for 3.
            if (newIndex >= 0 && ((_fontFamilyDropDown.ItemAt(newIndex) as SpectrumSelectorListViewItem).Content as string) == "—")
            {
                newIndex = newIndex + 1;
                _fontFamilyDropDown.DropdownSelectedIndex = newIndex;
                return;
            }

            // A repeated pick of the same index raises nothing. The same holds when the host set
            // this index through SelectFontInFontFamilyDropDown.
            if (_selectedFontFamilyIndex != newIndex)
            {
                _selectedFontFamilyIndex = newIndex;
                _selectedFontStyleIndex = 0;
                FontSelectedEvent?.Invoke(_selectedFontFamilyIndex, _selectedFontStyleIndex, true);
            }
        }

        /// <summary>
        /// Stores the host's style index even when it is out of range. The dropdown then shows no
        /// selection (-1), but later change checks compare against the stored value.
        /// </summary>
        public void SetSelectedFontStyleIndex(Int32 selectedStyleIndex)
        {
            _selectedFontStyleIndex = selectedStyleIndex;

            // For example, index 5 with 3 styles clears the selection, while index 2 selects the
            // third style.
            if (selectedStyleIndex < 0 || selectedStyleIndex >= _fontStyleDropDown.DropdownItemsCount)
            {
                _fontStyleDropDown.DropdownSelectedIndex = -1;
            }
            else
            {
                _fontStyleDropDown.DropdownSelectedIndex = selectedStyleIndex;
            }
        }

        /// <summary>
        /// Rebuilds the style list only when the dropdown's current texts differ, in content or
        /// order, from styleNames. An identical list keeps the existing items and their selection.
        /// </summary>
        public void SetFontStyleNames(IList<string> styleNames, bool missingFontsOrUnavailableFonts)
        {
            var noOfStylesInDropdown = _fontStyleDropDown.DropdownItemsCount;
            int noOfStylesInModel = styleNames.Count;
            bool bSameList = false;
            var vec = new List<string>();
            
            for (int i = 0; i < noOfStylesInDropdown; i++)
            {
                vec.Insert(i, (string)((SpectrumSelectorListViewItem)_fontStyleDropDown.ItemAt(i)).Content);
            }
            // SequenceEqual checks count and element-wise equality, so ["Regular","Bold"] against
            // ["Bold","Regular"] triggers a rebuild.
            bSameList = vec.SequenceEqual(styleNames);

            if (!bSameList)
            {
                // The flag is held across both remove and add, so FontStyleDropdownChanged ignores
                // every selection change fired during the rebuild.
                _fontDropdownBeingUpdated = true;
                for (int i = 0; i < noOfStylesInDropdown; i++)
                {
                    // Removing index 0 on each pass empties the list without index shifting.
                    _fontStyleDropDown.RemoveItemAtIndex(0);
                }

                for (int i = 0; i < noOfStylesInModel; i++)
                {
                    _fontStyleDropDown.AddItem(styleNames[i].ToString());
                }
                _fontDropdownBeingUpdated = false;
            }
        }

        /// <summary>
        /// Clears the family dropdown, then adds each name in order.
        /// </summary>
        public void SetFontFamilyNames(IList<string> familyNames)
        {
            var noOfItemshFamilyInModel = familyNames.Count;
            bool bSameList = false;
            var vec = new List<string>();

            // Because the dropdown is cleared before the comparison, vec stays empty. The check is
            // therefore true only for an empty familyNames, which leaves the dropdown empty, and
            // every non-empty list is added in full.
            _fontFamilyDropDown.ClearDropdownItems();

            // Unlike the style list, the family list is rebuilt on every call, and there is no
            // rebuild flag to suppress selection events during it.
            bSameList = vec.SequenceEqual(familyNames);

            if (!bSameList)
            {
                for (int i = 0; i < noOfItemshFamilyInModel; i++)
                {
                    _fontFamilyDropDown.AddItem(familyNames[i].ToString());
                }
            }
        }


        /// <summary>
        /// Shown by the family dropdown when nothing is selected.
        /// setPlaceHolderTextInFontFamilyPanel sets the panel's text block instead.
        /// </summary>
        public void SetPlaceHolderTextInFontFamilyDropDown(string placeholderText)
        {
            _fontFamilyDropDown.DropdownPlaceholderText = (placeholderText);
        }

        public void setPlaceHolderTextInFontFamilyPanel(string placeholderText)
        {
            _fontFamilyTextblock.Text = (placeholderText);
        }
        /// <summary>
        /// Stores the host's family index and selects it. An out-of-range index is kept in
        /// _selectedFontFamilyIndex but clears the visible selection, so a later pick of any valid
        /// index is reported as a change.
        /// </summary>
        public void SelectFontInFontFamilyDropDown(int fontIndex)
        {
            _selectedFontFamilyIndex = fontIndex;
            if (fontIndex < 0 || fontIndex >= _fontFamilyDropDown.DropdownItemsCount)
            {
                _fontFamilyDropDown.DropdownSelectedIndex = -1;
            }
            else
            {
                _fontFamilyDropDown.DropdownSelectedIndex = _selectedFontFamilyIndex;
            }
        }

        /// <summary>
        /// Opens the family menu directly. It is also the call queued on Loaded when
        /// ShouldOpenFontDropdownOnLoad was set.
        /// </summary>
        public void OpenFontFamilyDropdown()
        {
            _fontFamilyDropDown.OpenDropdownMenuPopup();
        }
        public void OpenFontStyleDropdown()
        {
            _fontStyleDropDown.OpenDropdownMenuPopup();
        }

        /// <summary>
        /// A tap on the family dropdown first asks the host to present the font browser, then
        /// reports how many families are listed.
        /// </summary>
        private void FontFamilyDropDownTapped(object sender, TappedRoutedEventArgs e)
        {
            // Marking the tap handled stops it from bubbling to ancestor Tapped handlers.
            e.Handled = true;
            PresentFontBrowserEvent?.Invoke();
            FontFamilyDropdownTappedEvent?.Invoke(_fontFamilyDropDown.DropdownItemsCount);
        }

        /// <summary>
        /// Style taps are only reported with the item count. Unlike family taps, they are not
        /// marked handled.
        /// </summary>
        private void FontStyleDropDownTapped(object sender, TappedRoutedEventArgs e)
        {
            FontStyleDropdownTappedEvent?.Invoke(_fontStyleDropDown.DropdownItemsCount);
        }

        /// <summary>
        /// Closes the family menu popup if the host needs it gone, for example when presenting
        /// another surface.
        /// </summary>
        public void DismissFontFamilyDropdownPopup()
        {
            _fontFamilyDropDown.DismissDropdownMenuPopup();
        }
        public void DismissFontStyleDropdownPopup()
        {
            _fontStyleDropDown.DismissDropdownMenuPopup();
        }
    }
}
