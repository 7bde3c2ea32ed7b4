/*
 * Hosts the two stacked color-well buttons: a primary well that shows the current tool color and,
 * when the feature allows, a secondary well that shows the background color. The constructor and
 * the Loaded handler subscribe to color-change events and theme notifications, so both wells
 * refresh through UpdateCurrentColor, and ColorWellUnloaded detaches those subscriptions. A tap on
 * a well, arriving either through FastClick or through the pan gesture recognizers, reaches
 * BrushColorOptionClicked. That method creates or reuses a ColorPanelContainer and asks for it to
 * be shown as a popup beside the tapped well. A vertical pan animates the wells past each other
 * and then swaps the primary and background colors. Dropping an image on the primary well turns it
 * into a temporary file and asks the color state bridge for a palette, with a spinner shown until
 * the bridge reports completion.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Streams;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_ui.colorPanel;
using gemini_uwp_bridge;
using GeminiAppUICommon;


/**
 * This class creates the left toolbar color buttons
 */
namespace GeminiAppUICommon
{
    public sealed partial class ColorWellContainer : UserControl
    {

        /// <summary>
        /// Posted with false while a drag hovers over the primary well, and with true when the drag
        /// leaves or when palette generation finishes.
        /// </summary>
        public const string kColorWellDragDropInProgress = "COLOR_WELL_DRAG_DROP_IN_PROGRESS_NOTIFICATION";
        private ColorLibrariesBridge _colorLibrariesBridge;
        /// <summary>
        /// One recognizer per well, only while the stroke-outline feature is on;
        /// AddPanGesturesOnWells recreates them and RemovePanEventsOnWells releases them and sets
        /// them to null.
        /// </summary>
        private UIElementSliderGestureRecognizer _wellPanGesturePrimary;
        private UIElementSliderGestureRecognizer _wellPanGestureSecondary;
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Passed to ToolsOptionPopupConfiguration each time a panel is opened, to choose the popup
        /// animation.
        /// </summary>
        private bool _shouldAnimate;
        /// <summary>
        /// This field and the next three are overwritten together by SetPopupConfiguration on every
        /// panel open, then fed into DockTypePanelProperties.
        /// </summary>
        private double _popupHorizontalOffset;
        private PopupHorizontalAlignment _popupHorizontalAlignment;
        private PanelHorizontalAlignment _panelHorizontalAlignment;
        private PopupAnimation _popupAnimation;
        private PanelManager _panelManager;
        /// <summary>
        /// A new instance replaces it whenever the panel manager reports the color panel closed or
        /// has no state for it; otherwise the open instance is reused across clicks.
        /// </summary>
        private ColorPanelContainer _colorPanelContainer; // Containing color panel, already docked, it will be empty if not docked yet
        private double _toolbarWidth;
        /// <summary>
        /// Non-null only between ShowColorPaletteGenerationProgressSpinnerDialog and
        /// HideColorPaletteGenerationProgressSpinnerDialog.
        /// </summary>
        private Dialog _colorPaletteGenerationProgressSpinner;

        /// <summary>
        /// Pointer position recorded at PanStarted and compared on each PanUpdated; both well
        /// handlers share it, so whichever well starts the pan sets the origin.
        /// </summary>
        private Windows.Foundation.Point _lastPosition;
        /// <summary>
        /// Cleared only on PanCompeted, so one pan triggers at most one swap no matter how far the
        /// finger travels.
        /// </summary>
        private bool _hasTranslateAnimationRunning; // this is to prevent the gesture firing to fast
        /// <summary>
        /// Compared against the absolute vertical travel: a 4-pixel move does nothing, a 6-pixel
        /// move up or down starts the swap.
        /// </summary>
        private const double kPanThreshold = 5.0; // if the visible color is global, the move threshold for pan event
        /// <summary>
        /// Used as the animation target: the primary slides from 0 to +20 and the secondary from 0
        /// to -20, so they trade places on screen.
        /// </summary>
        private const double kDistanceBWColorWellButtons = 20; // distance between two color buttons on top of each other
        private const double kButtonsResetPosition = 0.0; // reset locatin for color buttons

        public event ShowSecondaryColorOptionAction ShowSecondaryColorOptionEvent;

