/*
 * Lets the user enter a custom document size and hands the resulting DocumentFormat to the host.
 * The size is a width and height in pixels, inches, centimeters or millimeters, plus a resolution
 * per inch or per centimeter, a background color and optional names. SetupDefaultFormat runs on
 * Loaded and seeds the state from a format. After that, _sizeInUnits (in the selected unit) and
 * _pixelsPerInch hold the real values, and UpdateTextFields redraws the fields from them. A tap
 * opens a numeric keypad with bounds, each keypad value is clamped by InRangeValueForTextField,
 * and dismissal commits the value and recomputes the dependent bounds.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Automation;
using System.Text.RegularExpressions;

namespace gemini_ui
{
    /// <summary>
    /// Raised with no arguments when the view should close, either from the close button or from
    /// the completion action of a resize request.
    /// </summary>
    public delegate void DismissCustomFormatView();
    /// <summary>
    /// Carries the new format paired with the trimmed document name; the bool is the state of the
    /// save-this-format checkbox at the moment Create was pressed.
    /// </summary>
    public delegate void CreateNewCustomDocumentFormat(Tuple<DocumentFormat, String> customDocumentFormat, bool shouldSaveFormat);
    /// <summary>
    /// Raised instead of the create event when the heading label holds the update text (Modify
    /// mode) and saving is checked; it carries the same format and name pair.
    /// </summary>
    public delegate void UpdateSavedDocumentFormat(Tuple<DocumentFormat, String> customDocumentFormat);
    /// <summary>
    /// Raised only when an orientation flip happens while size and resolution still equal the
    /// initial format's; index and mode are the values last accepted by SetupDefaultFormat.
    /// </summary>
    public delegate void UpdateDocumentFormatOrientation(int index, FormatPickerMode mode, FormatOrientation newOrientation);

    public sealed partial class CustomSizeFormatView : Microsoft.UI.Xaml.Controls.UserControl
    {

        public event DismissCustomFormatView DismissCustomFormatViewEvent;
        public event CreateNewCustomDocumentFormat CreateNewCustomDocumentFormatEvent;
        public event UpdateSavedDocumentFormat UpdateSavedDocumentFormatEvent;
        public event UpdateDocumentFormatOrientation UpdateDocumentFormatOrientationEvent;

        /// <summary>
        /// Horizontal gap between the resolution field and the keypad that opens to its right; the
        /// size fields use a fixed offset of 4 instead.
        /// </summary>
        private const double kKeypadPopupHorizontalOffset = 20;
        public readonly int kMaxAllowedCharactersForDocumentName = 200;
        /// <summary>
        /// Values are cast straight from _ppiDropDown.SelectedIndex, so their order must match the
        /// order SetupDropDownLists adds items: per inch first, per centimeter second.
        /// </summary>
        public enum FormatEditorResolutionUnit
        {
            FormatEditorResolutionUnitInches,
            FormatEditorResolutionUnintCentimeters
        }
        /// <summary>
        /// Also cast from _unitDropDown.SelectedIndex, so this order of pixels, inches, centimeters
        /// and millimeters must stay in step with the unit list built in SetupDropDownLists.
        /// </summary>
        public enum FormatEditorSizeUnit
        {
            FormatEditorSizeUnitPixels,
            FormatEditorSizeUnitInches,
            FormatEditorSizeUnitCentimeters,
            FormatEditorSizeUnitMillimeters
        }

        /// <summary>
        /// Name of the notification DocumentFormatResize posts; its payload is a Tuple of the new
        /// DocumentFormat and an Action that marks the request done and raises the dismiss event.
        /// </summary>
        public const String kDocumentResizeBeginNotification = "DOCUMENT_RESIZE_NOTIFICATION";

        /// <summary>
        /// Non-null only while a keypad is open; ShowNumericKeypadPopup uses that to toggle, and
        /// the dismissal handler unhooks its events and sets it back to null.
        /// </summary>
        private NumericKeypadPopup _numericKeypadPopup;
        private FormatEditorResolutionUnit _formatEditorResolutionUnit;
        private FormatEditorSizeUnit _formatEditorSizeUnit;
        /// <summary>
        /// Width divided by height, captured when the lock is engaged and 0 while unlocked. Locked
        /// edits derive the other side from it: ratio 2 and a width of 400 give a height of 200.
        /// </summary>
        private double _aspectRatio = 1.0;
        /// <summary>
        /// The field whose keypad is open. It routes bounds checks and the dismissal commit, and it
        /// is null when no edit is in progress.
        /// </summary>
        private SpectrumTextField _editingTextField;
        /// <summary>
        /// Allowed width and height in the current editor unit, recomputed by
        /// UpdateMinMaxFormatDimensions from the pixel limits and _pixelsPerInch.
        /// </summary>
        private Size _maxDocSizeInUnits;
        private Size _minDocSizeInUnits;
        /// <summary>
        /// Text the field showed when its keypad opened. Value-change callbacks that round to the
        /// same text are ignored; it is cleared after the first real change so later callbacks
        /// apply.
        /// </summary>
        private String _currentFieldsStartingText = string.Empty;
        private readonly String _defaultDocumentName;
        /// <summary>
        /// Fixed pixel limits set in the constructor, 100 and 8192 per side; every unit-based size
        /// bound and the resolution narrowing are derived from these.
        /// </summary>
        private readonly Size _minDocSizeInPixels;
        private readonly Size _maxDocSizeInPixels;
        /// <summary>
        /// Current width and height expressed in _formatEditorSizeUnit. This, not the text fields,
        /// is what unit changes convert and what goes into the DocumentFormat.
        /// </summary>
        private Size _sizeInUnits;
        /// <summary>
        /// Last size accepted by InRangeValueForTextField, seeded with the current side when a size
        /// field is tapped; locked-mode rejections fall back to it.
        /// </summary>
        private double _lastValidSize;
        /// <summary>
        /// Resolution limits in pixels per inch, 1 to 29999.99, which UpdateMinMaxFormatResolution
        /// converts into the selected resolution unit.
        /// </summary>
        private readonly float _maxPixelsPerInch;
        private readonly float _minPixelsPerInch;
        /// <summary>
        /// Resolution bounds in the selected resolution unit, offered to the keypad and enforced
        /// for the resolution field.
        /// </summary>
        private double _minPixelsPerUnit;
        private double _maxPixelsPerUnit;
        /// <summary>
        /// Every assignment stores this per inch, whatever unit the resolution dropdown shows; the
        /// field displays it divided by the inch-to-unit factor.
        /// </summary>
        private double _pixelsPerInch;
        private FormatGraphicType _formatGraphicType = FormatGraphicType.DefaultType;
        /// <summary>
        /// True while the aspect ratio lock is engaged; only ControlLockButtonClicked toggles it.
        /// </summary>
        private bool _sizeValuesLocked;
        private Windows.UI.Color _backgroundColor;
        /// <summary>
        /// Set before the create events are raised and inside the resize completion; once set,
        /// CreateDocumentWithFormat and DocumentFormatResize return at once. Nothing in this class
        /// clears it.
        /// </summary>
        private bool _createFormatTapped;
        /// <summary>
        /// Whether the print-size section is expanded; it drives the chevron angle and the section
        /// visibility in AnimatePrintSection.
        /// </summary>
        private bool _printSectionOpened;
        /// <summary>
        /// Set while a print-section storyboard runs, so another AnimatePrintSection call returns
        /// without starting a second one; the storyboard's Completed handler clears it.
        /// </summary>
        private bool _animationScheduled;
        /// <summary>
        /// Mirrors the save-this-format checkbox and, together with the heading label text, decides
        /// which event CreateDocumentWithFormat raises.
        /// </summary>
        private bool _shouldSaveDocument;
        private int _selectedFormatIndex;
        private FormatEditorMode _editorMode;
        private DocumentFormat _initialDocumentFormat;
        private RenameAssetDialog _renameDialog;
        private AppPopup _scrimPopup;
        private Dialog _customDialog;
        private Microsoft.UI.Xaml.Shapes.Rectangle _scrimPopupContentRectangle;
        /// <summary>
        /// Picker mode of the shown format; in mode None, SetupDefaultFormat compares it with the
        /// caller's mode before accepting a new format.
        /// </summary>
        private FormatPickerMode _formatPickerModeForFormat = FormatPickerMode.FormatPickerModeCount;
        /// <summary>
        /// True while SetupDefaultFormat pushes values into the controls, so the selection-changed
        /// handlers skip their analytics events.
        /// </summary>
        private bool _isSetingDefaultFormat;
        /// <summary>
        /// Maximum length, after trimming dots, spaces and ellipses, that DocumentNameTextChanging
        /// accepts for a document name.
        /// </summary>
        readonly int kAssetNameMaxLength = 200;

        /// <summary>
        /// Builds the controls and fills the dropdowns, but stores the format, mode, index and
        /// picker mode for Loaded, where the default format is applied once the selection handlers
        /// are attached.
        /// </summary>
        public CustomSizeFormatView(FormatEditorMode editorMode, DocumentFormat defaultDocumentFormat, FormatPickerMode mode, String defaultDocumentName, int selectedIndex = -1)
        {
            InitializeComponent();
            _defaultDocumentName = defaultDocumentName;
            _minDocSizeInPixels = new Size(100, 100);
            _maxDocSizeInPixels = new Size(8192, 8192);
            _minPixelsPerInch = 1.0f;
            _maxPixelsPerInch = 29999.99f;
            _formatGraphicType = defaultDocumentFormat.GraphicType;
            SetupDropDownLists();
            _selectedFormatIndex = selectedIndex;
            _editorMode = editorMode;
            _initialDocumentFormat = defaultDocumentFormat;
            _formatPickerModeForFormat = mode;
            // Loaded adds and Unloaded removes the dropdown handlers, so a view that is unloaded
            // and loaded again does not receive each selection twice.
            Loaded += CustomSizeFormatViewLoaded;
            Unloaded += CustomSizeFormatViewUnloaded;
            IntializeAutomationNameLabel();
            _scrollViewer.Style = (Style)SpectrumResourceProvider.GetValue("SpectrumScrollViewer");
        }

        /// <summary>
        /// Sets accessible names for controls without a visible label; the lock and print-section
        /// buttons get names for their initial state here and are renamed when toggled.
        /// </summary>
        private void IntializeAutomationNameLabel()
        {
            AutomationProperties.SetName(_printSectionButton, LocalizationUtils.GetLocalizedString("GEMUI_EXPAND_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_customPickerLockButton, LocalizationUtils.GetLocalizedString("GEMUI_UNLOCK_ASPECT_RATIO_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_inputWidthTextField, LocalizationUtils.GetLocalizedString("GEMUI_CUSTOM_WIDTH_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_inputHeightTextField, LocalizationUtils.GetLocalizedString("GEMUI_CUSTOM_HEIGHT_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_unitDropDown, LocalizationUtils.GetLocalizedString("GEMUI_CUSTOM_UNIT_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_layerBackgroundDropDown, LocalizationUtils.GetLocalizedString("GEMUI_CUSTOM_BACKGROUND_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_saveFormatGrid, LocalizationUtils.GetLocalizedString("GEMUI_CUSTOM_SAVE_SIZE_AUTOMATION_NAME_LABEL"));
        }

        /// <summary>
        /// Sets the chevron to match _printSectionOpened, which is false on first load, so the
        /// chevron starts rotated by -90.
        /// </summary>
        private void Init()
        {
            PrintViewChevronUpdateAnimation().Begin();
        }

        /// <summary>
        /// Loads a format and returns at once in mode None when the index or picker mode differs
        /// from the stored ones. It converts the size into the editor unit, selects the unit,
        /// resolution and background entries, then runs the unit and resolution handlers to rebuild
        /// the bounds and fields. It also fills the name and previous-size labels.
        /// </summary>
        public void SetupDefaultFormat(DocumentFormat defaultFormat, FormatEditorMode editormode, int selectedIndex, FormatPickerMode formatPickerMode)
        {
            // Set first and cleared on both exits, so handlers triggered by the control updates
            // below report no analytics.
            _isSetingDefaultFormat = true;

            if (editormode == FormatEditorMode.None && (selectedIndex != _selectedFormatIndex || this._formatPickerModeForFormat != formatPickerMode))
            {
                _isSetingDefaultFormat = false;
                return;
            }

            _formatGraphicType = defaultFormat.GraphicType;
            _initialDocumentFormat = defaultFormat;
            _selectedFormatIndex = selectedIndex;
            _formatPickerModeForFormat = formatPickerMode;

            // set intialization with mode and labels
            InitializeLabelsAndTextFields(editormode);
            // Toggling a locked state off here makes every newly loaded format start unlocked; the
            // lock handler also broadcasts the close-popups notification.
            if (_sizeValuesLocked)
            {
                ControlLockButtonClicked(null, null);
            }

            // A placeholder in the format's own unit; it is replaced below once the conversion
            // factor to the editor unit is known.
            _sizeInUnits = defaultFormat.Size;

            // update default values
            _pixelsPerInch = defaultFormat.PixelsPerInch;

            // Set default Unit state and index
            _formatEditorSizeUnit = ConvertToEditorSizeUnit(defaultFormat.Unit);
            // Round trip through the editor enum: Meters becomes Centimeters and FormatUnitDefault
            // becomes Pixels, so the display unit can differ from defaultFormat.Unit.
            FormatUnit defaultDisplayFormatUnit = ConvertFromEditorSizeUnit(_formatEditorSizeUnit);
            _unitDropDown.SelectedIndex = (int)_formatEditorSizeUnit;

            _formatEditorResolutionUnit = (defaultFormat.ResolutionUnit == FormatResolutionUnit.PPCM) ? FormatEditorResolutionUnit.FormatEditorResolutionUnintCentimeters : FormatEditorResolutionUnit.FormatEditorResolutionUnitInches;
            _ppiDropDown.SelectedIndex = (int)_formatEditorResolutionUnit;

            _backgroundColor = defaultFormat.Color;
            // Any color other than white selects the second entry, transparent.
            _layerBackgroundDropDown.SelectedIndex = _backgroundColor == FormatPicker.kColorWhite ? 0 : 1;

            // Convert default size to doc format unit
            float conversionFactor = ConversionFactor(defaultFormat.Unit, defaultDisplayFormatUnit, _pixelsPerInch);
            // When the display unit equals the format's unit the factor is 1. For a Meters format
            // it is 39.37008 / 0.39370078 = 100, so a 0.5 m side is shown as 50 cm.
            _sizeInUnits = new Size(defaultFormat.Size.Width * conversionFactor, defaultFormat.Size.Height * conversionFactor);

            // _formatEditorSizeUnit already equals the dropdown index, so the unit handler
            // converts by a factor of 1 and runs only for its side effects: bounds, text fields
            // and print section. The resolution handler then rebuilds the resolution bounds and
            // fields.
            DocumentFormatUnitSelectionChanged(_unitDropDown, null);
            DocumentFormatPrintSizeSelectionChanged(_ppiDropDown, null);

            // Custom sizes get the generic default name, Create mode wraps a preset's name in the
            // localized format-name pattern, and in every other case the preset's own display name
            // is kept.
            if (defaultFormat.IsCustomSize)
            {
                _savedFormatNameTextField.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_DEFAULT_FORMAT_NAME");
            }
            else if (editormode == FormatEditorMode.FormatEditorModeCreate)
            {
                _savedFormatNameTextField.Text = String.Format(LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_MY_FORMAT_NAME"), defaultFormat.DisplayName);
            }
            else
            {
                _savedFormatNameTextField.Text = defaultFormat.DisplayName;
            }

            string previousFormatLabelText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_PREVIOUS_FORMAT");
            string unitText = "";

            // The abbreviation is picked from the format's original unit; Pixels and
            // FormatUnitDefault share the pixel text, and an unlisted unit leaves it empty.
            switch (defaultFormat.Unit)
            {
                case FormatUnit.Millimeters:
                    unitText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_MILLIIMETERS");
                    break;
                case FormatUnit.Inches:
                    unitText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_INCHES");
                    break;
                case FormatUnit.Centimeters:
                    unitText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_CENTIMETERS");
                    break;
                case FormatUnit.Pixels:
                case FormatUnit.FormatUnitDefault:
                    unitText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_PIXELS");
                    break;
                case FormatUnit.Meters:
                    unitText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_METERS");
                    break;
            }

            // Rounds _sizeInUnits after its conversion into the editor unit, not
            // defaultFormat.Size.
            double roundedWidth = Math.Round(_sizeInUnits.Width, 2);
            double roundedHeight = Math.Round(_sizeInUnits.Height, 2);

            // The two size values are joined so the label reads as width x height, rounded to 2
            // places.
            previousFormatLabelText = String.Format(previousFormatLabelText, roundedWidth + " x " + roundedHeight);
            previousFormatLabelText = previousFormatLabelText + " " + unitText;
            _originalDimensionsTextblock.Text = previousFormatLabelText;

            // Refreshed once more so the orientation buttons reflect the final converted size.
            UpdateOrientationButtons();

            _isSetingDefaultFormat = false;
        }

        /// <summary>
        /// Sets a fixed height on the root element; the scroll viewer height is derived from
        /// ActualHeight only on Loaded.
        /// </summary>
        public void SetHeight(int height)
        {
            _customSizeFormatView.Height = height;
        }

        /// <summary>
        /// Only adjusts labels and visibility. Resize mode hides the name, background and save
        /// controls and swaps the create button for an OK button. A mode not listed, such as None,
        /// leaves the XAML defaults.
        /// </summary>
        private void InitializeLabelsAndTextFields(FormatEditorMode editorMode)
        {

            switch (editorMode)
            {
                case FormatEditorMode.FormatEditorModeDocumentResize:
                    _heading.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_CANVAS_SIZE");
                    _documentNameTextField.Visibility = Visibility.Collapsed;
                    _originalDimensionsTextblock.Visibility = Visibility.Visible;
                    _createDocumentButton.Visibility = Visibility.Collapsed;
                    _commitChangesButton.Visibility = Visibility.Visible;
                    _backGround.Visibility = Visibility.Collapsed;
                    _saveFormatGrid.Visibility = Visibility.Collapsed;
                    _commitChangesButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_OK");
                    break;
                case FormatEditorMode.FormatEditorModeModify:
                    _documentNameTextField.PlaceholderText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_DOC_NAME_PLACEHOLDER");
                    _savedFormatNameTextField.PlaceholderText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_FORMAT_NAME_PLACEHOLDER");

                    _saveThisFormatLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_UPDATE_SAVED_FORMAT");
                    _heading.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_NEW_DOCUMENT");
                    break;
                case FormatEditorMode.FormatEditorModeCreate:
                    _documentNameTextField.Text = _defaultDocumentName;
                    _documentNameTextField.PlaceholderText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_DOC_NAME_PLACEHOLDER");
                    _savedFormatNameTextField.PlaceholderText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_FORMAT_NAME_PLACEHOLDER");
                    _heading.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_NEW_DOCUMENT");
                    break;
            }
        }

        /// <summary>
        /// Detaches the three dropdown handlers added on Loaded; the scrim popup and its pointer
        /// handler are left alone.
        /// </summary>
        private void CustomSizeFormatViewUnloaded(object sender, RoutedEventArgs e)
        {
            _unitDropDown.SelectionChanged -= DocumentFormatUnitSelectionChanged;
            _ppiDropDown.SelectionChanged -= DocumentFormatPrintSizeSelectionChanged;
            _layerBackgroundDropDown.SelectionChanged -= DocumentFormatLayerBackgroundSelectionChanged;
        }

        /// <summary>
        /// The scrim popup needs XamlRoot, which exists only once loaded. The handlers are attached
        /// before SetupDefaultFormat so they are live when it sets the dropdown indices, and the
        /// scroll height is computed last from laid-out sizes.
        /// </summary>
        private void CustomSizeFormatViewLoaded(object sender, RoutedEventArgs e)
        {
            SetupScrimPopup();
            _unitDropDown.SelectionChanged += DocumentFormatUnitSelectionChanged;
            _ppiDropDown.SelectionChanged += DocumentFormatPrintSizeSelectionChanged;
            _layerBackgroundDropDown.SelectionChanged += DocumentFormatLayerBackgroundSelectionChanged;
            Init();
            SetupDefaultFormat(_initialDocumentFormat, _editorMode, _selectedFormatIndex, _formatPickerModeForFormat);

            // The scroll area gets what remains of the control after the heading and the create
            // button, minus a fixed 40.
            _scrollViewer.Height = ActualHeight - _headingPanel.ActualHeight - _createDocumentButton.Height - 40;
        }

        /// <summary>
        /// Index 0 is white and anything else is transparent, matching the list order in
        /// SetupDropDownLists; the chosen name goes into the analytics content type.
        /// </summary>
        private void DocumentFormatLayerBackgroundSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((sender as Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu).SelectedIndex == 0)
            {
                _backgroundColor = FormatPicker.kColorWhite;
                SendAnalyticsEventsForBackgroundChange("white");
            }
            else
            {
                _backgroundColor = FormatPicker.kColorTransparent;
                SendAnalyticsEventsForBackgroundChange("transparent");
            }

        }

        /// <summary>
        /// Reports a background change only for user actions; the event is skipped while
        /// SetupDefaultFormat is running.
        /// </summary>
        private void SendAnalyticsEventsForBackgroundChange(string contentType)
        {
            if (!_isSetingDefaultFormat)
            {
                // The event is counted under the new-document custom workflow, whatever the editor
                // mode.
                gemini_uwp_bridge.AnalyticsDataModel analyticsData = new gemini_uwp_bridge.AnalyticsDataModel(
                    gemini_uwp_bridge.AnalyticsEventType.EventCount,
                    gemini_uwp_bridge.AnalyticsSubEventType.FormatPickerEnteredCustomBackgroundFormat,
                    gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
                    gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom);
                analyticsData.ContentType = contentType;

                gemini_uwp_bridge.AnalyticsBridge.reportEvent(analyticsData);
            }
        }

        /// <summary>
        /// Changing the resolution unit leaves _pixelsPerInch untouched and only re-expresses it.
        /// The bounds are converted and the field shows, for example, 300 ppi as 300 / 2.54 =
        /// 118.11 ppcm.
        /// </summary>
        private void DocumentFormatPrintSizeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _formatEditorResolutionUnit = (FormatEditorResolutionUnit)((Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)sender).SelectedIndex;
            UpdateMinMaxFormatResolution();
            UpdateTextFields();

            if (!_isSetingDefaultFormat)
            {
                // New-document analytics name the unit as ppi or ppcm; resize mode reports the
                // document-settings workflow with an empty content type.
                String resolutionText = ((Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)sender).SelectedIndex == 0 ? "ppi" : "ppcm";
                if (_editorMode != FormatEditorMode.FormatEditorModeDocumentResize)
                {
                    SendAnalyticsForChangingPrintSize(AnalyticsSubcategoryType.SubcategoryFormatPicker, AnalyticsWorkflowType.WorkflowNewDocumentCustom, resolutionText);
                }
                else
                {
                    SendAnalyticsForChangingPrintSize(AnalyticsSubcategoryType.Document, AnalyticsWorkflowType.WorkflowDocumentSettings, string.Empty);
                }
            }
        }

        /// <summary>
        /// Shared by both resolution analytics paths; only the subcategory, workflow and content
        /// type differ.
        /// </summary>
        private void SendAnalyticsForChangingPrintSize(AnalyticsSubcategoryType subcategoryType, AnalyticsWorkflowType workflowType, string contentType)
        {
            gemini_uwp_bridge.AnalyticsDataModel analyticsData = new gemini_uwp_bridge.AnalyticsDataModel(
                    gemini_uwp_bridge.AnalyticsEventType.EventCount,
                    gemini_uwp_bridge.AnalyticsSubEventType.FormatPickerSettingsChangedPrintSize,
                    subcategoryType,
                    workflowType);
            analyticsData.ContentType = contentType;

            gemini_uwp_bridge.AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// Converts the stored size from the old unit to the newly selected one at the current
        /// resolution, then recomputes both bound sets and redraws the fields. Example: 3000 px at
        /// 300 ppi becomes 3000 × (1/300) / 1 = 10 in. The old unit is read before
        /// _formatEditorSizeUnit is overwritten.
        /// </summary>
        private void DocumentFormatUnitSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FormatEditorSizeUnit newSizeUnit = (FormatEditorSizeUnit)((Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)sender).SelectedIndex;
            float conversionFactor = ConversionFactor(ConvertFromEditorSizeUnit(_formatEditorSizeUnit), ConvertFromEditorSizeUnit(newSizeUnit), _pixelsPerInch);

            var newWidth = _sizeInUnits.Width * conversionFactor;
            var newHeight = _sizeInUnits.Height * conversionFactor;

            _sizeInUnits = new Size(newWidth, newHeight);
            _formatEditorSizeUnit = newSizeUnit;

            // Dimension bounds come first, because the resolution bounds depend on the freshly
            // converted size and unit.
            UpdateMinMaxFormatDimensions();
            UpdateMinMaxFormatResolution();
            UpdateTextFields();

            // In pixel mode the extra section offers print size and is collapsed; in physical
            // units it offers pixel size and is opened if closed.
            if (_formatEditorSizeUnit == FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
            {
                _dropDownTextBlock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_PRINT_SIZE");
                _printSectionOpened = false;
                AnimatePrintSection();
            }
            else
            {
                _dropDownTextBlock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_PIXEL_SIZE");
                if (!_printSectionOpened)
                {
                    _printSectionOpened = true;
                    AnimatePrintSection();
                }
            }

            if (!_isSetingDefaultFormat)
            {
                // Resize mode reports a generic document-settings unit event without naming the
                // unit.
                if (_editorMode != FormatEditorMode.FormatEditorModeDocumentResize)
                {
                    SendAnalyticsEventsForFormatUnitChange(newSizeUnit);
                }
                else
                {
                    gemini_uwp_bridge.AnalyticsBridge.reportEvent(
                                    new gemini_uwp_bridge.AnalyticsDataModel(
                                    gemini_uwp_bridge.AnalyticsEventType.EventCount,
                                    gemini_uwp_bridge.AnalyticsSubEventType.FormatsUnit,
                                    gemini_uwp_bridge.AnalyticsSubcategoryType.Document,
                                    gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowDocumentSettings));
                }
            }
        }

        /// <summary>
        /// Maps the new unit to its analytics name; all four enum values are covered, so
        /// contentType stays null only for an out-of-range value.
        /// </summary>
        private void SendAnalyticsEventsForFormatUnitChange(FormatEditorSizeUnit newSizeUnit)
        {
            string contentType = null;
            switch (newSizeUnit)
            {
                case FormatEditorSizeUnit.FormatEditorSizeUnitPixels:
                    contentType = "pixels";
                    break;
                case FormatEditorSizeUnit.FormatEditorSizeUnitMillimeters:
                    contentType = "millimeters";
                    break;
                case FormatEditorSizeUnit.FormatEditorSizeUnitInches:
                    contentType = "inches";
                    break;
                case FormatEditorSizeUnit.FormatEditorSizeUnitCentimeters:
                    contentType = "centimeters";
                    break;
            }

            gemini_uwp_bridge.AnalyticsBridge.reportEvent(
                    new gemini_uwp_bridge.AnalyticsDataModel(
                    gemini_uwp_bridge.AnalyticsEventType.EventCount,
                    gemini_uwp_bridge.AnalyticsSubEventType.FormatsUnit,
                    gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
                    gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom)
                    { ContentType = contentType }
                    );
        }

        /// <summary>
        /// Derives the allowed resolution range in the selected resolution unit. In pixel mode only
        /// the fixed 1 to 29999.99 ppi limits apply, converted to the unit, giving about 0.394 to
        /// 11811.02 per centimeter. In physical units the range is also narrowed so the pixel size
        /// stays within 100 to 8192 pixels per side, kept inside the fixed limits.
        /// </summary>
        private void UpdateMinMaxFormatResolution()
        {
            if (_formatEditorSizeUnit == FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
            {
                // If size unit is pixels assume resolution will be in inches
                double conversionFactor = ConversionFactor(gemini_uwp_bridge.FormatUnit.Inches, ConvertFromResolutionSizeUnit(_formatEditorResolutionUnit), _pixelsPerInch);
                _minPixelsPerUnit = _minPixelsPerInch / conversionFactor;
                _maxPixelsPerUnit = _maxPixelsPerInch / conversionFactor;
                return;
            }

            // The size is expressed in the resolution unit, so dividing pixel limits by it yields
            // pixels per resolution unit; with per-centimeter resolution a 10 in side becomes
            // 25.4.
            float unitConversionFactor = ConversionFactor(ConvertFromEditorSizeUnit(_formatEditorSizeUnit), ConvertFromResolutionSizeUnit(_formatEditorResolutionUnit), _pixelsPerInch);
            float resolutionConversionFactor = ConversionFactor(FormatUnit.Inches, ConvertFromResolutionSizeUnit(_formatEditorResolutionUnit), _pixelsPerInch);

            Size sizeInCurrentUnit = new Size(_sizeInUnits.Width * unitConversionFactor, _sizeInUnits.Height * unitConversionFactor);
            float maxPixelsPerUnitInResolutionUnit = _maxPixelsPerInch / resolutionConversionFactor;
            float minPixelsPerUnitInResolutionUnit = _minPixelsPerInch / resolutionConversionFactor;

            // The side that is longer relative to the max-size ratio (1 for 8192 × 8192) bounds
            // the maximum, and the other side bounds the minimum. Example: 10 × 5 in with per-inch
            // resolution gives a maximum of 8192 / 10 = 819.2 and a minimum of 100 / 5 = 20.
            if (_sizeInUnits.Width / _sizeInUnits.Height > _maxDocSizeInPixels.Width / _maxDocSizeInPixels.Height)
            {
                _maxPixelsPerUnit = Math.Max(minPixelsPerUnitInResolutionUnit, Math.Min(maxPixelsPerUnitInResolutionUnit, (float)_maxDocSizeInPixels.Width / (float)sizeInCurrentUnit.Width));
                _minPixelsPerUnit = Math.Min(maxPixelsPerUnitInResolutionUnit, Math.Max(minPixelsPerUnitInResolutionUnit, (float)_minDocSizeInPixels.Height / (float)sizeInCurrentUnit.Height));
            }
            else
            {
                _maxPixelsPerUnit = Math.Max(minPixelsPerUnitInResolutionUnit, Math.Min(maxPixelsPerUnitInResolutionUnit, (float)(_maxDocSizeInPixels.Height / (float)sizeInCurrentUnit.Height)));
                _minPixelsPerUnit = Math.Min(maxPixelsPerUnitInResolutionUnit, Math.Max(minPixelsPerUnitInResolutionUnit, (float)(_minDocSizeInPixels.Width / (float)sizeInCurrentUnit.Width)));
            }
        }

        /// <summary>
        /// Derives the allowed width and height in the editor unit from the fixed pixel limits. In
        /// pixel mode the factor is 1, so the bounds are 100 and 8192. Otherwise pixels are divided
        /// by _pixelsPerInch, converted from inches and rounded to 3 places: at 300 ppi in
        /// centimeters the maximum is 8192 / 300 × 2.54 ≈ 69.359 and the minimum ≈ 0.847.
        /// </summary>
        private void UpdateMinMaxFormatDimensions()
        {
            if (_formatEditorSizeUnit == FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
            {
                double conversionFactor = ConversionFactor(gemini_uwp_bridge.FormatUnit.Pixels, ConvertFromEditorSizeUnit(_formatEditorSizeUnit), _pixelsPerInch);
                _maxDocSizeInUnits = new Size(_maxDocSizeInPixels.Width * conversionFactor, _maxDocSizeInPixels.Height * conversionFactor);
                _minDocSizeInUnits = new Size(_minDocSizeInPixels.Width * conversionFactor, _minDocSizeInPixels.Height * conversionFactor);
            }
            else
            {
                // Assume inches for conversion
                double conversionFactor = ConversionFactor(FormatUnit.Inches, ConvertFromEditorSizeUnit(_formatEditorSizeUnit), _pixelsPerInch);
                _maxDocSizeInUnits = new Size(Math.Round(_maxDocSizeInPixels.Width / _pixelsPerInch * conversionFactor, 3), Math.Round(_maxDocSizeInPixels.Height / _pixelsPerInch * conversionFactor, 3));
                _minDocSizeInUnits = new Size(Math.Round(_minDocSizeInPixels.Width / _pixelsPerInch * conversionFactor, 3), Math.Round(_minDocSizeInPixels.Height / _pixelsPerInch * conversionFactor, 3));
            }
        }

        /// <summary>
        /// Fills the three dropdowns. The item order is what makes SelectedIndex castable to the
        /// two editor enums, and it is what the background handler's index test relies on.
        /// </summary>
        private void SetupDropDownLists()
        {
            //Size Spectrum Dropdown
            List<string> _units = new List<string>()
            {
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_UNIT_PIXELS"),
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_UNIT_INCHES"),
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_UNIT_CENTIMETERS"),
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_FULL_MILLIIMETERS")
            };
            for (int i = 0; i < _units.Count; i++)
            {
                var item = new SpectrumSelectorListViewItem();
                item.FontSize = 15;
                item.Content = _units[i];
                _unitDropDown.Items.Add(item);
            }

            //Print Size Spectrum Dropdown
            List<string> _printUnits = new List<string>()
            {
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_RESOLUTION_INCHES"),
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_RESOLUTION_CENTIMETERS")
            };
            for (int i = 0; i < _printUnits.Count; i++)
            {
                var item = new SpectrumSelectorListViewItem();
                item.FontSize = 15;
                item.Content = _printUnits[i];
                _ppiDropDown.Items.Add(item);
            }

            //Background Spectrum Dropdown
            List<string> backgroundUnits = new List<string>()
            {
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_BACKGROUND_WHITE"),
                LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_BACKGROUND_TRANSPARENT")
            };
            for (int i = 0; i < backgroundUnits.Count; i++)
            {
                SpectrumSelectorListViewItem item = new SpectrumSelectorListViewItem();
                item.FontSize = 15;
                item.Content = backgroundUnits[i];
                _layerBackgroundDropDown.Items.Add(item);
            }
        }

        /// <summary>
        /// Asks open dismissible popups to close, then marks the tap handled so it does not bubble
        /// out of the view.
        /// </summary>
        private void CustomFormatViewTapped(object sender, TappedRoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            e.Handled = true;
        }

        /// <summary>
        /// Toggles the aspect ratio lock. Locking captures width / height of the current size, so
        /// 3000 × 1500 gives 2; unlocking sets the ratio to 0. The icon and accessible name follow
        /// the state. SetupDefaultFormat calls this with null arguments to force the lock off.
        /// </summary>
        private void ControlLockButtonClicked(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            _sizeValuesLocked = !_sizeValuesLocked;
            if (_sizeValuesLocked)
            {
                _aspectRatio = _sizeInUnits.Width / _sizeInUnits.Height;
                _lockIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/formatPicker/S_LockClosed_22_N.png", UriKind.Absolute);
                AutomationProperties.SetName(_customPickerLockButton, LocalizationUtils.GetLocalizedString("GEMUI_LOCK_ASPECT_RATIO_AUTOMATION_NAME_LABEL"));
            }
            else
            {
                _aspectRatio = 0;
                _lockIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/formatPicker/S_LockOpen_22_N.png", UriKind.Absolute);
                AutomationProperties.SetName(_customPickerLockButton, LocalizationUtils.GetLocalizedString("GEMUI_UNLOCK_ASPECT_RATIO_AUTOMATION_NAME_LABEL"));
            }
        }

        /// <summary>
        /// The format name row is shown only while saving is requested; the flag is read when
        /// Create is pressed.
        /// </summary>
        private void SaveDocumentSettingChecked(object sender, RoutedEventArgs e)
        {
            _formatNameContainer.Visibility = Visibility.Visible;
            _shouldSaveDocument = true;
            SendAnalyticsForSaveSize("true");
        }

        private void SaveDocumentSettingUnchecked(object sender, RoutedEventArgs e)
        {
            _formatNameContainer.Visibility = Visibility.Collapsed;
            _shouldSaveDocument = false;
            SendAnalyticsForSaveSize("false");
        }

        /// <summary>
        /// Reports the checkbox state as the string true or false in the event value.
        /// </summary>
        private void SendAnalyticsForSaveSize(string value)
        {
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(new gemini_uwp_bridge.AnalyticsDataModel(
                gemini_uwp_bridge.AnalyticsEventType.EventCount,
                gemini_uwp_bridge.AnalyticsSubEventType.FormatPickerSaveSizeCheckboxTapped,
                gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
                gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom)
            { EventValue = value });
        }

        /// <summary>
        /// Builds a DocumentFormat from the current state and hands it to the host. The flag is set
        /// first, so further taps are ignored.
        /// </summary>
        private void CreateDocumentWithFormat(object sender, RoutedEventArgs e)
        {
            if (_createFormatTapped)
            {
                return;
            }

            _createFormatTapped = true;

            FormatUnit unit = ConvertFromEditorSizeUnit(_formatEditorSizeUnit);
            FormatResolutionUnit resolutionUnit = _formatEditorResolutionUnit == FormatEditorResolutionUnit.FormatEditorResolutionUnintCentimeters ? FormatResolutionUnit.PPCM : FormatResolutionUnit.PPI;

            // The format carries the trimmed format name, _sizeInUnits in the editor unit,
            // _pixelsPerInch with its per-unit value, the graphic type of the loaded format and
            // the current background.
            DocumentFormat format = new DocumentFormat(_savedFormatNameTextField.Text.Trim(), String.Empty, _sizeInUnits, _pixelsPerInch, PixelsPerUnit(), unit, resolutionUnit, _formatGraphicType, FormatOrientation.FormatOrientationDefault, this._backgroundColor, false);

            Tuple<DocumentFormat, String> newDocumentFormatTuple = new Tuple<DocumentFormat, String>(format, _documentNameTextField.Text.Trim());
            // The update path is taken only when InitializeLabelsAndTextFields set the heading
            // label to the update text, which happens in Modify mode, and saving is checked.
            // Otherwise a new format is created, with the save flag passed along.
            if (_saveThisFormatLabel.Text == LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_UPDATE_SAVED_FORMAT") && this._shouldSaveDocument)
            {
                this.UpdateSavedDocumentFormatEvent?.Invoke(newDocumentFormatTuple);
            }
            else
            {
                this.CreateNewCustomDocumentFormatEvent?.Invoke(newDocumentFormatTuple, _shouldSaveDocument);
                gemini_uwp_bridge.AnalyticsBridge.reportEvent(
                new gemini_uwp_bridge.AnalyticsDataModel(
                    gemini_uwp_bridge.AnalyticsEventType.EventCount,
                    gemini_uwp_bridge.AnalyticsSubEventType.FormatPickerDoneTapped,
                    gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
                    gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom));
            }
        }

        /// <summary>
        /// Gives the chevron a new RotateTransform at the target angle, 0 when open and -90 when
        /// closed, centered on the element. It returns a storyboard animating that angle from 0 to
        /// the target, which callers may extend before starting.
        /// </summary>
        private Storyboard PrintViewChevronUpdateAnimation()
        {
            RotateTransform transform = new RotateTransform();

            if (_printSectionOpened)
            {
                transform.Angle = 0;
            }
            else
            {
                transform.Angle = -90;
            }

            _chevron.RenderTransform = transform;
            _chevron.RenderTransformOrigin = new Point(0.5, 0.5);
            return _chevron.AnimateDoubleProperty("(UIElement.RenderTransform).(RotateTransform.Angle)", 0, transform.Angle);
        }

        /// <summary>
        /// Swallows every key except Tab, so the size fields cannot be typed into directly; values
        /// come from the keypad, and Tab still moves focus.
        /// </summary>
        private void SizeTextFieldPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key != Windows.System.VirtualKey.Tab)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Enter on a focused field opens its keypad, as a tap would.
        /// </summary>
        private void SizeTextFieldPreviewKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                SizeTextFieldSelected(sender);
            }
        }

        /// <summary>
        /// Passes the field's parent, because the tap handlers expect the Grid that holds the field
        /// as its first child. Null event args tell them there is no event to mark handled.
        /// </summary>
        private void SizeTextFieldSelected(object sender)
        {
            FrameworkElement element = sender as FrameworkElement;
            if (element == _inputWidthTextField)
            {
                DocumentWidthTextFieldTapped(element.Parent, null);
            }
            else if (element == _inputHeightTextField)
            {
                DocumentHeightTextFieldTapped(element.Parent, null);
            }
            else if (element == _ppiTextField)
            {
                DocumentPrintSizeInputTapped(element.Parent, null);
            }
        }

        /// <summary>
        /// Opens the width keypad bounded by the unit size limits and seeds _lastValidSize with the
        /// current width for locked-mode fallbacks. The sender must be a Grid whose first child is
        /// the width field; its text is parsed as the keypad's start value.
        /// </summary>
        private void DocumentWidthTextFieldTapped(object sender, TappedRoutedEventArgs e)
        {
            if (e != null)
            {
                e.Handled = true;
            }

            _lastValidSize = _sizeInUnits.Width;

            _editingTextField = _inputWidthTextField;
            String startingText = (((sender as Grid).Children[0]) as SpectrumTextField).Text;
            this._currentFieldsStartingText = startingText;
            ShowNumericKeypadPopup(sender as FrameworkElement, Convert.ToDouble(startingText), _minDocSizeInUnits.Width, _maxDocSizeInUnits.Width, OnDocumentWidthValueChanged);
        }

        /// <summary>
        /// The keypad calls this on each value change, and the dismissal handler calls it once
        /// more. A real change writes the value and clamps it with the minimum ignored, so a partly
        /// typed value below the minimum survives until the keypad closes. Example: start text 300
        /// and value 300.0 both round to 300, so nothing happens.
        /// </summary>
        private void OnDocumentWidthValueChanged(NumericKeypadPopup sender, double value)
        {
            // Ignore if no change was made
            if (Math.Round(value, 3, MidpointRounding.AwayFromZero).ToString() == this._currentFieldsStartingText)
            {
                return;
            }

            // Once this is cleared, later callbacks that return to the original value apply again.
            _currentFieldsStartingText = string.Empty;

            _inputWidthTextField.Text = value.ToString();
            EnsureValuesWithinRange(_inputWidthTextField, true);
        }

        /// <summary>
        /// Reports a new-document dimension or resolution edit with the field's text as the event
        /// value.
        /// </summary>
        private void SendAnalyticsForFormatPickerDimensions(string eventValue, gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(new gemini_uwp_bridge.AnalyticsDataModel(
            gemini_uwp_bridge.AnalyticsEventType.EventCount,
            subEventType,
            gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
            gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom)
            {
                EventValue = eventValue
            });
        }

        /// <summary>
        /// Height version of the width tap handler: bounds come from the height limits, and
        /// _lastValidSize is seeded with the current height.
        /// </summary>
        private void DocumentHeightTextFieldTapped(object sender, TappedRoutedEventArgs e)
        {
            if (e != null)
            {
                e.Handled = true;
            }

            _lastValidSize = _sizeInUnits.Height;

            _editingTextField = _inputHeightTextField;
            String startingText = (((sender as Grid).Children[0]) as SpectrumTextField).Text;
            this._currentFieldsStartingText = startingText;
            ShowNumericKeypadPopup(sender as FrameworkElement, Convert.ToDouble(startingText), _minDocSizeInUnits.Height, _maxDocSizeInUnits.Height, OnDocumentHeightValueChanged);
        }

        /// <summary>
        /// Height counterpart of OnDocumentWidthValueChanged, with the same no-change test against
        /// the starting text.
        /// </summary>
        private void OnDocumentHeightValueChanged(NumericKeypadPopup sender, double value)
        {
            // Ignore if no change was made
            if (Math.Round(value, 3, MidpointRounding.AwayFromZero).ToString() == _currentFieldsStartingText)
            {
                return;
            }

            _currentFieldsStartingText = string.Empty;

            _inputHeightTextField.Text = value.ToString();
            EnsureValuesWithinRange(_inputHeightTextField, true);
        }

        /// <summary>
        /// Opens the resolution keypad bounded by _minPixelsPerUnit and _maxPixelsPerUnit; unlike
        /// the size fields it leaves _lastValidSize unchanged.
        /// </summary>
        private void DocumentPrintSizeInputTapped(object sender, TappedRoutedEventArgs e)
        {
            if (e != null)
            {
                e.Handled = true;
            }
            _editingTextField = _ppiTextField;
            String startingText = (((sender as Grid).Children[0]) as SpectrumTextField).Text;
            this._currentFieldsStartingText = startingText;
            ShowNumericKeypadPopup(sender as FrameworkElement, Convert.ToDouble(startingText), _minPixelsPerUnit, _maxPixelsPerUnit, OnDocumentPrintSizeValueChanged);
        }

        /// <summary>
        /// Resolution counterpart; the committed value reaches _pixelsPerInch through
        /// UpdateTextFieldValuesWithNewValue.
        /// </summary>
        private void OnDocumentPrintSizeValueChanged(NumericKeypadPopup sender, double value)
        {
            // Ignore if no change was made
            if (Math.Round(value, 3, MidpointRounding.AwayFromZero).ToString() == this._currentFieldsStartingText)
            {
                return;
            }

            _currentFieldsStartingText = string.Empty;

            _ppiTextField.Text = value.ToString();
            EnsureValuesWithinRange(_ppiTextField, true);
        }

        /// <summary>
        /// Redraws all fields from state. Width and height come from _sizeInUnits, and the
        /// resolution is _pixelsPerInch divided by the inch-to-unit factor (1 per inch, 2.54 per
        /// centimeter). The print size text and orientation buttons follow.
        /// </summary>
        private void UpdateTextFields()
        {
            float resolutionConversionFactor = ConversionFactor(FormatUnit.Inches, ConvertFromResolutionSizeUnit(_formatEditorResolutionUnit), _pixelsPerInch);
            double resolutionValue = _pixelsPerInch / resolutionConversionFactor;

            SetFormatEditorWidthValue(_sizeInUnits.Width);
            SetFormatEditorHeightValue(_sizeInUnits.Height);
            SetResolutionValue(resolutionValue);
            UpdatePrintSize();
            UpdateOrientationButtons();
        }

        /// <summary>
        /// Disables the button for the orientation the size already has: wider than tall disables
        /// landscape, taller disables portrait, and a square leaves both enabled.
        /// </summary>
        private void UpdateOrientationButtons()
        {
            if (_sizeInUnits.Width > _sizeInUnits.Height)
            {
                _portraitButton.IsEnabled = true;
                _landscapeButton.IsEnabled = false;
            }
            else if (_sizeInUnits.Height > _sizeInUnits.Width)
            {
                _landscapeButton.IsEnabled = true;
                _portraitButton.IsEnabled = false;
            }
            else if (_sizeInUnits.Height == _sizeInUnits.Width)
            {
                _portraitButton.IsEnabled = true;
                _landscapeButton.IsEnabled = true;
            }
        }

        /// <summary>
        /// Swaps width and height when the tapped orientation differs from the current one; a
        /// matching tap or a square only refreshes the buttons. Analytics are sent for every tap.
        /// </summary>
        private void OrientationButtonTapped(object sender, RoutedEventArgs e)
        {
            bool isCurrentFormatPortrait = _sizeInUnits.Height > _sizeInUnits.Width;
            bool tappedButtonIsPortrait = (sender as Adobe.SpectrumComponents.Controls.SpectrumActionButton) == _portraitButton;

            SendAnalyticsForOrientationChanged(tappedButtonIsPortrait);

            if (isCurrentFormatPortrait == tappedButtonIsPortrait || _sizeInUnits.Height == _sizeInUnits.Width)
            {
                UpdateOrientationButtons();
                return;
            }
            // The orientation event fires only while size and resolution still equal the initial
            // format's, before any manual edit; the local swap below happens either way.
            if (_sizeInUnits == _initialDocumentFormat.Size && _pixelsPerInch == _initialDocumentFormat.PixelsPerInch)
            {
                UpdateDocumentFormatOrientationEvent?.Invoke(_selectedFormatIndex, _formatPickerModeForFormat, tappedButtonIsPortrait ? FormatOrientation.Portrait : FormatOrientation.Landscape);
            }
            // Swap values
            _sizeInUnits = new Size(_sizeInUnits.Height, _sizeInUnits.Width);
            String tmpTextFieldsStartingText = _inputHeightTextField.Text;

            _inputHeightTextField.Text = _inputWidthTextField.Text;
            _inputWidthTextField.Text = tmpTextFieldsStartingText;

            if (_sizeValuesLocked)
            {
                // The ratio inverts with the swap, so 2 becomes 0.5 and locked edits keep the new
                // shape.
                _aspectRatio = 1.0 / _aspectRatio;
            }

            // Redraws from the swapped _sizeInUnits, which overwrites the swapped text above with
            // freshly rounded values.
            UpdateTextFields();
        }

        /// <summary>
        /// The new-document flow names the tapped orientation; resize mode reports the
        /// document-settings event with an empty content type.
        /// </summary>
        private void SendAnalyticsForOrientationChanged(bool isPortraitButtonTapped)
        {
            if (_editorMode != FormatEditorMode.FormatEditorModeDocumentResize)
            {
                string orientation = isPortraitButtonTapped ? "portrait" : "landscape";

                SendAnalyticsForFormatOrientation(AnalyticsEventType.EventCount,
                                                AnalyticsSubEventType.FormatsOrientation,
                                                AnalyticsSubcategoryType.SubcategoryFormatPicker,
                                                AnalyticsWorkflowType.WorkflowNewDocumentCustom,
                                                orientation);
                return;
            }
            
            SendAnalyticsForFormatOrientation(AnalyticsEventType.EventCount,
                                                    AnalyticsSubEventType.FormatsOrientation,
                                                    AnalyticsSubcategoryType.Document,
                                                    AnalyticsWorkflowType.WorkflowDocumentSettings,
                                                    string.Empty);
        }

        private void SendAnalyticsForFormatOrientation(AnalyticsEventType eventType, AnalyticsSubEventType subEventType, AnalyticsSubcategoryType subcategoryType, AnalyticsWorkflowType workflowType, string contentType)
        {
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(
                   new gemini_uwp_bridge.AnalyticsDataModel(
                   eventType,
                   subEventType,
                   subcategoryType,
                   workflowType)
                   { ContentType = contentType });
        }

        /// <summary>
        /// Builds the secondary size line. First it formats the size converted into the resolution
        /// unit: 3000 × 1500 px at 300 ppi, per inch, gives 10 × 5. In a physical unit that text is
        /// replaced by the size in pixels, clamped per side to 100 to 8192 and rounded.
        /// </summary>
        private void UpdatePrintSize()
        {
            float conversionFactor = ConversionFactor(ConvertFromEditorSizeUnit(_formatEditorSizeUnit), ConvertFromResolutionSizeUnit(_formatEditorResolutionUnit), _pixelsPerInch);

            var printText = "";
            string strWidth = Convert.ToString(Math.Round(_sizeInUnits.Width * conversionFactor, 3));
            string strHeight = Convert.ToString(Math.Round(_sizeInUnits.Height * conversionFactor, 3));

            switch (_formatEditorResolutionUnit)
            {
                case FormatEditorResolutionUnit.FormatEditorResolutionUnitInches:
                    printText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_PRINT_OUTPUT_INCHES");
                    break;
                case FormatEditorResolutionUnit.FormatEditorResolutionUnintCentimeters:
                    printText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_PRINT_OUTPUT_CENTIMETERS");
                    break;
            }

            printText = String.Format(printText, strWidth, strHeight);

            if (_formatEditorSizeUnit != FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
            {
                // The unit-to-pixel factor for inches is 1 / (1/_pixelsPerInch), which is 300 at
                // 300 ppi, so 10 × 5 in shows as 3000 × 1500; centimeters give 0.39370078 × 300 ≈
                // 118.11.
                conversionFactor = ConversionFactor(ConvertFromEditorSizeUnit(_formatEditorSizeUnit), gemini_uwp_bridge.FormatUnit.Pixels, _pixelsPerInch);
                printText = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_PRINT_OUTPUT_PIXELS");

                double testWidth = Math.Min(Math.Max(_sizeInUnits.Width * conversionFactor, _minDocSizeInPixels.Width), _maxDocSizeInPixels.Width);
                double testHeight = Math.Min(Math.Max(_sizeInUnits.Height * conversionFactor, _minDocSizeInPixels.Height), _maxDocSizeInPixels.Height);

                printText = string.Format(printText, Convert.ToString(Math.Round(testWidth)), Convert.ToString(Math.Round(testHeight)));
            }

            _printSizeTextBox.Text = printText;
        }

        /// <summary>
        /// Clamps a proposed value for a size or resolution field. Over the maximum, unlocked input
        /// is clamped; locked width or height keeps the current side, or _lastValidSize if that
        /// side is below the minimum. Under the minimum the value is raised to it unless
        /// ignoreMinimum is set, and in-range values update _lastValidSize.
        /// </summary>
        private double InRangeValueForTextField(double value, SpectrumTextField textField, bool ignoreMinimum)
        {
            double maxValue = 0;
            double minValue = 0;

            if (textField == _inputWidthTextField || textField == _inputHeightTextField)
            {
                maxValue = (textField == _inputWidthTextField) ? _maxDocSizeInUnits.Width : _maxDocSizeInUnits.Height;
                minValue = (textField == _inputWidthTextField) ? _minDocSizeInUnits.Width : _minDocSizeInUnits.Height;

                // Handle Locked Mode 
                if (_sizeValuesLocked)
                {
                    // Ratio of the unit max bounds; both pixel limits are 8192, so this is 1 in
                    // every unit, up to rounding.
                    double maxTextFieldRatio = _maxDocSizeInUnits.Width / _maxDocSizeInUnits.Height;

                    // There are no bouds error if ratio is in between max ratio
                    if (textField == _inputWidthTextField)
                    {
                        // Locked example with ratio 2 in pixels: the width minimum becomes 100 × 2
                        // = 200 and its maximum stays 8192. The height minimum stays 100 and its
                        // maximum becomes 8192 / 2 = 4096, so the derived side stays within 100 to
                        // 8192.
                        minValue = _aspectRatio > maxTextFieldRatio ? (minValue * _aspectRatio) : (minValue);
                    }
                    else
                    {
                        minValue = _aspectRatio < maxTextFieldRatio ? (minValue / _aspectRatio) : (minValue);
                    }

                    if (textField == _inputWidthTextField)
                    {
                        maxValue = _aspectRatio < maxTextFieldRatio ? (maxValue * _aspectRatio) : (maxValue);
                    }
                    else
                    {
                        maxValue = _aspectRatio > maxTextFieldRatio ? (maxValue / _aspectRatio) : (maxValue);
                    }
                }
            }
            else if (textField == _ppiTextField)
            {
                // Per-centimeter bounds are rounded to 3 places to match what the field displays;
                // per-inch bounds are used as computed.
                bool resolutionIsInInches = _formatEditorResolutionUnit == FormatEditorResolutionUnit.FormatEditorResolutionUnitInches;
                
                maxValue = resolutionIsInInches ? _maxPixelsPerUnit : Math.Round(_maxPixelsPerUnit, 3);
                minValue = resolutionIsInInches ? _minPixelsPerUnit : Math.Round(_minPixelsPerUnit, 3);
            }

            // Check overflow
            if (value > maxValue)
            {
                // Scale back to match ratio
                if (_sizeValuesLocked)
                {
                    if (textField == _inputWidthTextField)
                    {
                        // If we choose to go back to the previous size then we return that one. If we don't have space to go back, then we set lastValidSize to the current width. 
                        if (_sizeInUnits.Width < minValue)
                        {
                            return _lastValidSize;
                        }

                        _lastValidSize = _sizeInUnits.Width;
                        return _sizeInUnits.Width;
                    }
                    else if (textField == _inputHeightTextField)
                    {
                        if (_sizeInUnits.Height < minValue)
                        {
                            return _lastValidSize;
                        }

                        _lastValidSize = _sizeInUnits.Height;
                        return _sizeInUnits.Height;
                    }

                    // Reached only for a field that is neither width nor height, which here is the
                    // resolution field under the lock.
                    return Math.Round(maxValue, 3);
                }

                return maxValue;
            }

            // Do not ignore bounds errors if we have resized and want to reset our text fields to be not out of bounds
            if (!ignoreMinimum && value < minValue)
            {
                // Under the lock, a size below the minimum is replaced by the last valid size
                // unless the field already shows exactly the minimum; the resolution field is
                // raised to its minimum.
                if (_sizeValuesLocked && Convert.ToDouble(textField.Text) != minValue && textField != _ppiTextField)
                {
                    return _lastValidSize;
                }

                _lastValidSize = minValue;
                return minValue;
            }
            else if (value >= minValue)
            {
                _lastValidSize = value;
            }

            return value;
        }

        /// <summary>
        /// Parses the field text and writes it back into state, then UpdateTextFields redraws every
        /// field.
        /// </summary>
        private void UpdateTextFieldValuesWithNewValue(SpectrumTextField textField, string newValue)
        {
            double value = Convert.ToDouble(newValue);
            double newInBoundsValue = 0;

            if (textField == _ppiTextField)
            {
                // Resolution keeps 3 places; size fields are rounded below by unit, away from
                // zero, so 150.5 px becomes 151 and physical sizes keep 6 places.
                newInBoundsValue = Math.Round(value * 1000.0) / 1000.0; // Round to 3 decimal places
            }
            else if (textField == _inputHeightTextField || textField == _inputWidthTextField)
            {
                if (_formatEditorSizeUnit == FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
                {
                    newInBoundsValue = Math.Round(value, MidpointRounding.AwayFromZero);
                }
                else
                {
                    newInBoundsValue = Math.Round(value, 6, MidpointRounding.AwayFromZero);
                }
            }

            if (textField == _inputHeightTextField || textField == _inputWidthTextField)
            {
                Size newDimensions;
                if (textField == _inputWidthTextField)
                {
                    // Under the lock the other side is derived from _aspectRatio: with ratio 2,
                    // width 400 sets height 200, and height 200 sets width 400.
                    newDimensions = new Size(newInBoundsValue, _sizeValuesLocked ? ((newInBoundsValue) / _aspectRatio) : _sizeInUnits.Height);
                }
                else
                {
                    newDimensions = new Size(_sizeValuesLocked ? ((newInBoundsValue) * _aspectRatio) : _sizeInUnits.Width, newInBoundsValue);
                }

                _sizeInUnits = newDimensions;
            }

            if (textField == _ppiTextField)
            {
                float resolutionConversionFactor = ConversionFactor(gemini_uwp_bridge.FormatUnit.Inches, ConvertFromResolutionSizeUnit(_formatEditorResolutionUnit), _pixelsPerInch);
                // The entered value is in the resolution unit and is converted back to per inch:
                // 118.11 per centimeter × 2.54 ≈ 300.
                double pixelsPerInch = newInBoundsValue * resolutionConversionFactor;

                _pixelsPerInch = pixelsPerInch;
            }

            UpdateTextFields();
        }

        /// <summary>
        /// Clamps the field's current text, writes it back rounded to 3 places away from zero, then
        /// applies it to state. The minimum is ignored while a keypad is open and enforced on
        /// dismissal.
        /// </summary>
        private void EnsureValuesWithinRange(SpectrumTextField textField, bool ignoreMinimum)
        {
            double inRangeValue = InRangeValueForTextField(Convert.ToDouble(textField.Text), textField, ignoreMinimum);
            textField.Text = Convert.ToString(Math.Round(inRangeValue, 3, MidpointRounding.AwayFromZero));
            UpdateTextFieldValuesWithNewValue(textField, textField.Text);
        }

        /// <summary>
        /// Pixels in one unit of the editor's size unit, stored in the DocumentFormat. Inches give
        /// _pixelsPerInch, centimeters divide by 2.54 (300 becomes 118.11), millimeters divide by
        /// 25.4, and pixel mode gives 1.
        /// </summary>
        private double PixelsPerUnit()
        {
            switch (ConvertFromEditorSizeUnit(_formatEditorSizeUnit))
            {
                case gemini_uwp_bridge.FormatUnit.FormatUnitDefault:
                    return _pixelsPerInch / 72.0;
                case gemini_uwp_bridge.FormatUnit.Inches:
                    return _pixelsPerInch;
                case gemini_uwp_bridge.FormatUnit.Centimeters:
                    return _pixelsPerInch / 2.54;
                case gemini_uwp_bridge.FormatUnit.Millimeters:
                    return _pixelsPerInch / 25.4;
                case gemini_uwp_bridge.FormatUnit.Meters:
                    return _pixelsPerInch / 0.0254;
                case gemini_uwp_bridge.FormatUnit.Pixels:
                    return 1;
                default:
                    return _pixelsPerInch;
            }
        }

        /// <summary>
        /// Returns the factor that turns a length in fromUnit into toUnit: the size of one fromUnit
        /// in inches divided by that of one toUnit. A pixel counts as 1/pixelsPerInch inch. Inches
        /// to centimeters is 1 / 0.39370078 ≈ 2.54; 3000 px at 300 ppi is 3000 × (1/300) = 10 in;
        /// inches to pixels at 300 ppi is 300.
        /// </summary>
        private float ConversionFactor(gemini_uwp_bridge.FormatUnit fromUnit, gemini_uwp_bridge.FormatUnit toUnit, double pixelsPerInch)
        {
            if (fromUnit == toUnit)
            {
                return 1;
            }

            float conversion = 0;

            switch (fromUnit)
            {
                case gemini_uwp_bridge.FormatUnit.Pixels:
                    conversion = (float)(1 / pixelsPerInch);
                    break;
                case gemini_uwp_bridge.FormatUnit.FormatUnitDefault:
                    conversion = 0.013888889f;
                    break;
                case gemini_uwp_bridge.FormatUnit.Inches:
                    conversion = 1;
                    break;
                case gemini_uwp_bridge.FormatUnit.Centimeters:
                    // 0.39370078 and 0.03937008 are inches per centimeter and per millimeter
                    // (1/2.54 and 1/25.4), and 39.37008 is inches per meter.
                    conversion = 0.39370078f;
                    break;
                case gemini_uwp_bridge.FormatUnit.Millimeters:
                    conversion = 0.03937008f;
                    break;
                case gemini_uwp_bridge.FormatUnit.Meters:
                    conversion = 39.37008f;
                    break;
            }

            float divide = 0;

            switch (toUnit)
            {
                case gemini_uwp_bridge.FormatUnit.Pixels:
                    divide = (float)(1 / pixelsPerInch);
                    break;
                case gemini_uwp_bridge.FormatUnit.FormatUnitDefault:
                    divide = 0.013888889f;
                    break;
                case gemini_uwp_bridge.FormatUnit.Inches:
                    divide = 1;
                    break;
                case gemini_uwp_bridge.FormatUnit.Centimeters:
                    divide = 0.39370078f;
                    break;
                case gemini_uwp_bridge.FormatUnit.Millimeters:
                    divide = 0.03937008f;
                    break;
                case gemini_uwp_bridge.FormatUnit.Meters:
                    divide = 39.37008f;
                    break;
            }

            return conversion / divide;
        }

        /// <summary>
        /// Maps editor units to bridge units one to one; an out-of-range value falls back to
        /// Pixels.
        /// </summary>
        private gemini_uwp_bridge.FormatUnit ConvertFromEditorSizeUnit(FormatEditorSizeUnit editorSizeUnit)
        {
            switch (editorSizeUnit)
            {
                case FormatEditorSizeUnit.FormatEditorSizeUnitPixels:
                    return gemini_uwp_bridge.FormatUnit.Pixels;
                case FormatEditorSizeUnit.FormatEditorSizeUnitInches:
                    return gemini_uwp_bridge.FormatUnit.Inches;
                case FormatEditorSizeUnit.FormatEditorSizeUnitCentimeters:
                    return gemini_uwp_bridge.FormatUnit.Centimeters;
                case FormatEditorSizeUnit.FormatEditorSizeUnitMillimeters:
                    return gemini_uwp_bridge.FormatUnit.Millimeters;
            }

            return gemini_uwp_bridge.FormatUnit.Pixels;
        }

        /// <summary>
        /// Bridge units the editor cannot show are folded in: FormatUnitDefault becomes pixels and
        /// Meters becomes centimeters. Anything unlisted falls back to inches.
        /// </summary>
        private FormatEditorSizeUnit ConvertToEditorSizeUnit(gemini_uwp_bridge.FormatUnit sizeUnit)
        {
            switch (sizeUnit)
            {
                case gemini_uwp_bridge.FormatUnit.FormatUnitDefault:
                case gemini_uwp_bridge.FormatUnit.Pixels:
                    return FormatEditorSizeUnit.FormatEditorSizeUnitPixels;
                case gemini_uwp_bridge.FormatUnit.Inches:
                    return FormatEditorSizeUnit.FormatEditorSizeUnitInches;
                case gemini_uwp_bridge.FormatUnit.Millimeters:
                    return FormatEditorSizeUnit.FormatEditorSizeUnitMillimeters;
                case gemini_uwp_bridge.FormatUnit.Centimeters:
                case gemini_uwp_bridge.FormatUnit.Meters:
                    return FormatEditorSizeUnit.FormatEditorSizeUnitCentimeters;
            }
            return FormatEditorSizeUnit.FormatEditorSizeUnitInches;
        }

        /// <summary>
        /// Expresses the resolution unit as a bridge length unit so it can be the target of
        /// ConversionFactor; an unlisted value is treated as inches.
        /// </summary>
        private gemini_uwp_bridge.FormatUnit ConvertFromResolutionSizeUnit(FormatEditorResolutionUnit editorResolutionUnit)
        {
            switch (editorResolutionUnit)
            {
                case FormatEditorResolutionUnit.FormatEditorResolutionUnitInches:
                    return gemini_uwp_bridge.FormatUnit.Inches;
                case FormatEditorResolutionUnit.FormatEditorResolutionUnintCentimeters:
                    return gemini_uwp_bridge.FormatUnit.Centimeters;
            }

            return gemini_uwp_bridge.FormatUnit.Inches;
        }

        /// <summary>
        /// Metric units map to per-centimeter resolution; pixels, inches, FormatUnitDefault and
        /// unlisted values map to per inch.
        /// </summary>
        private FormatEditorResolutionUnit ConvertToEditorResolutionUnit(gemini_uwp_bridge.FormatUnit editorSizeUnit)
        {
            switch (editorSizeUnit)
            {
                case gemini_uwp_bridge.FormatUnit.FormatUnitDefault:
                case gemini_uwp_bridge.FormatUnit.Pixels:
                case gemini_uwp_bridge.FormatUnit.Inches:
                    return FormatEditorResolutionUnit.FormatEditorResolutionUnitInches;
                case gemini_uwp_bridge.FormatUnit.Centimeters:
                case gemini_uwp_bridge.FormatUnit.Millimeters:
                case gemini_uwp_bridge.FormatUnit.Meters:
                    return FormatEditorResolutionUnit.FormatEditorResolutionUnintCentimeters;
            }

            return FormatEditorResolutionUnit.FormatEditorResolutionUnitInches;
        }

        /// <summary>
        /// Parses the field text as shown; the stored size in _sizeInUnits may hold more precision.
        /// </summary>
        private double GetFormatEditorWidth()
        {
            return Convert.ToDouble(_inputWidthTextField.Text);
        }

        private double GetFormatEditorHeight()
        {
            return Convert.ToDouble(_inputHeightTextField.Text);
        }

        /// <summary>
        /// Clamps to 1 to 29999.99 only when the resolution is per inch, then shows it rounded to 3
        /// places away from zero; per-centimeter values are shown as given.
        /// </summary>
        private void SetResolutionValue(double val)
        {
            // Set min to 1pi when doing step to inches
            if (_formatEditorResolutionUnit == FormatEditorResolutionUnit.FormatEditorResolutionUnitInches)
            {
                if (val < 1)
                {
                    val = 1;
                }

                if (val > 29999.99)
                {
                    val = 29999.99;
                }
            }

            _ppiTextField.Text = Convert.ToString(Math.Round(val, 3, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Math.Round without digits rounds halves to even, so 2.5 px shows as 2; physical units
        /// show 3 places.
        /// </summary>
        private void SetFormatEditorWidthValue(double val)
        {
            // For Pixel Mode hide decimal places
            if (_formatEditorSizeUnit == FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
            {
                _inputWidthTextField.Text = Math.Round(val).ToString();
            }
            else
            {
                _inputWidthTextField.Text = Math.Round(val, 3).ToString();
            }
        }

        /// <summary>
        /// Same display rule as the width field: whole numbers in pixel mode, 3 places otherwise.
        /// </summary>
        private void SetFormatEditorHeightValue(double val)
        {
            // For Pixel Mode hide decimal places
            if (_formatEditorSizeUnit == FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
            {
                _inputHeightTextField.Text = Math.Round(val).ToString();
            }
            else
            {
                _inputHeightTextField.Text = Convert.ToString(Math.Round(val, 3));
            }
        }

        /// <summary>
        /// If a keypad is already open, this closes the scrim, clears the edit target and
        /// broadcasts the close notification, so a second tap dismisses rather than reopens.
        /// Otherwise it opens a keypad with the start value, the bounds, CheckBoundsForKeypad as
        /// bounds callback and the field's change handler.
        /// </summary>
        private void ShowNumericKeypadPopup(FrameworkElement pivot, double numericKeypadInitialValue, double numericKeypadMinimumValue, double numericKeypadMaximumValue, NumericKeypadValueChangeHandler numericKeypadValueChangeHandler)
        {
            if (_numericKeypadPopup != null)
            {
                HideScrimPopup();
                // Because the target is cleared first, a dismissal handler that runs afterwards
                // commits nothing.
                _editingTextField = null;
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                return;
            }

            // The scrim is raised, with its close-all broadcast, before the new keypad is created.
            ShowScrimPopup();

            _numericKeypadPopup = new NumericKeypadPopup(numericKeypadInitialValue, numericKeypadMinimumValue, numericKeypadMaximumValue, false, CheckBoundsForKeypad);
            _numericKeypadPopup.NumericKeypadValueChangedEvent += numericKeypadValueChangeHandler;
            _numericKeypadPopup.NumericKeypadPopupDismissedEvent += NumericKeypadPopupDismissedHandler;

            // pivot is the Grid holding the field, and its first child identifies which field is
            // being edited.
            FrameworkElement parent = (pivot as Grid).Children[0] as FrameworkElement;
            if (parent == _ppiTextField)
            {
                // Print size has precision so only decimal keypad popup
                _numericKeypadPopup.ShowNumericKeypadAndKeepAnchorHitTestEnabled(pivot, PopupHorizontalAlignment.Right, PopupVerticalAlignment.Center, kKeypadPopupHorizontalOffset, 0, NumericKeypadConfiguration.Fractionals, true);
            }
            else
            {
                // Pixel sizes accept whole numbers only; physical sizes and the resolution accept
                // fractions.
                if (_formatEditorSizeUnit == FormatEditorSizeUnit.FormatEditorSizeUnitPixels)
                {
                    _numericKeypadPopup.ShowNumericKeypadAndKeepAnchorHitTestEnabled(pivot, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Bottom, 4, 0, NumericKeypadConfiguration.WholeNumbers, true);
                }
                else
                {
                    _numericKeypadPopup.ShowNumericKeypadAndKeepAnchorHitTestEnabled(pivot, PopupHorizontalAlignment.Center, PopupVerticalAlignment.Bottom, 4, 0, NumericKeypadConfiguration.Fractionals, true);
                }
            }
        }

        /// <summary>
        /// Bounds callback for the keypad. It clamps against the field being edited with the
        /// minimum ignored, so partial input is not forced up. When no size field is being edited
        /// it checks against the resolution field.
        /// </summary>
        private double CheckBoundsForKeypad(double keyPadCurrentValue)
        {
            if (_editingTextField == _inputHeightTextField)
            {
                return InRangeValueForTextField(keyPadCurrentValue, _inputHeightTextField, true);
            }
            else if (_editingTextField == _inputWidthTextField)
            {
                return InRangeValueForTextField(keyPadCurrentValue, _inputWidthTextField, true);
            }

            return InRangeValueForTextField(keyPadCurrentValue, _ppiTextField, true);
        }

        /// <summary>
        /// Commits the edit when the keypad closes. It applies the final value, clamps it with the
        /// minimum enforced, and refreshes the bounds that depend on the edited value before
        /// reporting analytics. A size edit refreshes the resolution bounds, and a resolution edit
        /// refreshes the dimension bounds.
        /// </summary>
        private void NumericKeypadPopupDismissedHandler(NumericKeypadPopup sender, double keypadCurrentValue)
        {
            HideScrimPopup();
            if (_editingTextField != null)
            {
                if (_editingTextField == _inputHeightTextField)
                {
                    OnDocumentHeightValueChanged(sender, keypadCurrentValue);
                    EnsureValuesWithinRange(_inputHeightTextField, false);
                    // The new width or height changes how far the resolution can go before the
                    // pixel size leaves 100 to 8192.
                    UpdateMinMaxFormatResolution();
                   
                    if (_editorMode != FormatEditorMode.FormatEditorModeDocumentResize)
                    {
                        SendAnalyticsForFormatPickerDimensions(_inputHeightTextField.Text, gemini_uwp_bridge.AnalyticsSubEventType.FormatsHeight);
                    }
                    else {
                        SendAnalyticsForSettingsFormatPickerDimensions(_inputHeightTextField.Text, gemini_uwp_bridge.AnalyticsSubEventType.FormatsHeight);
                    }
                }
                else if (_editingTextField == _inputWidthTextField)
                {
                    OnDocumentWidthValueChanged(sender, keypadCurrentValue);
                    EnsureValuesWithinRange(_inputWidthTextField, false);
                    UpdateMinMaxFormatResolution();
                    
                    if (_editorMode != FormatEditorMode.FormatEditorModeDocumentResize)
                    {
                        SendAnalyticsForFormatPickerDimensions(_inputWidthTextField.Text, gemini_uwp_bridge.AnalyticsSubEventType.FormatsWidth);
                    }
                    else {
                        SendAnalyticsForSettingsFormatPickerDimensions(_inputWidthTextField.Text, gemini_uwp_bridge.AnalyticsSubEventType.FormatsWidth);
                    }

                }
                else
                {
                    OnDocumentPrintSizeValueChanged(sender, keypadCurrentValue);
                    EnsureValuesWithinRange(_ppiTextField, false);
                    // A new resolution changes how many physical units fit in the pixel limits, so
                    // the size bounds are recomputed.
                    UpdateMinMaxFormatDimensions();

                    if (_editorMode != FormatEditorMode.FormatEditorModeDocumentResize)
                    {
                        SendAnalyticsForFormatPickerDimensions(_ppiTextField.Text, gemini_uwp_bridge.AnalyticsSubEventType.FormatPickerSettingsChangedPrintSize);
                    }
                    else {
                        SendAnalyticsForSettingsFormatPickerDimensions(_ppiTextField.Text, gemini_uwp_bridge.AnalyticsSubEventType.FormatPickerSettingsChangedPrintSize);
                    }
                }
            }

            // Resets the edit state and unhooks all three change handlers. Only one was attached
            // to this keypad, and removing a handler that is not attached has no effect.
            _editingTextField = null;
            _currentFieldsStartingText = string.Empty;
            _numericKeypadPopup.NumericKeypadValueChangedEvent -= OnDocumentPrintSizeValueChanged;
            _numericKeypadPopup.NumericKeypadValueChangedEvent -= OnDocumentHeightValueChanged;
            _numericKeypadPopup.NumericKeypadValueChangedEvent -= OnDocumentWidthValueChanged;
            _numericKeypadPopup.NumericKeypadPopupDismissedEvent -= NumericKeypadPopupDismissedHandler;
            _numericKeypadPopup = null;
        }

        /// <summary>
        /// Resize-mode counterpart that sends the field value as a number in ContentSize.
        /// </summary>
        private void SendAnalyticsForSettingsFormatPickerDimensions(string contentSize, gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(new gemini_uwp_bridge.AnalyticsDataModel(
           gemini_uwp_bridge.AnalyticsEventType.EventCount,
           subEventType,
           gemini_uwp_bridge.AnalyticsSubcategoryType.Document,
           gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowDocumentSettings)
           {
               ContentSize = Convert.ToDouble(contentSize),
           });
        }

        /// <summary>
        /// Toggles the print section; the accessible name then describes what the next press will
        /// do.
        /// </summary>
        private void PrintsToImageButtonClicked(object sender, RoutedEventArgs e)
        {
            _printSectionOpened = !_printSectionOpened;
            AnimatePrintSection();
            if (_printSectionOpened)
            {
                AutomationProperties.SetName(_printSectionButton, LocalizationUtils.GetLocalizedString("GEMUI_COLLAPSE_AUTOMATION_NAME_LABEL"));
            }
            else
            {
                AutomationProperties.SetName(_printSectionButton, LocalizationUtils.GetLocalizedString("GEMUI_EXPAND_AUTOMATION_NAME_LABEL"));
            }
        }

        /// <summary>
        /// Animates the print section to match _printSectionOpened, building on the chevron
        /// storyboard. Opening makes both containers visible, then fades them in and grows
        /// MaxHeight from 0 to the resource heights. Closing runs the reverse only when the grid is
        /// at its full open height, and the Completed handler collapses the containers once hidden.
        /// </summary>
        private void AnimatePrintSection()
        {
            if (_animationScheduled)
            {
                return;
            }

            _animationScheduled = true;

            // Runs after every storyboard, so the scheduling flag is always released and a closed
            // section ends collapsed.
            EventHandler<object> completeAnimationEventHandler = (object a, object b) =>
            {
                _animationScheduled = false;
                if (!_printSectionOpened)
                {
                    _printSizeGrid.Visibility = Visibility.Collapsed;
                    _printTextboxContainer.Visibility = Visibility.Collapsed;
                }
            };

            Storyboard animation = PrintViewChevronUpdateAnimation();

            if (_printSectionOpened)
            {
                _printSizeGrid.Visibility = Visibility.Visible;
                _printTextboxContainer.Visibility = Visibility.Visible;
                animation.AddNewDoubleAnimationToStoryboard(0, 1, 250, _printSizeGrid, "UIElement.Opacity");
                animation.AddNewDoubleAnimationToStoryboard(0, (double)_resourceDictionary["PrintResolutionSectionTextFieldHeight"], 250, _printSizeGrid, "UIElement.MaxHeight");
                animation.AddNewDoubleAnimationToStoryboard(0, 1, 250, _printTextboxContainer, "UIElement.Opacity");
                animation.AddNewDoubleAnimationToStoryboard(0, (double)_resourceDictionary["PrintResolutionSectionTextBlockHeight"], 250, _printTextboxContainer, "UIElement.MaxHeight");
            }
            else if (_printSizeGrid.MaxHeight == (double)_resourceDictionary["PrintResolutionSectionTextFieldHeight"])
            {
                animation.AddNewDoubleAnimationToStoryboard((double)_resourceDictionary["PrintResolutionSectionTextFieldHeight"], 0, 250, _printSizeGrid, "UIElement.MaxHeight");
                animation.AddNewDoubleAnimationToStoryboard(1, 0, 250, _printSizeGrid, "UIElement.Opacity");
                animation.AddNewDoubleAnimationToStoryboard((double)_resourceDictionary["PrintResolutionSectionTextBlockHeight"], 0, 250, _printTextboxContainer, "UIElement.MaxHeight");
                animation.AddNewDoubleAnimationToStoryboard(1, 0, 250, _printTextboxContainer, "UIElement.Opacity");
            }

            animation.Completed += completeAnimationEventHandler;
            animation.Begin();
        }

        /// <summary>
        /// Raises the dismiss event, closes open popups and reports the back tap.
        /// </summary>
        private void CloseButtonClicked(object sender, RoutedEventArgs e)
        {
            DismissCustomFormatViewEvent?.Invoke();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(
                new gemini_uwp_bridge.AnalyticsDataModel(
                    gemini_uwp_bridge.AnalyticsEventType.EventCount,
                    gemini_uwp_bridge.AnalyticsSubEventType.FormatPickerBackTapped,
                    gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
                    gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom));
        }

        /// <summary>
        /// Posts a resize request through a notification instead of raising an event. The format
        /// uses the untrimmed format name and the default graphic type, and it is paired with a
        /// completion action; _createFormatTapped is set inside that action, not here.
        /// </summary>
        private void DocumentFormatResize(object sender, RoutedEventArgs e)
        {
            if (_createFormatTapped)
            {
                return;
            }

            FormatUnit unit = ConvertFromEditorSizeUnit(_formatEditorSizeUnit);
            FormatResolutionUnit resolutionUnit = _formatEditorResolutionUnit == FormatEditorResolutionUnit.FormatEditorResolutionUnintCentimeters ? FormatResolutionUnit.PPCM : FormatResolutionUnit.PPI;

            DocumentFormat format = new DocumentFormat(_savedFormatNameTextField.Text, String.Empty, _sizeInUnits, _pixelsPerInch, PixelsPerUnit(), unit, resolutionUnit, FormatGraphicType.DefaultType, FormatOrientation.FormatOrientationDefault, this._backgroundColor, false);
            Action completion = new Action(() =>
            {
                _createFormatTapped = true;
                DismissCustomFormatViewEvent?.Invoke();
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            });

            Tuple<DocumentFormat, Action> resizeDocumentTuple = new Tuple<DocumentFormat, Action>(format, completion);
            // Whatever handles this notification receives the format and the completion action in
            // one tuple.
            ViewNotifications.Notify(kDocumentResizeBeginNotification, resizeDocumentTuple);
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(
                new gemini_uwp_bridge.AnalyticsDataModel(
                    gemini_uwp_bridge.AnalyticsEventType.EventCount,
                    gemini_uwp_bridge.AnalyticsSubEventType.DocumentResizeTapped,
                    gemini_uwp_bridge.AnalyticsSubcategoryType.Document,
                    gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowDocumentSettings));
        }

        /// <summary>
        /// Builds a transparent, page-sized rectangle in a popup at offset 0,0, which catches
        /// presses outside the keypad while it is open. The popup's XamlRoot is taken from this
        /// control, which is why this runs on Loaded.
        /// </summary>
        private void SetupScrimPopup()
        {
            _scrimPopupContentRectangle = new Microsoft.UI.Xaml.Shapes.Rectangle();

            var fillBrush = new SolidColorBrush();
            fillBrush.Color = Microsoft.UI.Colors.Transparent;

            _scrimPopupContentRectangle.Fill = fillBrush;

            _scrimPopup = new AppPopup();
            _scrimPopup.HorizontalOffset = 0;
            _scrimPopup.VerticalOffset = 0;
            _scrimPopup.Child = _scrimPopupContentRectangle;

            _scrimPopupContentRectangle.Width = XamlUtils.PageWidth;
            _scrimPopupContentRectangle.Height = XamlUtils.PageHeight;
            _scrimPopup.XamlRoot = XamlRoot;
        }

        /// <summary>
        /// A press on the scrim closes open popups such as the keypad and removes the scrim.
        /// </summary>
        private void ScrimPopupPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            HideScrimPopup();
        }

        /// <summary>
        /// Show adds the pointer handler and Hide removes it, keeping one handler per show and hide
        /// cycle.
        /// </summary>
        private void ShowScrimPopup()
        {
            _scrimPopup.IsOpen = true;
            this._scrimPopupContentRectangle.PointerPressed += ScrimPopupPointerPressed;
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        private void HideScrimPopup()
        {
            this._scrimPopup.IsOpen = false;
            this._scrimPopupContentRectangle.PointerPressed -= ScrimPopupPointerPressed;
        }

        /// <summary>
        /// Opens a rename dialog unless one is already showing, disabling space key handling
        /// through a notification until HideRenameDialog re-enables it. One dialog type serves
        /// document and format names; isDocumentTitle picks the header and the field that receives
        /// the result.
        /// </summary>
        private void PresentRenameDialog(String currentName, bool isDocumentTitle)
        {
            if (_renameDialog == null)
            {
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
                _renameDialog = new RenameAssetDialog(currentName, RenameAssetDialog.RenameType.Document);
                _renameDialog.SetHeaderString(isDocumentTitle ? LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_DOC_NAMING_TITLE") : LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_FORMAT_NAMING_TITLE"),
                                              LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_DOC_NAMING_OK"));

                _customDialog = new Dialog();
                _customDialog.Content = _renameDialog;

                _renameDialog.CancelActionEvent += delegate ()
                {
                    HideRenameDialog();
                };

                // On confirm the dialog is hidden first and the chosen name is written after; only
                // document renames report analytics.
                _renameDialog.RenameAssetEvent += delegate (String assetName)
                {
                    HideRenameDialog();
                    if (isDocumentTitle)
                    {
                        _documentNameTextField.Text = assetName;
                        SendAnalyticsForDocumentRenameFromCustomPicker();
                    }
                    else
                    {
                        _savedFormatNameTextField.Text = assetName;
                    }

                };

                _customDialog.ShowDialogAfterDelay();
            }
        }

        /// <summary>
        /// Clears both dialog references so the next tap can open a fresh dialog; does nothing when
        /// no dialog is open.
        /// </summary>
        private void HideRenameDialog()
        {
            if (_renameDialog != null)
            {
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                _renameDialog = null;
                _customDialog.Hide();
                _customDialog = null;

            }
        }

        private void FormatNameTextFieldTapped(object sender, TappedRoutedEventArgs e)
        {
            PresentRenameDialog(_savedFormatNameTextField.Text, false);
        }

        /// <summary>
        /// Reports the tap right after opening the dialog; a confirmed rename sends the same event
        /// again.
        /// </summary>
        private void DocumentNameTextFieldTapped(object sender, TappedRoutedEventArgs e)
        {
            // Notify Analytics
            PresentRenameDialog(_documentNameTextField.Text, true);
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(new gemini_uwp_bridge.AnalyticsDataModel(
            gemini_uwp_bridge.AnalyticsEventType.EventCount,
            gemini_uwp_bridge.AnalyticsSubEventType.FormatsDocumentName,
            gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
            gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom)
            {
                ContentCategory = gemini_uwp_bridge.AnalyticsContentCategoryType.Document
            });
        }

        private void SendAnalyticsForDocumentRenameFromCustomPicker()
        {
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(new gemini_uwp_bridge.AnalyticsDataModel(
            gemini_uwp_bridge.AnalyticsEventType.EventCount,
            gemini_uwp_bridge.AnalyticsSubEventType.FormatsDocumentName,
            gemini_uwp_bridge.AnalyticsSubcategoryType.SubcategoryFormatPicker,
            gemini_uwp_bridge.AnalyticsWorkflowType.WorkflowNewDocumentCustom)
            {
                ContentCategory = gemini_uwp_bridge.AnalyticsContentCategoryType.Document
            });
        }

        /// <summary>
        /// Validates the document field's text on every change and shows an error icon with a
        /// tooltip. The checks run in order, and the first failure wins: empty after trimming, a
        /// regex hit, then too long after trimming. A valid name hides the icon.
        /// </summary>
        private void DocumentNameTextChanging(TextBox sender, TextBoxTextChangingEventArgs args)
        {
            String text = _documentNameTextField.Text;

            SpectrumTooltip tt = new SpectrumTooltip();
            tt.Type = SpectrumToolTipType.Negative;
            // Trimming strips leading and trailing dots, spaces and ellipsis characters, so a name
            // made only of those counts as empty.
            if (text.Trim(new char[] { '.', ' ', '…' }).Length == 0)
            {
                this._errorImage.Visibility = Visibility.Visible;
                tt.Text = string.Format(StringLocalize.LocalizedString("GEMUI_ASSETNAME_EMPTY_STRING_ERROR"));
                ToolTipService.SetToolTip(_errorImage, tt);
            }
            else if (regex.IsMatch(text))
            {
                this._errorImage.Visibility = Visibility.Visible;
                tt.Text = string.Format(StringLocalize.LocalizedString("GEMUI_FILENAME_ERROR"), "\\/*?\"|:<>");
                // Special case for text that are only dots/punctures and spaces (valid at the end but generic filename rule)
                text = text.Trim(new char[] { '.', ' ', '…' });
                // If the trimmed text no longer matches, only edge dots or spaces caused the hit,
                // so a recovery hint replaces the invalid-characters message.
                if (!regex.IsMatch(text))
                {
                    tt.Text = string.Format(StringLocalize.LocalizedString("GEMUI_ASSETNAME_ERROR_CHARS_RECOVERY"));
                }
                ToolTipService.SetToolTip(_errorImage, tt);
            }
            else if (text.Trim(new char[] { '.', ' ', '…' }).Length > kAssetNameMaxLength)
            {
                this._errorImage.Visibility = Visibility.Visible;
                // The message uses a literal 200, which equals kAssetNameMaxLength.
                tt.Text = string.Format(StringLocalize.LocalizedString("GEMUI_ASSETNAME_LENGTH_ERROR"), 200);
                ToolTipService.SetToolTip(_errorImage, tt);
            }
            else
            {
                this._errorImage.Visibility = Visibility.Collapsed;
            }

        }
        /// <summary>
        /// Matches, ignoring case, a name that is wholly CON, PRN, AUX, NUL, COM1 to COM9 or LPT1
        /// to LPT9 with at most one extension. It also matches any of \ : * ? " / | &lt; &gt;, a
        /// control character, or a name ending in spaces or dots. For example con.txt, a:b and
        /// draft. match; report.txt does not.
        /// </summary>
        private readonly Regex regex = new Regex("^(?i)((?:CON|PRN|AUX|NUL|COM[1-9]|LPT[1-9])(?:\\.[^.]*)?$)|[\\\\\\:\\*\\?\"\\/\\|<>\\x00-\\x1F]+|[\\ \\.]+$");
    }
}
