/*
 * A WinUI user control that hosts a shared ColorPickerPanel and turns its events into color
 * changes through the bridges. Depending on the source, it edits the current foreground or
 * background color, or the color of one grid vanishing point. On Loaded it takes a panel from
 * StaticUIElementFactory, or re-adds the one it kept, then reloads data, creates its dispatchers,
 * refreshes the picker and subscribes to notifications and bridge events. Unloaded undoes those
 * subscriptions, raises ColorPanelClosedEvent and, once the control has no parent, gives the panel
 * back and drops its dispatchers. Fast wheel, chip, opacity and slider changes reach the model
 * through ColorPanelDelayedDispatcher after 0.05, while end-of-interaction work and analytics wait
 * on 0.1 debouncers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using CommunityToolkit.WinUI.UI.Controls.Markdown.Render;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;

using Windows.Foundation;

using gemini_ui;
using gemini_ui.colorPanel;
using gemini_uwp_bridge;


namespace GeminiAppUICommon
{
    /// <summary>
    /// Raised from the Unloaded handler with this control as sender, after its panel and bridge
    /// subscriptions are removed.
    /// </summary>
    public delegate void ColorPanelClosedHandler(ColorPanelContainer sender);

    public sealed partial class ColorPanelContainer : UserControl, IPanelViewDelegate
    {
        /// <summary>
        /// Picker instance from StaticUIElementFactory, which other containers may also use. It
        /// stays null until the first Loaded, and Unloaded clears it again when the factory reports
        /// a usage count of one, so the next Loaded takes a fresh instance.
        /// </summary>
        ColorPickerPanel _colorPickerPanel;
        BridgeContainer _bridgeContainer;

        /// <summary>
        /// Passed to PalettesView.ReloadData on every Loaded.
        /// </summary>
        ColorLibrariesBridge _colorLibrariesBridge;

        /// <summary>
        /// Last coords seen by ColorPickerColorCoordsChanged, used to spot an alpha or slider
        /// component that has just reached 0 or 1. While null, no haptic feedback is produced.
        /// </summary>
        ColorCoords             _prevColor;
        /// <summary>
        /// Chooses toolbar behaviour or grid behaviour. For the grid values, (int)_source - 1 gives
        /// the vanishing point index 0, 1 or 2.
        /// </summary>
        ColorPanelSource        _source;

        /// <summary>
        /// Runs EndInteractiveSelection 0.1 after the last end-of-change event from the panel, so a
        /// burst of end events produces one call.
        /// </summary>
        DebounceDispatcher      _errorPresenterDebounced;
        /// <summary>
        /// Reports the selected color once wheel changes have stopped for 0.1.
        /// </summary>
        DebounceDispatcher      _colorChangedDebounced;
        /// <summary>
        /// Reports a recent color selection once history selections have stopped for 0.1.
        /// </summary>
        DebounceDispatcher      _recentSelectedDebounced;

        /// <summary>
        /// Cleared on every Loaded, so the first history selection after a load is not reported and
        /// only later selections are.
        /// </summary>
        bool                    _shouldSendSelectionAnalytics;

        /// <summary>
        /// True when this panel edits the background (secondary) color instead of the current
        /// color. It decides which ColorStateBridge getter and setter each handler calls.
        /// </summary>
        bool                    _isBackgroundColor;

        /// <summary>
        /// Recreated on every Loaded and set to null when the detached control releases it, so
        /// every use goes through ?.
        /// </summary>
        ColorPanelDelayedDispatcher _modelUpdateDelayedDispatcher;


        /// <summary>
        /// The numeric values matter: Toolbar is 0, and the three grid values 1 to 3 map to
        /// vanishing point indexes 0 to 2.
        /// </summary>
        public enum ColorPanelSource
        {
            Toolbar = 0,
            GridLeftVanishingPoint = 1,
            GridRightVanishingPoint = 2,
            GridVerticalVanishingPoint = 3
        }

        /// <summary>
        /// The debouncers are created here and again in Loaded if RemoveEventsAndDispatchers has
        /// nulled them. SetIsBackgroundColor runs before any panel is held, so at this point it
        /// only sets the field.
        /// </summary>
        public ColorPanelContainer(BridgeContainer bridgeContainer, ColorLibrariesBridge colorLibrariesBridge, ColorPanelSource source, bool isBackgroundColor = false)
        {
            this.InitializeComponent();
            // Loaded and Unloaded can fire more than once as the control is reparented, so both
            // handlers are written as matching pairs of subscribe and unsubscribe.
            this.Loaded += ColorPanelContainer_Loaded;
            this.Unloaded += ColorPanelContainer_Unloaded;

            _bridgeContainer = bridgeContainer;
            _colorLibrariesBridge = colorLibrariesBridge;
            _source = source;

            SetIsBackgroundColor(isBackgroundColor);

            _errorPresenterDebounced    = new DebounceDispatcher(0.1, EndInteractiveSelection);
            _colorChangedDebounced      = new DebounceDispatcher(0.1, EndColorChange);
            _recentSelectedDebounced    = new DebounceDispatcher(0.1, RecentColorSelected);
        }

        public event ColorPanelClosedHandler ColorPanelClosedEvent;

        void ColorPanelContainer_Unloaded(object sender, RoutedEventArgs e)
        {
            // Mirrors the switch in the Loaded handler: toolbar panels drop the eyedropper
            // notifications and color state events, and grid panels drop only the grid color
            // event.
            switch (_source)
            {
                case ColorPanelSource.Toolbar:
                    ViewNotifications.UnSubscribe("EYEDROPPER_SAMPLING_BEGAN_EVENT", EyedropperSamplingBegan);
                    ViewNotifications.UnSubscribe("EYEDROPPER_SAMPLING_ENDED_EVENT", EyedropperSamplingEnded);

                    _bridgeContainer.ColorStateBridge(
                        bridge =>
                        {
                            bridge.CurrentColorChangedEvent -= RefreshColorPicker;
                            bridge.ColorHistoryChangedEvent -= RefreshColorHistory;
                        });
                    break;

                default:
                    _bridgeContainer.GridViewBridge(
                        bridge => bridge.GridColorChangedEvent -= RefreshColorPicker);
                    break;
            }

            // Panel and motion handlers are always removed here. The dispatchers are released only
            // when the control has no parent.
            RemoveEventsAndDispatchers();

            // Raised on every unload, even when the control is still parented.
            ColorPanelClosedEvent?.Invoke(this);

            // Once detached, the panel is taken out of _colorPanel. The reference is dropped only
            // at a usage count of exactly one; otherwise it is kept and re-added on the next
            // Loaded.
            if (this.Parent == null)
            {
                if (_colorPickerPanel != null)
                {
                    _colorPanel.Children.Remove(_colorPickerPanel);

                    if (StaticUIElementFactory<ColorPickerPanel>.GetUsageCount(_colorPickerPanel) == 1)
                        _colorPickerPanel = null;
                }
            }
        }

        /// <summary>
        /// Every handler added in AttachEventsAndDispatchers must be removed here. Because the
        /// panel instance can be shared, a handler left attached would keep calling into this
        /// container after it unloads.
        /// </summary>
        public void RemoveEventsAndDispatchers()
        {
            if (_colorPickerPanel != null)
            {
                _colorPickerPanel.ColorPickerColorCoordsChangedEvent -= ColorPickerColorCoordsChanged;
                _colorPickerPanel.ColorPickerColorSpaceChangedEvent -= ColorPickerColorSpaceChanged;

                _colorPickerPanel.ColorHistoryView.PlusButtonPressedEvent -= ColorHistoryPlusButtonPressed;
                _colorPickerPanel.ColorHistoryView.ColorSelectedEvent -= ColorHistoryColorSelected;

                _colorPickerPanel.PalettesView.SwatchColorSelectedEvent -= PaletteSwatchColorSelected;
                _colorPickerPanel.PalettesView.ThemeColorSelectedEvent -= PaletteThemeColorSelected;
                _colorPickerPanel.PalettesView.ColorSelectedCollectionChangedEvent -= ColorSelectedCollectionChanged;
                _colorPickerPanel.PalettesView.PaletteRenderedEvent -= PaletteRenderedInList;
                _colorPickerPanel.PalettesView.SwatchesRenderedEvent -= SwatchesRendered;
                _colorPickerPanel.PalettesView.MultiColorSwatchesRenderedEvent -= MultiColorSwatchesRendered;
                _colorPickerPanel.PalettesView.ThemesRenderedEvent -= ThemesRendered;

                _colorPickerPanel.ColorWheelExpandedEvent -= ColorWheelExpanded;
                _colorPickerPanel.ColorHistoryExpandedEvent -= ColorHistoryExpanded;
                _colorPickerPanel.ColorModeExpandedEvent -= ColorModeExpanded;

                _colorPickerPanel.ColorPanelDidBeginChangingColorEvent -= BeginInteractiveSelection;
                _colorPickerPanel.ColorPanelDidEndChangingColorEvent -= EndInteractiveSelectionDebounced;

                _colorPickerPanel.SavedColorsTabChangedEvent -= SavedColorsTabChanged;

                _colorPickerPanel.ColorPickerEyedropperTappedEvent -= ColorPickerEyedropperTapped;
                                
            }

            // Uses the same feature check as AttachEventsAndDispatchers, so the motion handlers
            // are removed only when they were added.
            if (FeatureAvailabilityBridge.Animation())
                _bridgeContainer.MotionBridge(bridge => {
                    bridge.MotionEnabledChanged -= OnMotionEnabledChanged;
                    bridge.MotionPathEnabledChanged -= OnMotionPathEnabledChanged;
                });

            // Dispatchers are kept while the control is still parented; once detached they are
            // released here and Loaded recreates them.
            if (this.Parent == null)
            {
                _modelUpdateDelayedDispatcher?.Cancel();
                _modelUpdateDelayedDispatcher = null;

                _colorChangedDebounced?.CancelAndRemove();
                _colorChangedDebounced = null;

                _errorPresenterDebounced?.CancelAndRemove();
                _errorPresenterDebounced = null;

                _recentSelectedDebounced?.CancelAndRemove();
                _recentSelectedDebounced = null;
            }
        }

        /// <summary>
        /// Acquires or re-adds the panel, reloads its data, creates the dispatchers, refreshes it,
        /// and then subscribes. The refresh happens before the subscriptions, so the panel shows
        /// the current state before any change events arrive.
        /// </summary>
        void ColorPanelContainer_Loaded(object sender, RoutedEventArgs e)
        {
            _shouldSendSelectionAnalytics = false;

            // Before this container takes an instance, every factory panel with a usage count of
            // one or more saves its state.
            StaticUIElementFactory<ColorPickerPanel>.ForEach(colorPanel => {
                if (StaticUIElementFactory<ColorPickerPanel>.GetUsageCount(colorPanel) >= 1)
                    colorPanel.SavePanelState();
            });

            // Panel configuration is set only on fresh acquisition. A retained instance keeps its
            // earlier PanelType, feature flags and background setting.
            if (_colorPickerPanel == null)
            {
                _colorPickerPanel = StaticUIElementFactory<ColorPickerPanel>.GetAvailableInstance(new object[] { _bridgeContainer });
                _colorPickerPanel.VerticalAlignment = VerticalAlignment.Top;
                // Automation identifier set on each freshly acquired panel.
                AutomationProperties.SetAutomationId(_colorPickerPanel, "GEMColorPanelView");

                _colorPanel.Children.Add(_colorPickerPanel);

                // Grid sources get the grid panel type, and opacity controls, the eyedropper chip
                // and palettes are turned on only for the toolbar.
                _colorPickerPanel.PanelType = (_source == ColorPanelSource.Toolbar) ? PanelType.ColorPanel : PanelType.ColorPanelFromGrid;
                _colorPickerPanel.OpacityControlsEnabled = (_source == ColorPanelSource.Toolbar);
                _colorPickerPanel.EyedropperChipVisible = (_source == ColorPanelSource.Toolbar);
                // The eyedropper starts disabled while a motion path is enabled.
                // SetEyedropperToolState updates it later when the motion settings change.
                _colorPickerPanel.EyedropperEnabled = !_bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled());
                _colorPickerPanel.PalettesEnabled = (_source == ColorPanelSource.Toolbar);

                _colorPickerPanel.ColorHistoryView.IsBackgroundColor = _isBackgroundColor;
            }
            else if (!_colorPanel.Children.Contains(_colorPickerPanel))
            {
                _colorPanel.Children.Add(_colorPickerPanel);
            }

            // Palettes and history are reloaded on every load, including loads that reuse a
            // retained panel.
            _colorPickerPanel.PalettesView.ReloadData(_bridgeContainer, _colorLibrariesBridge);
            _colorPickerPanel.ColorHistoryView.ReloadData(_bridgeContainer);

            // A new delayed dispatcher with a 0.05 interval, routing coords requests to
            // DoColorCoordsAction and data requests to DoColorDataAction. It replaces any
            // reference held from an earlier load.
            _modelUpdateDelayedDispatcher = new ColorPanelDelayedDispatcher(0.05, DoColorCoordsAction, DoColorDataAction);

            // ??= recreates only the debouncers that RemoveEventsAndDispatchers set to null.
            _errorPresenterDebounced    ??= new DebounceDispatcher(0.1, EndInteractiveSelection);
            _colorChangedDebounced      ??= new DebounceDispatcher(0.1, EndColorChange);
            _recentSelectedDebounced    ??= new DebounceDispatcher(0.1, RecentColorSelected);

            RefreshColorPicker();

            // Toolbar panels follow eyedropper sampling, current color and history changes, while
            // grid panels follow only the grid color. Unloaded mirrors this switch.
            switch (_source)
            {
                case ColorPanelSource.Toolbar:
                    ViewNotifications.Subscribe("EYEDROPPER_SAMPLING_BEGAN_EVENT", EyedropperSamplingBegan);
                    ViewNotifications.Subscribe("EYEDROPPER_SAMPLING_ENDED_EVENT", EyedropperSamplingEnded);

                    _bridgeContainer.ColorStateBridge(
                        bridge => { 
                            bridge.CurrentColorChangedEvent += RefreshColorPicker;
                            bridge.ColorHistoryChangedEvent += RefreshColorHistory;
                        });
                    break;

                default:
                    _bridgeContainer.GridViewBridge(
                        bridge => bridge.GridColorChangedEvent += RefreshColorPicker);
                    break;
            }

            AttachEventsAndDispatchers();
        }

        /// <summary>
        /// Every += here has a matching -= in RemoveEventsAndDispatchers.
        /// </summary>
        void AttachEventsAndDispatchers()
        {
            _colorPickerPanel.ColorPickerColorCoordsChangedEvent += ColorPickerColorCoordsChanged;
            _colorPickerPanel.ColorPickerColorSpaceChangedEvent += ColorPickerColorSpaceChanged;

            _colorPickerPanel.ColorHistoryView.PlusButtonPressedEvent += ColorHistoryPlusButtonPressed;
            _colorPickerPanel.ColorHistoryView.ColorSelectedEvent += ColorHistoryColorSelected;

            _colorPickerPanel.PalettesView.SwatchColorSelectedEvent += PaletteSwatchColorSelected;
            _colorPickerPanel.PalettesView.ThemeColorSelectedEvent += PaletteThemeColorSelected;
            _colorPickerPanel.PalettesView.ColorSelectedCollectionChangedEvent += ColorSelectedCollectionChanged;
            _colorPickerPanel.PalettesView.PaletteRenderedEvent += PaletteRenderedInList;
            _colorPickerPanel.PalettesView.SwatchesRenderedEvent += SwatchesRendered;
            _colorPickerPanel.PalettesView.MultiColorSwatchesRenderedEvent += MultiColorSwatchesRendered;
            _colorPickerPanel.PalettesView.ThemesRenderedEvent += ThemesRendered;

            _colorPickerPanel.ColorWheelExpandedEvent += ColorWheelExpanded;
            _colorPickerPanel.ColorHistoryExpandedEvent += ColorHistoryExpanded;
            _colorPickerPanel.ColorModeExpandedEvent += ColorModeExpanded;

            _colorPickerPanel.ColorPanelDidBeginChangingColorEvent += BeginInteractiveSelection;
            _colorPickerPanel.ColorPanelDidEndChangingColorEvent += EndInteractiveSelectionDebounced;

            _colorPickerPanel.SavedColorsTabChangedEvent += SavedColorsTabChanged;

            _colorPickerPanel.ColorPickerEyedropperTappedEvent += ColorPickerEyedropperTapped;

            // Restores the saved colors tab and the three scroll positions from document view
            // state after the events are wired.
            _bridgeContainer.DocumentViewStateBridge(
                bridge => {
                    _colorPickerPanel.CurrentColorPaletteTab = bridge.SavedColorsTab();
                    _colorPickerPanel.PaletteListScrollPosition = bridge.SavedColorsScrollPositionPaletteList();
                    _colorPickerPanel.PaletteContentScrollPosition = bridge.SavedColorsScrollPositionPaletteContent();
                    _colorPickerPanel.RecentsScrollPosition = bridge.SavedColorsScrollPositionRecents();
                });

            if (FeatureAvailabilityBridge.Animation())
                _bridgeContainer.MotionBridge(bridge => { 
                    bridge.MotionEnabledChanged += OnMotionEnabledChanged;
                    bridge.MotionPathEnabledChanged += OnMotionPathEnabledChanged;
                });

            // Gives the panel programmatic focus once it is wired.
            _colorPickerPanel.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Reports analytics for clicks on the picker and palettes tabs. Any other tab reports
        /// nothing.
        /// </summary>
        void SavedColorsTabChanged(ColorPanelTab tab)
        {
            switch (tab)
            {
                case ColorPanelTab.picker:
                    ColorEventsBridge.reportSavedColorTabClick(AnalyticsSubEventType.SubEventTypeSavedColorPickerTabClick);
                    break;
                
                case ColorPanelTab.palettes:
                    ColorEventsBridge.reportSavedColorTabClick(AnalyticsSubEventType.SubEventTypeSavedColorPalettesTabClick);
                    break;
            }
        }

        /// <summary>
        /// Forwards the EYEDROPPER_SAMPLING_BEGAN_EVENT notification, which only toolbar panels
        /// subscribe to.
        /// </summary>
        void EyedropperSamplingBegan()
        {
            _colorPickerPanel.EyedropperSamplingBegan();
        }

        void EyedropperSamplingEnded()
        {
            _colorPickerPanel.EyedropperSamplingEnded();
        }

        /// <summary>
        /// Starts a text attribute change through the text bridge. If the Text tool is selected and
        /// the selected layer is a text layer, it also posts notifications that include hiding the
        /// keyboard. It runs on the panel's begin-change event and before each palette and history
        /// selection.
        /// </summary>
        void BeginInteractiveSelection()
        {
            _bridgeContainer.TextBridge(bridge => bridge.BeginTextAttributeChangeIfTextTool());

            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType == ToolType.Text))
                if (_bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type == LayerType.text))
                {
                    ViewNotifications.Notify("COLOR_TOOL_OR_PANEL_TAP");
                    ViewNotifications.Notify("HIDE_KEYBOARD");
                }
        }

        /// <summary>
        /// Ends the text attribute change that BeginInteractiveSelection started and shows any
        /// returned error through ErrorPresenter. Palette and history handlers call it directly;
        /// after the panel's end-change event it runs through the 0.1 debouncer.
        /// </summary>
        void EndInteractiveSelection()
        {
            ErrorBridge error = null;

            error = _bridgeContainer.TextBridge(bridge => bridge.EndTextAttributeChangeIfTextTool());

            if (error != null)
                ErrorPresenter.PresentError(error);
        }

        /// <summary>
        /// Reports whichever color this panel edits, read after the change has settled.
        /// </summary>
        void EndColorChange()
        {
            if (_isBackgroundColor)
                ColorEventsBridge.reportColorSelected(_bridgeContainer.ColorStateBridge(bridge => bridge.CurrentBackgroundColor()), AnalyticsSubcategoryType.Color);
            else
                ColorEventsBridge.reportColorSelected(_bridgeContainer.ColorStateBridge(bridge => bridge.CurrentColor()), AnalyticsSubcategoryType.Color);
        }

        /// <summary>
        /// Each call restarts the 0.1 timer, so only the last end event in a burst takes effect.
        /// Color-selected analytics are queued only for wheel changes.
        /// </summary>
        void EndInteractiveSelectionDebounced(ColorChangeSource source)
        {
            _errorPresenterDebounced.Debounce();

            if (source == ColorChangeSource.wheel)
                _colorChangedDebounced.Debounce();
        }

        /// <summary>
        /// Runs through _recentSelectedDebounced and reports the color that is current once history
        /// selections stop.
        /// </summary>
        void RecentColorSelected()
        {
            if (_isBackgroundColor)
                ColorEventsBridge.reportSelectRecentColor(_bridgeContainer.ColorStateBridge(bridge => bridge.CurrentBackgroundColor()));
            else
                ColorEventsBridge.reportSelectRecentColor(_bridgeContainer.ColorStateBridge(bridge => bridge.CurrentColor()));
        }

        /// <summary>
        /// Routes a change by its source. Wheel and color chip changes, as well as opacity, clear
        /// chip and slider changes, go through the delayed dispatcher, while swatch and Add changes
        /// reach the bridge at once. Opacity and slider changes can also trigger haptic feedback,
        /// and only some sources set broadcast.
        /// </summary>
        void ColorPickerColorCoordsChanged(ColorCoords color, ColorChangeSource source, uint pointerId)
        {
            bool broadcast = false;
            var feedback = HapticFeedback.None;

            switch (source)
            {
                case ColorChangeSource.wheel:
                case ColorChangeSource.colorChip:
                    broadcast = true;
                    // Uses ?. because the dispatcher is null between release on detach and the
                    // next Loaded.
                    _modelUpdateDelayedDispatcher?.SetColor(color);
                    break;

                case ColorChangeSource.clearChip:
                case ColorChangeSource.opacity:
                    // Feedback fires only when alpha actually moved. Going from 0.4 to 0.0 gives
                    // Minimum, 0.9 to 1.0 gives Maximum, and 0.0 to 0.0 gives none.
                    if (_prevColor != null)
                    {
                        if (color.Alpha != _prevColor.Alpha)
                        {
                            if (color.Alpha == 0.0f)
                                feedback = ToolsBridge.GetFeedback(SetStatus.Minimum);
                            if (color.Alpha == 1.0f)
                                feedback = ToolsBridge.GetFeedback(SetStatus.Maximum);
                        }
                    }
                    _modelUpdateDelayedDispatcher?.SetOpacity(color);
                    break;

                case ColorChangeSource.sliders:
                    _modelUpdateDelayedDispatcher?.AdjustColor(color);
                    if (_prevColor != null)
                    {
                        // Components are compared only within the same color space, so the first
                        // slider change after a space switch gives no feedback.
                        if (color.ColorSpace == _prevColor.ColorSpace)
                        {
                            // The first component that changed and now sits at 0 or 1 sets the
                            // feedback, and the check at the top of the loop stops the loop there.
                            // For RGB, going from (0.5, 0.2, 0.9) to (0.5, 0.2, 1.0) gives Maximum
                            // at i = 2.
                            for (int i = 0; i < color.NumComponents; i++)
                            {
                                if (feedback != HapticFeedback.None)
                                    break;

                                if (color.ColorComponent(i) != _prevColor.ColorComponent(i))
                                {
                                    if (color.ColorComponent(i) == 0.0f)
                                        feedback = ToolsBridge.GetFeedback(SetStatus.Minimum);
                                    if (color.ColorComponent(i) == 1.0f)
                                        feedback = ToolsBridge.GetFeedback(SetStatus.Maximum);
                                }
                            }
                        }
                    }
                    break;
                    
                // Swatch picks skip the delay: the coords become IColorData and are applied at
                // once.
                case ColorChangeSource.ColorSwatch:
                    var iColorData = GeminiUtils.ColorDataFromColorCoords(color);

                    switch (_source)
                    {
                        case ColorPanelSource.Toolbar:
                            broadcast = true;

                            if (_isBackgroundColor)
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentBackgroundColor(iColorData));
                            else
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentColor(iColorData));
                            break;

                        default:
                            // For example, GridRightVanishingPoint (2) gives index 1.
                            int index = (int)_source - 1;
                            _bridgeContainer.DocBridge(bridge => GridCommandsBridge.SetGridColor(bridge, iColorData, index));
                            break;
                    }
                    break;

                // Applies Add changes straight to the current or background color through the
                // Adjust call, without delay.
                case ColorChangeSource.Add:
                    broadcast = true;
                     
                    if (_isBackgroundColor)
                        _bridgeContainer.ColorStateBridge(bridge => bridge.AdjustCurrentBackgroundColor(color));
                    else
                        _bridgeContainer.ColorStateBridge(bridge => bridge.AdjustCurrentColor(color));
                    break;
            }

            // Haptics need a nonzero pointer id. That id is set as the haptic pen before the
            // feedback is sent.
            if (pointerId != 0 && feedback != HapticFeedback.None)
                _bridgeContainer.DocBridge(doc => 
                {
                    doc.SetHapticPenId(pointerId);
                    doc.ProvideHapticFeedback(feedback, 1.0f);
                });

            // Stored after the feedback checks, so the next call compares against this color.
            _prevColor = color;

            // Only wheel, colour chip, swatch and add changes ask the host panel to refresh its
            // content; slider, opacity and clear chip changes do not.
            if (broadcast)
                PanelContentUpdatedEvent?.Invoke();
        }

        /// <summary>
        /// Applies a palette theme color at once, between BeginInteractiveSelection and
        /// EndInteractiveSelection, and reports it with the selected palette's guid.
        /// </summary>
        void PaletteThemeColorSelected(IColorData color)
        {
            BeginInteractiveSelection();

            if (_isBackgroundColor)
                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentBackgroundColor(color));
            else
                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentColor(color));

            ColorEventsBridge.reportLibraryColorClick(_colorPickerPanel.PalettesView.SelectedPaletteGuid, color, ColorLibraryElementType.theme);

            EndInteractiveSelection();
        }

        /// <summary>
        /// Same sequence as PaletteThemeColorSelected, but the library click is reported with the
        /// swatch element type.
        /// </summary>
        void PaletteSwatchColorSelected(IColorData color)
        {
            BeginInteractiveSelection();

            if (_isBackgroundColor)
                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentBackgroundColor(color));
            else
                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentColor(color));

            ColorEventsBridge.reportLibraryColorClick(_colorPickerPanel.PalettesView.SelectedPaletteGuid, color, ColorLibraryElementType.swatch);

            EndInteractiveSelection();
        }

        /// <summary>
        /// A non-empty new guid counts as opening a library. Otherwise a non-empty previous guid
        /// counts as the back button. If both are null or empty, nothing is reported.
        /// </summary>
        void ColorSelectedCollectionChanged(string collectionGuid, string previousCollectionGuid)
        {
            if (collectionGuid != null && collectionGuid.Length > 0)
            {
                ColorEventsBridge.reportLibraryClick(collectionGuid);
            }
            else if (previousCollectionGuid != null && previousCollectionGuid.Length > 0)
            {
                ColorEventsBridge.reportLibraryBackButtonClick(previousCollectionGuid);
            }
        }

        /// <summary>
        /// These four render handlers pass the palette guid on to the matching render analytics
        /// call.
        /// </summary>
        void PaletteRenderedInList(string paletteGuid)
        {
            ColorEventsBridge.reportLibraryRender(paletteGuid);
        }

        void SwatchesRendered(string paletteGuid)
        {
            ColorEventsBridge.reportSwatchesRender(paletteGuid);
        }

        void MultiColorSwatchesRendered(string paletteGuid)
        {
            ColorEventsBridge.reportMultiColorSwatchesRender(paletteGuid);
        }

        void ThemesRendered(string paletteGuid)
        {
            ColorEventsBridge.reportThemesRender(paletteGuid);
        }

        /// <summary>
        /// Stores the new adjustment mode for the color this panel edits. Analytics are sent only
        /// for the hsv and rgb spaces.
        /// </summary>
        void ColorPickerColorSpaceChanged(ColorSpaceType colorSpaceType)
        {
            if (_isBackgroundColor)
                _bridgeContainer.ColorStateBridge(bridge => bridge.SetBackgroundColorAdjustmentMode(colorSpaceType, true));
            else
                _bridgeContainer.ColorStateBridge(bridge => bridge.SetColorAdjustmentMode(colorSpaceType, true));

            if (colorSpaceType == ColorSpaceType.hsv)
            {
                ColorEventsBridge.reportColorSliderModeChanged(AnalyticsSubEventType.SubEventTypeColorSliderRgbButton);
            }
            else if (colorSpaceType == ColorSpaceType.rgb)
            {
                ColorEventsBridge.reportColorSliderModeChanged(AnalyticsSubEventType.SubEventTypeColorSliderHsvButton);
            }
        }

        /// <summary>
        /// Turns on the color panel eyedropper, which samples into the secondary source for
        /// background panels and the primary source otherwise.
        /// </summary>
        void ColorPickerEyedropperTapped()
        {
            _bridgeContainer.ColorStateBridge(bridge =>
            {
                bridge.SetColorPanelEyedropperEnabled(true);
                bridge.SetEyedropperSource(_isBackgroundColor ? ColorSource.secondary : ColorSource.primary);
            });
        }

        /// <summary>
        /// Both motion setting changes lead to the same recalculation.
        /// </summary>
        void OnMotionEnabledChanged()
        {
            SetEyedropperToolState();
        }

        void OnMotionPathEnabledChanged()
        {
            SetEyedropperToolState();
        }

        /// <summary>
        /// With animation on, the eyedropper is enabled only when no motion path is enabled. With
        /// animation off, it is always enabled. For example, animation on with a motion path on
        /// disables it.
        /// </summary>
        void SetEyedropperToolState()
        {
            bool animationEnabled = _bridgeContainer.MotionBridge(bridge => bridge.AnimationEnabled());
            bool motionPathEnabled = _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled());

            if (animationEnabled)
            {
                _colorPickerPanel.EyedropperEnabled = !motionPathEnabled;
            }
            else
            {
                _colorPickerPanel.EyedropperEnabled = true;
            }
        }

        /// <summary>
        /// Tells the delayed dispatcher's callbacks which model update to make. SetColorData is set
        /// only by the IColorData overload of SetColor.
        /// </summary>
        public enum DispatcherAction
        {
            SetColorData,
            SetColorCoords,
            SetColorOpacity,
            AdjustColorCoords
        }

        /// <summary>
        /// Holds a single pending request: an action plus either coords or color data. Each setter
        /// overwrites the request and calls DispatchAsync, so a setter called before Update runs
        /// replaces the earlier request and Update acts on the last one.
        /// </summary>
        public sealed class ColorPanelDelayedDispatcher
        {
            readonly DelayedDispatchAsync     _dispatcher;
            readonly Action<DispatcherAction, ColorCoords> _coordsAction;
            readonly Action<DispatcherAction, IColorData>  _dataAction;

            DispatcherAction    _action;
            IColorData          _colorData;
            ColorCoords         _colorCoords;

            public ColorPanelDelayedDispatcher(double interval, Action<DispatcherAction, ColorCoords> coordsAction, Action<DispatcherAction, IColorData> dataAction)
            {
                _coordsAction = coordsAction;
                _dataAction = dataAction;

                // Update is the callback that DelayedDispatchAsync runs after the interval.
                _dispatcher = new DelayedDispatchAsync(interval, Update);
            }

            /// <summary>
            /// Each setter clears the other value, so Update calls exactly one of the two callbacks
            /// for the latest request.
            /// </summary>
            public void SetColor(ColorCoords color)
            {
                _action = DispatcherAction.SetColorCoords;
                _colorCoords = color;
                _colorData = null;
                
                _dispatcher?.DispatchAsync();
            }

            public void SetOpacity(ColorCoords color)
            {
                _action = DispatcherAction.SetColorOpacity;
                _colorCoords = color;
                _colorData = null;

                _dispatcher?.DispatchAsync();
            }

            public void AdjustColor(ColorCoords color)
            {
                _action = DispatcherAction.AdjustColorCoords;
                _colorCoords = color;
                _colorData = null;
                
                _dispatcher?.DispatchAsync();
            }

            /// <summary>
            /// The only setter that sends the request to the data callback.
            /// </summary>
            public void SetColor(IColorData color)
            {
                _action = DispatcherAction.SetColorData;
                _colorData = color;
                _colorCoords = null;
                
                _dispatcher?.DispatchAsync();
            }

            public void Cancel()
            {
                _dispatcher?.Cancel();
            }

            /// <summary>
            /// Coords win over data. Both are cleared afterwards, so a later Update with no new
            /// request does nothing.
            /// </summary>
            void Update()
            {
                if (_colorCoords != null)
                {
                    _coordsAction.Invoke(_action, _colorCoords);
                }
                else if (_colorData is not null)
                {
                    _dataAction.Invoke(_action, _colorData);
                }

                _colorCoords = null; 
                _colorData = null; 
            }
        }

        /// <summary>
        /// Toolbar panels choose the bridge call by action: a full color set, an adjustment with
        /// the raw coords, or an opacity-only set, and only foreground opacity also reports
        /// analytics. Grid panels write the full color for every action. For the toolbar,
        /// SetColorData matches no case and changes nothing.
        /// </summary>
        void DoColorCoordsAction(DispatcherAction action, ColorCoords color)
        {
            var iColorData = GeminiUtils.ColorDataFromColorCoords(color);
            
            switch (_source)
            {
                case ColorPanelSource.Toolbar:
                    if (_isBackgroundColor)
                    {
                        switch (action)
                        {
                            case DispatcherAction.SetColorCoords:
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentBackgroundColor(iColorData));
                                break;

                            case DispatcherAction.AdjustColorCoords:
                                _bridgeContainer.ColorStateBridge(bridge => bridge.AdjustCurrentBackgroundColor(color));
                                break;

                            case DispatcherAction.SetColorOpacity:
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentBackgroundColorOpacity(color.Alpha));
                                break;
                        }
                    }
                    else
                    { 
                        switch (action)
                        {
                            case DispatcherAction.SetColorCoords:
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentColor(iColorData));
                                break;

                            case DispatcherAction.AdjustColorCoords:
                                _bridgeContainer.ColorStateBridge(bridge => bridge.AdjustCurrentColor(color));
                                break;

                            case DispatcherAction.SetColorOpacity:
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentColorOpacity(color.Alpha));
                                ColorEventsBridge.reportOpacityChanged(color.Alpha);
                                break;
                        }
                    }
                    break;

                default:
                    int index = (int)_source - 1;
                    _bridgeContainer.DocBridge(bridge => GridCommandsBridge.SetGridColor(bridge, iColorData, index));
                    break;
            }
        }

        /// <summary>
        /// Toolbar panels act only on SetColorData, using the background or foreground setter. Grid
        /// panels write the color to the vanishing point index for any action.
        /// </summary>
        void DoColorDataAction(DispatcherAction action, IColorData color)
        {
            switch (_source)
            {
                case ColorPanelSource.Toolbar:
                    switch (action)
                    {
                        case DispatcherAction.SetColorData:
                            if (_isBackgroundColor)
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentBackgroundColor(color));
                            else
                                _bridgeContainer.ColorStateBridge(bridge => bridge.SetCurrentColor(color));
                            break;
                    }
                    break;

                default:
                    int index = (int)_source - 1;
                    _bridgeContainer.DocBridge(bridge => GridCommandsBridge.SetGridColor(bridge, color, index));
                    break;
            }
        }

        /// <summary>
        /// Stores the wheel section's expanded state in document view state and reports the toggle.
        /// </summary>
        void ColorWheelExpanded(bool expand)
        {
            _bridgeContainer.DocumentViewStateBridge(bridge => bridge.SetValueForKey(ColorKeyType.ColorWheelExpanded, expand));
            ColorEventsBridge.reportExpandCollapseSection(AnalyticsSubEventType.ColorWheel, expand);
        }

        void ColorHistoryExpanded(bool expand)
        {
            _bridgeContainer.DocumentViewStateBridge(bridge => bridge.SetValueForKey(ColorKeyType.ColorHistoryExpanded, expand));
            ColorEventsBridge.reportExpandCollapseSection(AnalyticsSubEventType.SubEventTypeColorRecentExpandCollapseButton, expand);
        }

        /// <summary>
        /// Stores the expanded state, then picks the analytics event from the current slider mode
        /// saved in document view state.
        /// </summary>
        void ColorModeExpanded(bool expand)
        {
            _bridgeContainer.DocumentViewStateBridge(bridge => bridge.SetValueForKey(ColorKeyType.ColorModeExpanded, expand));

            if (_bridgeContainer.DocumentViewStateBridge(bridge => bridge.ColorPanelSlidersMode()) == ColorSpaceType.hsv)
            {
                ColorEventsBridge.reportExpandCollapseSection(AnalyticsSubEventType.SubEventTypeColorSliderRgbExpandCollapseButton, expand);
            }
            else
            {
                ColorEventsBridge.reportExpandCollapseSection(AnalyticsSubEventType.SubEventTypeColorSliderHsvExpandCollapseButton, expand);
            }
        }

        /// <summary>
        /// Adds the current color, or the background color, to history and reports the history's
        /// current color.
        /// </summary>
        void ColorHistoryPlusButtonPressed(ColorHistory colorHistory)
        {
            if (_isBackgroundColor)
                _bridgeContainer.ColorStateBridge(bridge => bridge.AddCurrentBackgroundColorToHistory());
            else
                _bridgeContainer.ColorStateBridge(bridge => bridge.AddCurrentColorToHistory());

            ColorEventsBridge.reportAddRecentColor(colorHistory.CurrentColor);
        }

        /// <summary>
        /// The history selection is wrapped in Begin and End like the palette picks. The first
        /// selection after a load only sets the flag; each later one restarts the 0.1 analytics
        /// debounce.
        /// </summary>
        void ColorHistoryColorSelected(ColorHistory colorHistory, int index)
        {
            BeginInteractiveSelection();

            _bridgeContainer.ColorStateBridge(bridge => bridge.SelectHistoryColorAtIndex(index, _isBackgroundColor));

            if (!_shouldSendSelectionAnalytics)
                _shouldSendSelectionAnalytics = true;
            else
                _recentSelectedDebounced.Debounce();

            EndInteractiveSelection();
        }

        /// <summary>
        /// Public, and also the handler for CurrentColorChangedEvent and GridColorChangedEvent.
        /// Slider mode comes from document view state for the color being edited. Toolbar panels
        /// read three values in one bridge call, and the transparency flag is true when the swatch
        /// color has no image. Grid panels update only the wheel and sliders from the vanishing
        /// point color.
        /// </summary>
        public void RefreshColorPicker()
        {
            ColorSpaceType colorSpaceType = _isBackgroundColor ? 
                _bridgeContainer.DocumentViewStateBridge(bridge => bridge.ColorPanelBackgroundColorSlidersMode()) : 
                _bridgeContainer.DocumentViewStateBridge(bridge => bridge.ColorPanelSlidersMode());

            switch (_source)
            {
                case ColorPanelSource.Toolbar:
                {
                    if (_isBackgroundColor)
                    {
                        (var color, var sliderColor, var swatchColor) = _bridgeContainer.ColorStateBridge(bridge => { return (bridge.CurrentBackgroundColorCoords(), bridge.CurrentBackgroundColorSliderCoords(), bridge.CurrentBackgroundColor()); });
                        
                        var transparency = (swatchColor.Image() == null);
                        _colorPickerPanel.SetColorWheelData(color, transparency, true);
                        
                        _colorPickerPanel.SetColorSlidersData(sliderColor, colorSpaceType);
                        _colorPickerPanel.SetColorSwatchData(swatchColor);
                    }
                    else
                    {
                        (var color, var sliderColor, var swatchColor) = _bridgeContainer.ColorStateBridge(bridge => { return (bridge.CurrentSolidColor(), bridge.CurrentSliderCoords(), bridge.CurrentColor()); });

                        var transparency = (swatchColor.Image() == null);
                        _colorPickerPanel.SetColorWheelData(color, transparency, true);
                        
                        _colorPickerPanel.SetColorSlidersData(sliderColor, colorSpaceType);
                        _colorPickerPanel.SetColorSwatchData(swatchColor);
                    }
                    break;
                }

                default:
                {
                    // Toolbar is handled above, so only grid sources reach here and the index is 0
                    // to 2.
                    int index = (int)_source - 1;
                    var color = _bridgeContainer.GridViewBridge(bridge => bridge.GridVanishingPointColors()[index]);
                    _colorPickerPanel.SetColorWheelData(color.Color(), true, false);
                    _colorPickerPanel.SetColorSlidersData(color.Color(), colorSpaceType);
                    break;
                }
            }
        }

        /// <summary>
        /// Handler for ColorHistoryChangedEvent; it reloads the history view from the bridge.
        /// </summary>
        void RefreshColorHistory()
        {
            _colorPickerPanel.ColorHistoryView.ReloadData(_bridgeContainer);
        }

        //
        // IPanelViewDelegate
        //
        public PanelContentUpdatedHandler PanelContentUpdatedEvent { get; set; }
        public UpdateHeaderHandler UpdateHeaderEvent { get; set; }
        
        /// <summary>
        /// Ignored until a panel is held.
        /// </summary>
        public void SetMaxHeightForView(double maxHeight)
        {
            if (_colorPickerPanel != null)
                _colorPickerPanel.SetMaxHeightAvailable(maxHeight);
        }

        /// <summary>
        /// Toolbar panels get the color picker header, and every grid source gets the grid color
        /// picker header.
        /// </summary>
        public string GetHeaderText()
        {
            return _source switch
            {
                ColorPanelSource.Toolbar => LocalizationUtils.GetLocalizedString("GEM_COLOR_PICKER_HEADER"),
                _ => LocalizationUtils.GetLocalizedString("GEM_GRID_COLOR_PICKER_HEADER")
            };
        }

        public List<string> MoreMenuOptionTitles() { return null; }
        public bool SelectedMoreMenuOptionAtIndex(int index) { return false; }

        /// <summary>
        /// Dereferences the panel without a null check, so it needs a panel acquired by Loaded.
        /// </summary>
        public void PanelViewHeaderTapped()
        {
            _colorPickerPanel.CloseNumericKeypadPopup();
        }

        /// <summary>
        /// Safe to call without a held panel; it does nothing then.
        /// </summary>
        public void SavePanelState()
        {
            _colorPickerPanel?.SavePanelState();
        }

        /// <summary>
        /// Can be called at any time. The history view is updated at once when a panel is held;
        /// otherwise the setting is applied when Loaded acquires a fresh panel.
        /// </summary>
        public void SetIsBackgroundColor(bool isBackgroundColor)
        {
            _isBackgroundColor = isBackgroundColor;

            if (_colorPickerPanel != null)
                _colorPickerPanel.ColorHistoryView.IsBackgroundColor = isBackgroundColor;
        }
    }
}