        public ColorWellContainer(BridgeContainer bridgeContainer, ColorLibrariesBridge colorLibrariesBridge, PanelManager panelManager, bool animate)
        {
            InitializeComponent();

            _bridgeContainer = bridgeContainer;
            _colorLibrariesBridge = colorLibrariesBridge;
            _panelManager = panelManager;
            Loaded += ColorWellLoaded;
            Unloaded += ColorWellUnloaded;
            // Drag handlers are attached once here; the Loaded and Unloaded handlers only turn
            // AllowDrop back on and off.
            if (gemini_uwp_bridge.FeatureAvailabilityBridge.ColorPaletteGeneration())
            {
                _colorWellPrimary.AllowDrop = true;
                _colorWellPrimary.DragOver += new DragEventHandler(ColorWellDragOverHandler);
                _colorWellPrimary.DragLeave += new DragEventHandler(ColorWellDragLeaveHandler);
                _colorWellPrimary.Drop += new DragEventHandler(ColorWellDropHandler);
            }

            // Only the primary button becomes a keyboard tab stop.
            SetColorWellTabStop(true);

            _shouldAnimate = animate;
            // Fills both wells before the first load; ColorWellLoaded refreshes them again.
            UpdateCurrentColor();

            // Loads the app-level resource dictionary only to read ToolBarWidth; the cast throws
            // if that key is missing or not a double.
            Microsoft.UI.Xaml.ResourceDictionary Resources = new();
            Microsoft.UI.Xaml.Application.LoadComponent(Resources, new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute));
            _toolbarWidth = (double)Resources["ToolBarWidth"];
            // Puts the primary button above the secondary; with both at ZIndex 0 the primary ends
            // at 1.
            ChangeButtonZIndex(true);

            // The handler below captures this weak reference, so the bridge event subscription
            // does not keep the container reachable through it.
            WeakReference<ColorWellContainer> weakContainer = new WeakReference<ColorWellContainer>(this); // avoid recursive references

            // Immediately show or hide the ColorWellSecondary if needed
            if (FeatureAvailabilityBridge.VectorStrokeOutlineColor())
            {
                // Acts only when the requested visibility differs from the current one: it updates
                // the property, shows or collapses the secondary button, and raises
                // ShowSecondaryColorOptionEvent so subscribers can read the new ContainerHeight.
                EventHandler<bool> showSecondButtonHandler = delegate (object sender, bool showBackgroundColorButton)
                {
                    ColorWellContainer strongContainer; // a temporary reference to look at var members and methods
                    if (weakContainer.TryGetTarget(out strongContainer))
                    {
                        if (showBackgroundColorButton != strongContainer.ShowSecondaryColorOption)
                        {
                            strongContainer.ShowSecondaryColorOption = showBackgroundColorButton;
                            strongContainer._colorWellButtonSecondary.Visibility = GeneralMultiValueConverters.BooleanToVisibility(showBackgroundColorButton);
                            ShowSecondaryColorOptionEvent?.Invoke(showBackgroundColorButton);
                        }
                    }
                };

                _bridgeContainer.ColorStateBridge(delegate (ColorStateBridge bridge)
                {
                    bridge.BackgroundColorOptionEvent += showSecondButtonHandler;
                });
            }
        }

        /// <summary>
        /// Full vertical footprint of the secondary button; a height of 32 with top and bottom
        /// margins of 4 gives 40.
        /// </summary>
        public double BackgroundColorButtonHeight => _colorWellButtonSecondary.Height +
            _colorWellButtonSecondary.Margin.Top + _colorWellButtonSecondary.Margin.Bottom;

        /// <summary>
        /// Primary button height plus this control's own vertical margins, plus
        /// BackgroundColorButtonHeight when the secondary well is shown. For example, 32 + 4 + 4 =
        /// 40, and 80 once a 40-high secondary is added.
        /// </summary>
        public double ContainerHeight
        {
            get
            {
                var toolbarHeight = _colorWellButtonPrimary.Height + Margin.Top + Margin.Bottom;
                if (ShowSecondaryColorOption)
                {
                    toolbarHeight += BackgroundColorButtonHeight;
                }

                return toolbarHeight;
            }
        }

        /// <summary>
        /// Starts false and is changed only by the background-color option handler set up in the
        /// constructor.
        /// </summary>
        public bool ShowSecondaryColorOption
        {
            get; private set;
        }

        /// <summary>
        /// Opens the panel as if the sender had been clicked; passing the secondary button opens it
        /// for the background color, and any other sender opens it for the primary color.
        /// </summary>
        public void ShowColorPanel(object sender)
        {
            BrushColorOptionClicked(sender, null);
        }

