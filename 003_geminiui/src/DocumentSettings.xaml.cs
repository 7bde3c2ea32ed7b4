/*
 * A document settings panel that reads the document's state from a weakly held data source when it
 * loads and sends the user's changes back. On Loaded it subscribes to the source's rendition
 * event, requests a small canvas thumbnail and fills in the name, size, last-saved date and two
 * toggles. Unloaded removes that subscription and the size-button click handler, so the two lists
 * must stay in step. Flip, rotate and size taps never act directly: each wraps its work in an
 * Action and hands it to DocumentSettingTappedHandler, which runs it when it chooses. Other
 * changes are reported through DocumentSettingChangedEvent with a DocumentSettingType.
 */
using WinUIExtensions;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using System;
using System.Numerics;
using Microsoft.UI.Xaml.Navigation;

namespace gemini_ui;
public sealed partial class DocumentSettings : UserControl
{
    /// <summary>
    /// Key posted through ViewNotifications.Notify by the deferred action built in
    /// DimensionsSettingClicked; it is public so listeners can match on it.
    /// </summary>
    public const string kShowFormatPicker = "SHOW_FORMAT_PICKER";
    
    /// <summary>
    /// Long side of the thumbnail requested on load and again after every flip or rotate, so each
    /// refetch comes back at the same size.
    /// </summary>
    const int kCanvasRenditionLongSideDimension = 36;

    /// <summary>
    /// Held weakly so this control does not keep the data source alive; each use goes through
    /// TryGetTarget and quietly skips its work if the source is gone.
    /// </summary>
    private WeakReference<IDocumentSettingsDataSource> _documentSettingsDataSource;

    public event DocumentSettingChangedHandler DocumentSettingChangedEvent;
    /// <summary>
    /// Subscribers receive an Action to run rather than a finished change; if nobody subscribes,
    /// the flips, rotations and format picker never happen.
    /// </summary>
    public event DocumentSettingTappedHandler DocumentSettingTappedHandler;


    public DocumentSettings(IDocumentSettingsDataSource documentSettingsDataSource)
    {
        this.InitializeComponent();

        _documentSettingsDataSource = new WeakReference<IDocumentSettingsDataSource>(documentSettingsDataSource);

        Loaded += DocumentSettingsLoaded;
        Unloaded += DocumentSettingsUnloaded;

        InitializeAutomationNameLabel();
    }