        /// <summary>
        /// Each subscription here has a matching removal in ColorWellUnloaded, so the control can
        /// be loaded and unloaded repeatedly without stacking handlers.
        /// </summary>
        private void ColorWellLoaded(object sender, RoutedEventArgs e)
        {
            Tapped += new TappedEventHandler(ColorWellTooltipTapped);

            _bridgeContainer.ToolsBridge(delegate (ToolsBridge bridge)
            {
                bridge.ColorChangedEvent += new EventHandler<ColorChangeArgs>(OnColorChanged);
            });

            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", new Action<object>(UpdateTheme));

            if (gemini_uwp_bridge.FeatureAvailabilityBridge.ColorPaletteGeneration())
            {
                _colorWellPrimary.AllowDrop = true;
            }

            // Re-reads the colors, since they may have changed while the control was unloaded.
            UpdateCurrentColor();
            // With the feature on, taps arrive as GestureEvent.Tapped from the recognizers, so
            // FastClick is hooked only in the other branch.
            if (FeatureAvailabilityBridge.VectorStrokeOutlineColor())
            {
                AddPanGesturesOnWells();
            }
            else
            {
                // Clicking on PrimaryWell
                _colorWellButtonPrimary.FastClick += new PointerEventHandler(BrushColorOptionClicked);
            }
        }

        /// <summary>
        /// Any existing recognizer is detached and released before a new one is created, so calling
        /// this again does not leave a second handler on a well.
        /// </summary>
        public void AddPanGesturesOnWells()
        {
            if (_wellPanGesturePrimary != null)
            {
                _wellPanGesturePrimary.OnManipulatedEvent -= new OnManipulatedHandler(PWPanGestureHander);
                _wellPanGesturePrimary.Release();
                _wellPanGesturePrimary = null;
            }
            _wellPanGesturePrimary = new UIElementSliderGestureRecognizer(_colorWellButtonPrimary);
            _wellPanGesturePrimary.OnManipulatedEvent += new OnManipulatedHandler(PWPanGestureHander);

            if (_wellPanGestureSecondary != null)
            {
                _wellPanGestureSecondary.OnManipulatedEvent -= new OnManipulatedHandler(SWPanGestureHander);
                _wellPanGestureSecondary.Release();
                _wellPanGestureSecondary = null;
            }
            _wellPanGestureSecondary = new UIElementSliderGestureRecognizer(_colorWellButtonSecondary);
            _wellPanGestureSecondary.OnManipulatedEvent += new OnManipulatedHandler(SWPanGestureHander);
        }

        /// <summary>
        /// Releases both recognizers and nulls the fields so a later AddPanGesturesOnWells starts
        /// from nothing.
        /// </summary>
        public void RemovePanEventsOnWells()
        {
            if (_wellPanGesturePrimary != null)
            {
                _wellPanGesturePrimary.OnManipulatedEvent -= new OnManipulatedHandler(PWPanGestureHander);
                _wellPanGesturePrimary.Release();
                _wellPanGesturePrimary = null;
            }

            if (_wellPanGestureSecondary != null)
            {
                _wellPanGestureSecondary.OnManipulatedEvent -= new OnManipulatedHandler(PWPanGestureHander);
                _wellPanGestureSecondary.Release();
                _wellPanGestureSecondary = null;
            }
        }

        /// <summary>
        /// Pan handling runs only while the secondary well is visible, but a tap opens the primary
        /// panel either way. Trace: PanStarted at Y=100, then PanUpdated at Y=107 gives 7, which is
        /// over 5, so the swap animation starts; later updates are ignored until PanCompeted.
        /// </summary>
        private void PWPanGestureHander(Object sender, GestureEvent gestureEvent, Point position, uint pointerId)
        {
            if (_colorWellButtonSecondary.Visibility == Visibility.Visible)
            {
                switch (gestureEvent)
                {
                    case GestureEvent.PanStarted:
                        _lastPosition = position;
                        break;
                    case GestureEvent.PanUpdated:
                        // Direction is dropped by Math.Abs, so dragging up and dragging down both
                        // swap.
                        var yVal = position.Y - _lastPosition.Y;
                        if ((_hasTranslateAnimationRunning == false) && (Math.Abs(yVal) > kPanThreshold))
                        {
                            _hasTranslateAnimationRunning = true;
                            TranslateButtons(kButtonsResetPosition, kDistanceBWColorWellButtons,
                                                kButtonsResetPosition, -kDistanceBWColorWellButtons);
                        }
                        break;
                    case GestureEvent.PanCompeted:
                        _hasTranslateAnimationRunning = false;
                        break;
                }
            }

            if (gestureEvent == GestureEvent.Tapped)
            {
                BrushColorOptionClicked(_colorWellButtonPrimary, null);
            }
        }

        /// <summary>
        /// Same pan logic and animation as the primary handler; only the tap target differs,
        /// opening the panel for the background color.
        /// </summary>
        private void SWPanGestureHander(Object sender, GestureEvent gestureEvent, Point position, uint pointerId)
        {
            if (_colorWellButtonSecondary.Visibility == Visibility.Visible)
            {
                switch (gestureEvent)
                {
                    case GestureEvent.PanStarted:
                        _lastPosition = position;
                        break;
                    case GestureEvent.PanUpdated:
                        var yVal = position.Y - _lastPosition.Y;
                        if ((_hasTranslateAnimationRunning == false) && (Math.Abs(yVal) > kPanThreshold))
                        {
                            _hasTranslateAnimationRunning = true;
                            TranslateButtons(kButtonsResetPosition, kDistanceBWColorWellButtons,
                                                kButtonsResetPosition, -kDistanceBWColorWellButtons);
                        }
                        break;
                    case GestureEvent.PanCompeted:
                        _hasTranslateAnimationRunning = false;
                        break;
                }
            }
            if (gestureEvent == GestureEvent.Tapped)
            {
                BrushColorOptionClicked(_colorWellButtonSecondary, null);
            }
        }


        /// <summary>
        /// Sets fixed ZIndex values of 1 and 0, unlike ChangeButtonZIndex, which works from the
        /// existing values.
        /// </summary>
        private void BringTopButtonToFront(GeminiButton frontButton, GeminiButton behindButton)
        {
            Canvas.SetZIndex(frontButton, 1);
            Canvas.SetZIndex(behindButton, 0);
        }

        /// <summary>
        /// A new TranslateTransform is assigned to each button first, so every run starts from
        /// offset 0. Both 150 ms Y animations share one storyboard and therefore run together.
        /// </summary>
        private void TranslateButtons(double PBFromPosition, double PBToPosition,
            double SBFromPosition, double SBToPosition)
        {
            _colorWellButtonPrimary.RenderTransform = new TranslateTransform();
            _colorWellButtonSecondary.RenderTransform = new TranslateTransform();

            Microsoft.UI.Xaml.Media.Animation.Storyboard translateButton = new Microsoft.UI.Xaml.Media.Animation.Storyboard();
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(translateButton, PBFromPosition, PBToPosition,
                150.0, _colorWellButtonPrimary.RenderTransform, "Y");
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(translateButton, SBFromPosition, SBToPosition,
                150.0, _colorWellButtonSecondary.RenderTransform, "Y");

            translateButton.Begin();
            // When the animation ends, ButtonsTranslationCompleted performs the real color swap.
            translateButton.Completed += ButtonsTranslationCompleted;
        }

        /// <summary>
        /// Detaches itself, then snaps both transforms back to 0 so the buttons return to their
        /// slots. The actual exchange of colors is the SwapColors call; the slide is only visual.
        /// The casts rely on TranslateButtons having installed TranslateTransforms.
        /// </summary>
        private void ButtonsTranslationCompleted(object sender, object e)
        {
            (sender as Microsoft.UI.Xaml.Media.Animation.Storyboard).Completed -= ButtonsTranslationCompleted;
            (_colorWellButtonSecondary.RenderTransform as TranslateTransform).Y = 0.0;
            (_colorWellButtonPrimary.RenderTransform as TranslateTransform).Y = 0.0;
            _bridgeContainer.ColorStateBridge(delegate (ColorStateBridge bridge)
            {
                bridge.SwapColors();
            });
        }