    private void InitializeAutomationNameLabel()
    {
        // The name is built from the label text as it stands at construction, before
        // LoadViewElements sets the size on Loaded, and it is not rebuilt afterwards.
        var label = string.Format( LocalizationUtils.GetLocalizedString("GEMUI_CHANGE_CANVAS_SIZE_AUTOMATION_NAME_LABEL"), _currentDimensionsValueLabel.Text);
        AutomationProperties.SetName(_containerGrid, label);

        // set name for the touch toggle switch
        AutomationProperties.SetName(_touchModifierToggleSwitch, LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHORTCUT_SWITCH_AUTOMATION_NAME_LABEL"));

        // set name for the artboard toggle switch
        AutomationProperties.SetName(_artboardPreviewToggleSwitch, LocalizationUtils.GetLocalizedString("GEMUI_ARTBOARD_SWITCH_AUTOMATION_NAME_LABEL"));
    }

    void AdjustPopupHeightAsPerWindowBounds()
    {
        // The resource dictionary is loaded fresh on every call just to read TopBarHeight; the
        // cast throws if that key is missing or not a double.
        Uri uriSource = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
        ResourceDictionary appResources = new ResourceDictionary();
        Application.LoadComponent(appResources, uriSource);
        double topBarHeight = (double) (appResources["TopBarHeight"]);
        // For example, a page height of 800 with a top bar of 48 gives a maximum height of 732,
        // leaving a 20-unit margin.
        _docSettingsScrollViewer.MaxHeight = XamlUtils.PageHeight - topBarHeight - 20;
    }

    void DocumentSettingsUnloaded(object sender, RoutedEventArgs e)
    {
        // Undoes the subscriptions made on Loaded so that repeated load and unload cycles do not
        // stack handlers.
        _containerGrid.Click -= DimensionsSettingClicked;

        IDocumentSettingsDataSource documentSettingsDataSource;
        if (_documentSettingsDataSource.TryGetTarget(out documentSettingsDataSource))
            documentSettingsDataSource.CanvasRenditionFetchedEvent -= OnCurrentCanvasRenditionFetched;
    }

    void DocumentSettingsLoaded(object sender, RoutedEventArgs e)
    {
        // Inside, the rendition event is subscribed before the fetch is requested, so a result
        // raised during the request is still caught.
        LoadViewElements();

        AdjustPopupHeightAsPerWindowBounds();
        
        _containerGrid.Click += DimensionsSettingClicked;
        Focus(FocusState.Programmatic);
    }

    void LoadViewElements()
    {
        IDocumentSettingsDataSource documentSettingsDataSource;
        if (_documentSettingsDataSource.TryGetTarget(out documentSettingsDataSource))
        {
            documentSettingsDataSource.CanvasRenditionFetchedEvent += OnCurrentCanvasRenditionFetched;
            // The image arrives later through OnCurrentCanvasRenditionFetched, not as a return
            // value.
            documentSettingsDataSource.FetchCurrentCanvasRendition(kCanvasRenditionLongSideDimension);
            _documentNameTextField.Text = documentSettingsDataSource.GetDocumentName();
            SetDocumentNameTextFieldIsEnabled(documentSettingsDataSource.CanRenameDocument());
            _currentDimensionsValueLabel.Text = FormatStringsHelper.StringForDisplaySizeForFormat(documentSettingsDataSource.GetDocumentFormat());
            _touchModifierToggleSwitch.IsOn   = documentSettingsDataSource.IsTouchModifierEnabled();
            _artboardPreviewToggleSwitch.IsOn = documentSettingsDataSource.IsArtboardPreviewEnabled();

            string defaultText = LocalizationUtils.GetLocalizedString("GEMUI_DOCUMENT_SETTINGS_LAST_SAVED");
            // The localized text holds a placeholder that string.Format fills with the last-saved
            // date; the interpolation only wraps that result.
            _lastSaveDateField.Text = $"{string.Format(defaultText, documentSettingsDataSource.GetLastSavedDate())}";
        }
    }

    void DimensionsSettingClicked(object sender, RoutedEventArgs e)
    {
        Action showFormatPiker = () =>
        {
            ViewNotifications.Notify(kShowFormatPicker);
        };

        // The action is passed unrun; the subscriber decides when, or whether, to show the format
        // picker.
        DocumentSettingTappedHandler?.Invoke(showFormatPiker);

        // Analytics tracking
        gemini_uwp_bridge.AnalyticsDataModel data = new gemini_uwp_bridge.AnalyticsDataModel(gemini_uwp_bridge.AnalyticsEventType.Navigation,
                                                                                  gemini_uwp_bridge.AnalyticsSubEventType.DocumentSizeChanged,
                                                                                  gemini_uwp_bridge.AnalyticsSubcategoryType.DocSettings,
                                                                                  gemini_uwp_bridge.AnalyticsWorkflowType.FileMenu);
        // Reported on every click, whether or not any subscriber ran the action.
        gemini_uwp_bridge.AnalyticsBridge.reportEvent(data);
    }

    void OnCurrentCanvasRenditionFetched(ImageSource currentCanvasRendition)
    {
        // Uniform stretch keeps the rendition's aspect ratio inside the rectangle.
        ImageBrush rectImageBrush = new ImageBrush() { ImageSource = currentCanvasRendition, Stretch = Stretch.Uniform };
        _renditionRectangle.Fill  = rectImageBrush;
    }

    void TouchModifierSwitchToggled(object sender, RoutedEventArgs e)
    {
        IDocumentSettingsDataSource documentSettingsDataSource;
        if (_documentSettingsDataSource.TryGetTarget(out documentSettingsDataSource))
        {
            documentSettingsDataSource.SetTouchModifierState(_touchModifierToggleSwitch.IsOn);
            // Unlike the artboard toggle below, this one also raises a change event after writing
            // the new state.
            DocumentSettingChangedEvent?.Invoke(DocumentSettingType.TouchModifierState);
        }
    }

    void ArtboardPreviewSwitchToggled(object sender, RoutedEventArgs e)
    {
        IDocumentSettingsDataSource documentSettingsDataSource;
        if (_documentSettingsDataSource.TryGetTarget(out documentSettingsDataSource))
            documentSettingsDataSource.SetArtboardPreviewState(_artboardPreviewToggleSwitch.IsOn);
    }

    void ButtonPointerClicked(object sender, RoutedEventArgs e)
    {
        IDocumentSettingsDataSource documentSettingsDataSource;
        if (_documentSettingsDataSource.TryGetTarget(out documentSettingsDataSource))
        {
            // Dispatches on the clicked button's Tag string; a tag that matches no case falls to
            // default and does nothing.
            switch ((sender as Button).Tag.ToString())
            {
                case "FlipCanvasHorizontally":
                    {
                        // Each deferred canvas action raises its change event first and then
                        // refetches the thumbnail, so the preview shows the new orientation. The
                        // closure holds a strong reference to the data source it captured.
                        Action flipCanvasHorizontal = () =>
                        {
                            DocumentSettingChangedEvent?.Invoke(DocumentSettingType.FlipCanvasHorizontally);
                            documentSettingsDataSource.FetchCurrentCanvasRendition(kCanvasRenditionLongSideDimension);
                        };

                        this.DocumentSettingTappedHandler?.Invoke(flipCanvasHorizontal);
                        break;
                    }
                case "FlipCanvasVertically":
                    {
                        Action flipCanvasVertical = () =>
                        {
                            DocumentSettingChangedEvent?.Invoke(DocumentSettingType.FlipCanvasVertically);
                            documentSettingsDataSource.FetchCurrentCanvasRendition(kCanvasRenditionLongSideDimension);
                        };

                        this.DocumentSettingTappedHandler?.Invoke(flipCanvasVertical);
                        break;
                    }
                case "RotateCanvasClockwise":
                    {
                        Action rotateCanvasClockwise = () =>
                        {
                            DocumentSettingChangedEvent?.Invoke(DocumentSettingType.RotateCanvasClockwise);
                            documentSettingsDataSource.FetchCurrentCanvasRendition(kCanvasRenditionLongSideDimension);
                        };

                        this.DocumentSettingTappedHandler?.Invoke(rotateCanvasClockwise);
                        break;
                    }
                case "RotateCanvasCounterClockwise":
                    {
                        Action rotateCanvasCounterClockwise = () =>
                        {
                            DocumentSettingChangedEvent?.Invoke(DocumentSettingType.RotateCanvasCounterClockwise);
                            documentSettingsDataSource.FetchCurrentCanvasRendition(kCanvasRenditionLongSideDimension);
                        };

                        this.DocumentSettingTappedHandler?.Invoke(rotateCanvasCounterClockwise);
                        break;
                    }
                case "OpenAppSettings":
                    {
                        // Raised at once rather than deferred through
                        // DocumentSettingTappedHandler.
                        DocumentSettingChangedEvent?.Invoke(DocumentSettingType.OpenAppSettings);
                        break;
                    }
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// Only announces the request; the listener does the rename and can push the new name back
    /// through UpdateDocumentName.
    /// </summary>
    private void DocumentNameTextFieldContainerClicked(object sender, RoutedEventArgs e)
    {
        DocumentSettingChangedEvent?.Invoke(DocumentSettingType.RenameDocument);
    }

    void SetDocumentNameTextFieldIsEnabled(bool isEnabled)
    {
        // When renaming is not allowed, taps are turned off and the field is dimmed to half
        // opacity.
        _documentNameTextFieldContainer.IsTapEnabled = isEnabled;
        _documentNameTextField.Opacity = (isEnabled) ? 1 : 0.5;
    }

    public void UpdateDocumentName(string newName)
    {
        // Updates only the displayed text; nothing is written back to the data source.
        _documentNameTextField.Text = newName;
    }
}