        /// <summary>
        /// Undoes the subscriptions made in ColorWellLoaded, choosing the gesture or FastClick
        /// branch by the same feature check.
        /// </summary>
        private void ColorWellUnloaded(object sender, RoutedEventArgs e)
        {
            if (FeatureAvailabilityBridge.VectorStrokeOutlineColor())
            {
                RemovePanEventsOnWells();
            }
            else
            {
                _colorWellButtonPrimary.FastClick -= new PointerEventHandler(BrushColorOptionClicked);
            }

            _bridgeContainer.ToolsBridge(delegate (ToolsBridge bridge)
            {
                bridge.ColorChangedEvent -= new EventHandler<ColorChangeArgs>(OnColorChanged);
            });

            Tapped -= new TappedEventHandler(ColorWellTooltipTapped);

            // The libraries bridge is kept, so panels opened after a reload still get it.
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", new Action<object>(UpdateTheme));

            DragOver -= new DragEventHandler(ColorWellDragOverHandler);
            DragLeave -= new DragEventHandler(ColorWellDragLeaveHandler);
            Drop -= new DragEventHandler(ColorWellDropHandler);
            // ColorWellLoaded sets this back to true when the feature is available.
            _colorWellPrimary.AllowDrop = false;
        }

        /// <summary>
        /// Takes the first dropped storage item, rejects images larger than the size limit, and
        /// writes a temporary image: PNG and JPEG files are copied as-is, and any other type is
        /// decoded and re-encoded as PNG. If a temporary file results, it shows a spinner and
        /// starts palette generation from that file's path.
        /// </summary>
        private async void ColorWellDropHandler(object sender, DragEventArgs e)
        {
            if (e.DataView.Contains(StandardDataFormats.StorageItems))
            {
                var items = await e.DataView.GetStorageItemsAsync();
                // Only the first item is used; with no items nothing happens apart from marking
                // the event handled.
                if (items.Any())
                {
                    var file = items[0] as StorageFile;
                    if (file != null)
                    {
                        var properties = await file.Properties.GetImagePropertiesAsync();
                        var maxImageSize = AppDataConstantsBridge.maximumImageSize();
                        // Either dimension over the limit rejects the file; with a limit of 4096,
                        // a 5000x3000 image is refused because of its width.
                        if (properties.Width > maxImageSize || properties.Height > maxImageSize)
                        {
                            ToastItem tItem = new ToastItem();
                            tItem.ToastText = "GEM_DOWNLOAD_FILE_TOO_BIG_ERROR";
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", tItem);
                            return;
                        }

                        StorageFile temporaryFile = null;

                        var folder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
                        // The GUID name keeps the original extension and does not clash with other
                        // temporary files.
                        var tempFilename = Guid.NewGuid().ToString() + file.FileType;
                        if (file.FileType.Equals(".png", StringComparison.OrdinalIgnoreCase) ||
                            file.FileType.Equals(".jpeg", StringComparison.OrdinalIgnoreCase) ||
                            file.FileType.Equals(".jpg", StringComparison.OrdinalIgnoreCase))
                        {
                            // A failed copy is only logged; temporaryFile stays null and
                            // generation is skipped without a message.
                            try
                            {
                                temporaryFile = await file.CopyAsync(folder, tempFilename, NameCollisionOption.ReplaceExisting);
                            }
                            catch (Exception ex)
                            {
                                LogUtil.Debug(ex.Message);
                            }
                        }
                        else
                        {
                            try
                            {
                                // The decoder picks the format from the stream contents. The PNG
                                // is named after the display name and replaces any existing file
                                // of that name.
                                SoftwareBitmap bitmap;
                                using (IRandomAccessStream inputStream = await file.OpenAsync(Windows.Storage.FileAccessMode.Read))
                                {
                                    var decoder = await BitmapDecoder.CreateAsync(inputStream);
                                    bitmap = await decoder.GetSoftwareBitmapAsync();
                                }
                                temporaryFile = await folder.CreateFileAsync(file.DisplayName + ".png", CreationCollisionOption.ReplaceExisting);
                                using (IRandomAccessStream outputStream = await temporaryFile.OpenAsync(Windows.Storage.FileAccessMode.ReadWrite))
                                {
                                    var _encoder = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, outputStream);
                                    _encoder.SetSoftwareBitmap(bitmap);
                                    await _encoder.FlushAsync();
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtil.Debug(ex.Message);
                            }
                        }

                        // Generation starts only when one of the branches above produced a file.
                        if (temporaryFile != null)
                        {
                            ShowColorPaletteGenerationProgressSpinnerDialog();
                            await temporaryFile.Properties.GetImagePropertiesAsync();

                            AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge(false);

                            // If the control is collected before generation finishes, the
                            // temporary-file delete, spinner hide and result messages below are
                            // skipped.
                            WeakReference<ColorWellContainer> weakContainer = new WeakReference<ColorWellContainer>(this);

                            // Declared as null first so the lambda can refer to itself and
                            // unsubscribe.
                            FinishedEventHandler generateColorPaletteFinishedEventHandler = null;
                            generateColorPaletteFinishedEventHandler = async (AsyncProgressBridge progressBridge, bool finished, ErrorBridge error) =>
                            {
                                // Start: cleanup
                                ViewNotifications.Notify(kColorWellDragDropInProgress, true); // reset e.Handled state

                                // The null check stops a later invocation from unsubscribing a
                                // second time.
                                if (generateColorPaletteFinishedEventHandler != null)
                                {
                                    progressBridge.FinishedEvent -= generateColorPaletteFinishedEventHandler;
                                    generateColorPaletteFinishedEventHandler = null;
                                }

                                ColorWellContainer strongContainer; // a temporary reference to look at var members and methods
                                if (weakContainer.TryGetTarget(out strongContainer))
                                {
                                    // The temporary image is deleted once the bridge reports
                                    // completion, whether or not an error occurred.
                                    await temporaryFile.DeleteAsync();
                                    strongContainer.HideColorPaletteGenerationProgressSpinnerDialog();

                                    // End: cleanup
                                    if (error != null)
                                    {
                                        // An error takes precedence over success; if there is
                                        // neither an error nor finished, only the cleanup runs.
                                        ErrorPresenter.PresentError(error);
                                    }
                                    else if (finished)
                                    {
                                        ToastItem tItem = new ToastItem();
                                        tItem.ToastText = "GEM_COLOR_PALETTE_CREATED_TOAST";
                                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", tItem);
                                    }
                                }
                            };

                            // The handler is subscribed before generation starts, so a completion
                            // raised during the call below is still received.
                            asyncProgressBridge.FinishedEvent += generateColorPaletteFinishedEventHandler;

                            _bridgeContainer.ColorStateBridge(bridge =>
                            {
                                bridge.GenerateColorPaletteFromImage(temporaryFile.Path, asyncProgressBridge);
                            });
                        }
                    }
                }

                // Set after the awaits, and for any drop carrying storage items, including
                // rejected or failed ones.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Removes the drag visuals set in ColorWellDragOverHandler and posts true on the
        /// drag-in-progress notification.
        /// </summary>
        private void ColorWellDragLeaveHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.Clear();
            ViewNotifications.Notify(kColorWellDragDropInProgress, true);
        }

        /// <summary>
        /// Accepts every drag as a copy without inspecting its content; ColorWellDropHandler does
        /// the filtering. The dragged content preview stays visible while the caption and glyph are
        /// hidden.
        /// </summary>
        private void ColorWellDragOverHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.AcceptedOperation = DataPackageOperation.Copy;
            e.DragUIOverride.IsCaptionVisible = false;
            e.DragUIOverride.IsContentVisible = true;
            e.DragUIOverride.IsGlyphVisible = false;
            ViewNotifications.Notify(kColorWellDragDropInProgress, false);
        }

        /// <summary>
        /// ShowAsync is not awaited, so the drop handler goes straight on to start generation while
        /// the dialog is open.
        /// </summary>
        private void ShowColorPaletteGenerationProgressSpinnerDialog()
        {
            _colorPaletteGenerationProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_COLOR_PALETTE_GENERATION_VIEW_LABEL"));
            DialogManager.GetInstance().ShowAsync(_colorPaletteGenerationProgressSpinner);
        }

        /// <summary>
        /// The null check makes repeated calls do nothing.
        /// </summary>
        private void HideColorPaletteGenerationProgressSpinnerDialog()
        {
            if (_colorPaletteGenerationProgressSpinner != null)
            {
                _colorPaletteGenerationProgressSpinner.Hide();
                _colorPaletteGenerationProgressSpinner = null;
            }
        }

        /// <summary>
        /// The argument is never read. Only when the tool reports an unavailable color are both
        /// wells redrawn in the dashed state; otherwise a theme change does nothing here.
        /// </summary>
        public void UpdateTheme(object isLightTheme)
        {
            bool isUnavailable = _bridgeContainer.ToolsBridge<bool>(delegate (ToolsBridge bridge)
            {
                return bridge.UnavailableColor();
            });

            if (isUnavailable)
            {
                UpdateColorWellWithDash();
            }
        }

        private void UpdateColorWellWithDash()
        {
            _colorWellPrimary.UpdateColorWellWithDash();
            _colorWellSecondary.UpdateColorWellWithDash();
        }

        /// <summary>
        /// Either both wells go dashed, or the primary takes the tool's current color state and the
        /// secondary takes the color state bridge's background color.
        /// </summary>
        private void UpdateCurrentColor()
        {
            bool isUnavailable = _bridgeContainer.ToolsBridge<bool>(delegate (ToolsBridge bridge)
            {
                return bridge.UnavailableColor();
            });

            if (isUnavailable)
            {
                UpdateColorWellWithDash();
            }
            else
            {
                _colorWellPrimary.ColorData = _bridgeContainer.ToolsBridge<IColorData>(delegate (ToolsBridge bridge)
                {
                    return bridge.GetCurrentColorState();
                });


                _colorWellSecondary.ColorData = _bridgeContainer.ColorStateBridge<IColorData>(delegate (ColorStateBridge bridge)
                {
                    return bridge.CurrentBackgroundColor();
                });

            }
        }
        /// <summary>
        /// Any tool color change re-reads both wells, not only the one that changed.
        /// </summary>
        private void OnColorChanged(object sender, ColorChangeArgs e)
        {
            UpdateCurrentColor();
        }

        /// <summary>
        /// Opens or refreshes the color panel for the well that was clicked. It stacks the buttons
        /// so the active well is on top, sends a show-popup notification, and, if the panel was
        /// already open, switches every tracked panel to the chosen color and reloads only the
        /// palette that applies.
        /// </summary>
        private void BrushColorOptionClicked(object sender, PointerRoutedEventArgs e)
        {
            GeminiEventSource.LogPanelOpenEvent();

            // True only when the sender is the secondary button itself; a null sender or any other
            // sender means the primary color.
            bool forSecondaryColor = sender is UIElement && sender == _colorWellButtonSecondary;
            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation)
                = ToolsOptionPopupConfiguration.SetPopupConfiguration(sender as FrameworkElement, _shouldAnimate);

            // If not color panel container loaded, instanciate it
            var colorPanelState = _panelManager.GetPanelState(PanelType.ColorPanel);
            // A new container is made when the panel is closed, has no state, or none exists yet.
            // It is added to the shared list that the loop below walks.
            if (colorPanelState == PanelManager.PanelState.Closed || !colorPanelState.HasValue || _colorPanelContainer == null)
            {
                _colorPanelContainer = new ColorPanelContainer(_bridgeContainer, _colorLibrariesBridge, ColorPanelContainer.ColorPanelSource.Toolbar, forSecondaryColor);
                ColorPanelInfos._colorPanelContainers.Add(_colorPanelContainer);
            }

            // The primary is always selected first; for the secondary well this is immediately
            // overridden below.
            _bridgeContainer.ColorStateBridge(delegate (ColorStateBridge bridge)
            {
                bridge.SetColorSelected(ColorSource.primary);
            });

            var showFromUnloaded = true;
            if (forSecondaryColor)
            {
                _bridgeContainer.ColorStateBridge(delegate (ColorStateBridge bridge)
                {
                    bridge.SetColorSelected(ColorSource.secondary);
                });
                // The secondary stays on top while the panel is shown. The Unloaded handler puts
                // the primary back on top only once the panel has no parent, and the Loaded
                // handler raises the secondary again if the panel loads; each handler removes
                // itself after it acts.
                BringTopButtonToFront(_colorWellButtonSecondary, _colorWellButtonPrimary);
                RoutedEventHandler bringPrimaryOnTop = null;
                bringPrimaryOnTop = (s, t) =>
                {
                    FrameworkElement panelBackground = s as FrameworkElement;
                    if (panelBackground.Parent == null)
                    {
                        panelBackground.Unloaded -= bringPrimaryOnTop;
                        BringTopButtonToFront(_colorWellButtonPrimary, _colorWellButtonSecondary);
                    }
                };
                _colorPanelContainer.Unloaded += bringPrimaryOnTop;

                RoutedEventHandler bringSecondaryOnTop = null;
                bringSecondaryOnTop = (s, t) =>
                {
                    FrameworkElement background = s as FrameworkElement;
                    background.Loaded -= bringSecondaryOnTop;
                    BringTopButtonToFront(_colorWellButtonSecondary, _colorWellButtonPrimary);
                };
                _colorPanelContainer.Loaded += bringSecondaryOnTop;
            }
            else
            {
                BringTopButtonToFront(_colorWellButtonPrimary, _colorWellButtonSecondary);
            }

            var panelProperties = new DockTypePanelProperties(new PanelInitialAlignmentProperties(sender as UIElement, false, _panelHorizontalAlignment, PanelVerticalAlignment.Top, _popupHorizontalOffset, 0, _popupAnimation), PanelType.ColorPanel, _colorPanelContainer, sender as FrameworkElement,
                                                           false, true, true, true, true, showFromUnloaded, true);

            // The popup is shown through this notification, not by calling the panel manager
            // directly.
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", panelProperties);

            // Uses the state captured before the notification above, so this branch runs only when
            // the panel was already open before this click.
            if (colorPanelState.HasValue && colorPanelState != PanelManager.PanelState.Closed)
            {
                foreach (var panel in ColorPanelInfos._colorPanelContainers)
                {
                    panel.SetIsBackgroundColor(forSecondaryColor);
                }

                if (forSecondaryColor)
                {
                    // Only reload the background palette data as the first palette has not changed
                    Action<ColorPickerPanel> reloadBackgroundColorData = (pickerPanel) => { pickerPanel.ReloadBackgroundColorData(_bridgeContainer); };
                    // Every ColorPickerPanel built by the factory reloads its background palette.
                    StaticUIElementFactory<ColorPickerPanel>.ForEach(colorPanel => reloadBackgroundColorData(colorPanel));
                }
                else
                {
                    // Only reload the first palette data as the background palette has not changed
                    Action<ColorPickerPanel> reloadfirstColorData = (pickerPanel) => { pickerPanel.ReloadData(_bridgeContainer, _colorLibrariesBridge); };
                    // Every ColorPickerPanel built by the factory reloads its primary palette and
                    // color libraries.
                    StaticUIElementFactory<ColorPickerPanel>.ForEach(colorPanel => reloadfirstColorData(colorPanel));
                }
            }
        }

        /// <summary>
        /// The text key depends on which of the two tooltips opened. Placement is to the right when
        /// the toolbar is on the left, and to the left otherwise.
        /// </summary>
        private void ColorWellTooltipOpened(object sender, RoutedEventArgs e)
        {
            SpectrumTooltip tooltip = (SpectrumTooltip)sender;
            string stringKey = tooltip == _colorWellTooltipPrimary ? "GEM_COLOR_CHIP_TOOLTIP" : "GEM_SECOND_COLOR_CHIP_TOOLTIP";
            tooltip.Text = string.Format(LocalizationUtils.GetLocalizedString(stringKey));

            if (AppSettingsBridge.IsLeftToolbar())
            {
                tooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Right;
            }
            else
            {
                tooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Left;
            }
        }

        /// <summary>
        /// Changes only the primary button; the secondary button's tab stop is left as it is.
        /// </summary>
        public void SetColorWellTabStop(bool value)
        {
            _colorWellButtonPrimary.IsTabStop = value;
        }

        /// <summary>
        /// Posted for every tap on this control, separately from the panel-opening paths.
        /// </summary>
        private void ColorWellTooltipTapped(object sender, TappedRoutedEventArgs args)
        {
            ViewNotifications.Notify("COLOR_TOOL_OR_PANEL_TAP");
        }

        /// <summary>
        /// Makes the chosen button's ZIndex strictly higher than the other's. If the front value is
        /// lower, the two values are exchanged (front 0, back 2 becomes front 2, back 0); otherwise
        /// the front becomes back + 1 (3 and 3 gives 4; 5 and 1 gives 2).
        /// </summary>
        private void ChangeButtonZIndex(bool primaryOnTop)
        {
            Action<GeminiButton, GeminiButton> setZIndex = delegate (GeminiButton frontButton, GeminiButton backButton)
            {
                var frontValue = Canvas.GetZIndex(frontButton);
                var backValue = Canvas.GetZIndex(backButton);

                if (frontValue < backValue)
                {
                    Canvas.SetZIndex(frontButton, backValue);
                    Canvas.SetZIndex(backButton, frontValue);
                }
                else
                {
                    Canvas.SetZIndex(frontButton, (backValue + 1));
                }
            };

            if (primaryOnTop)
            {
                setZIndex(_colorWellButtonPrimary, _colorWellButtonSecondary);
            }
            else
            {
                setZIndex(_colorWellButtonSecondary, _colorWellButtonPrimary);
            }
        }
    }
}
