/*
 * Builds the controls of the brush-control options panel and wires their events back to the tools
 * bridge. The controls are shape-dynamics settings, parameter sliders, dropdowns for canvas
 * texture, stroke quality and taper mode, a blend-mode picker, and the title view.
 * OnCascadeSectionMenuTapped picks a section builder from the selected tool type, brush kind and
 * layer type. Every slider reads its starting value through GetValueForParameterSlider, so the
 * values shown in the panel share one scale. Most builders store the control they create in a
 * field, which later handlers read. The Loaded handler subscribes to bridge, color and
 * notification events once, fills the stack panel, and then calls InitializeViews.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using gemini_ui;
using System;
using Microsoft.UI.Xaml.Input;

namespace GeminiAppUICommon {
    public sealed partial class BrushControlOptionsContainer : UserControl, IPanelViewDelegate {

        /// <summary>
        /// Builds the shape-dynamics section with only the size-jitter and jitter-distance sliders.
        /// Slider moves and capture loss go to the same handlers the other sliders use.
        /// RemoveBrushShapeDynamicsSettingRegisteredEvent runs before the field is overwritten, so
        /// at that moment _brushShapeDynamicsSettings still holds the previous instance.
        /// </summary>
        private FrameworkElement BrushShapeDynamicsSectionControlItemsWithoutOutlineParameters() {
            string sizeJitterText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SIZE_JITTER");
            string jitterDistanceText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_JITTER_DISTANCE");
            _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);

            var brushShapeDynamicsSettings = new BrushShapeDynamicsSettings();
            brushShapeDynamicsSettings.SetUpSliderValueForType(BrushControlSliderType.SizeJitter, GetValueForParameterSlider(BrushControlSliderType.SizeJitter), sizeJitterText);
            brushShapeDynamicsSettings.SetUpSliderValueForType(BrushControlSliderType.JitterDistance, GetValueForParameterSlider(BrushControlSliderType.JitterDistance), jitterDistanceText);
            brushShapeDynamicsSettings.BrushShapeDynamicsSliderValueChangedEvent += BrushControlSliderValueChanged;
            brushShapeDynamicsSettings.BrushShapeDynamicsSliderCaptureLostEvent += BrushControlSliderCaptureLostHandler;
            RemoveBrushShapeDynamicsSettingRegisteredEvent();
            _brushShapeDynamicsSettings = brushShapeDynamicsSettings;
            return brushShapeDynamicsSettings;
        }
        /// <summary>
        /// Builds the fuller shape-dynamics section: jitter and outline checkboxes seeded from the
        /// bridge's current flags, plus a third slider of type SizeMinimumDiameter. The toggles and
        /// sliders feed separate handlers. As in the variant above, the field is reassigned only
        /// after RemoveBrushShapeDynamicsSettingRegisteredEvent has run.
        /// </summary>
        private FrameworkElement BrushShapeDynamicsSectionControlItemsWithOutlineParameters() {
            string sizeJitterText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SIZE_JITTER");
            string jitterDistanceText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_JITTER_DISTANCE");
            string minimumDiameterText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_OUTLINE_THICKNESS");
            _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);

            var brushShapeDynamicsSettings = new BrushShapeDynamicsSettings();
            brushShapeDynamicsSettings.SetupJitterCheckBox(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_JITTER"), _bridgeContainer.ToolsBridge(bridge => bridge.UseShapeDynamics()));
            brushShapeDynamicsSettings.SetupOutlineCheckBox(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_OUTLINE"), _bridgeContainer.ToolsBridge(bridge => bridge.areHollowBrushParametersEnabled()));
            brushShapeDynamicsSettings.BrushJitterToggledEvent += BrushShapeDynamicsJitterToggledEvent;
            brushShapeDynamicsSettings.BrushOutlineToggledEvent += BrushShapeDynamicsOutlineToggledEvent;
            brushShapeDynamicsSettings.SetUpSliderValueForType(BrushControlSliderType.SizeJitter, GetValueForParameterSlider(BrushControlSliderType.SizeJitter), sizeJitterText);
            brushShapeDynamicsSettings.SetUpSliderValueForType(BrushControlSliderType.JitterDistance, GetValueForParameterSlider(BrushControlSliderType.JitterDistance), jitterDistanceText);
            brushShapeDynamicsSettings.SetUpSliderValueForType(BrushControlSliderType.SizeMinimumDiameter, GetValueForParameterSlider(BrushControlSliderType.SizeMinimumDiameter), minimumDiameterText);
            brushShapeDynamicsSettings.BrushShapeDynamicsSliderValueChangedEvent += BrushControlSliderValueChanged;
            brushShapeDynamicsSettings.BrushShapeDynamicsSliderCaptureLostEvent += BrushControlSliderCaptureLostHandler;
            RemoveBrushShapeDynamicsSettingRegisteredEvent();
            _brushShapeDynamicsSettings = brushShapeDynamicsSettings;
            return brushShapeDynamicsSettings;
        }

        /// <summary>
        /// Maps a tapped cascade-section index to the builder for that section. The order of
        /// sections differs by tool, so the same index can open different content. For example,
        /// index 2 opens shape dynamics for PixelBrush but velocity dynamics for a watercolor
        /// LiveBrush. An index with no match for the current tool falls through to null.
        /// </summary>
        private FrameworkElement OnCascadeSectionMenuTapped(int tappedIndex) {
            switch (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType)) {
                case ToolType.BrushPen:
                case ToolType.BrushWhirl:
                    // Photoshop brushes have four sections. Index 3 shows mixer settings for a
                    // mixer brush and color dynamics otherwise; the color-dynamics case is the one
                    // UpdateColorDynamicsSectionForCurrentColorState closes when the color becomes
                    // multicolor.
                    if (_bridgeContainer.ToolsBridge(bridge => bridge.IsAnyPhotoshopBrushSelected())) {
                        if (tappedIndex == 0) return PsBrushShapeDynamicsSectionControlItems();
                        if (tappedIndex == 1) return PsBrushScatteringSectionControlItems();
                        if (tappedIndex == 2) return PsBrushTransferSectionControlItems();
                        if (tappedIndex == 3) {
                            if (_bridgeContainer.ToolsBridge(bridge => bridge.IsPhotoshopMixerBrushSelected())) {
                                return PsBrushMixerSectionControlItems();
                            }
                            else {
                                return PsBrushColorDynamicsSectionControlItems();
                            }
                        }
                    }
                    else {
                        if (tappedIndex == 0) return BrushPressureDynamicsSectionControlItems();
                        if (tappedIndex == 1) return BrushVelocityDynamicsSectionControlItems();
                    }
                    break;
                case ToolType.PixelBrush:
                    if (tappedIndex == 0) return BrushPressureDynamicsSectionControlItems();
                    if (tappedIndex == 1) return BrushVelocityDynamicsSectionControlItems();
                    if (tappedIndex == 2) return BrushShapeDynamicsSectionControlItems();
                    break;
                case ToolType.LiveBrush:
                    if (_bridgeContainer.ToolsBridge(bridge => bridge.IsWatercolorBrushSelected())) {
                        if (tappedIndex == 0) return LiveBrushShapeDynamicsSectionControlItems();
                        if (tappedIndex == 1) return BrushPressureDynamicsSectionControlItems();
                        if (tappedIndex == 2) return BrushVelocityDynamicsSectionControlItems();
                    }
                    else if (_bridgeContainer.ToolsBridge(bridge => bridge.IsOilpaintBrushSelected())) {
                        if (tappedIndex == 0) return BrushPressureDynamicsSectionControlItems();
                        if (tappedIndex == 1) return BrushVelocityDynamicsSectionControlItems();
                    }
                    break;
                case ToolType.Eraser:
                    // The eraser's section list depends on the selected layer. Art layers get the
                    // pressure, velocity and shape set; any other layer type gets the
                    // Photoshop-brush shape, scattering and transfer set.
                    if (_bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type) == LayerType.art) {
                        if (tappedIndex == 0) return BrushPressureDynamicsSectionControlItems();
                        if (tappedIndex == 1) return BrushVelocityDynamicsSectionControlItems();
                        if (tappedIndex == 2) return BrushShapeDynamicsSectionControlItems();
                    }
                    else {
                        if (tappedIndex == 0) return PsBrushShapeDynamicsSectionControlItems();
                        if (tappedIndex == 1) return PsBrushScatteringSectionControlItems();
                        if (tappedIndex == 2) return PsBrushTransferSectionControlItems();
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Turns a bridge value into the number a slider shows. Most parameters are fractions
        /// scaled to percent: a response of 0.35 becomes 35. StampCount, Smoothing and
        /// JitterDistance are used unscaled. Math.Round rounds halves to even by default, so 2.5
        /// shows as 2 and 3.5 as 4.
        /// </summary>
        private double GetValueForParameterSlider(BrushControlSliderType sliderType) {
            return sliderType switch
            {
                BrushControlSliderType.StampCount or BrushControlSliderType.Smoothing => Math.Round(_bridgeContainer.ToolsBridge(bridge => bridge.GetBrushParameterResponseForSliderType(sliderType))),
                BrushControlSliderType.JitterDistance => Math.Round(_bridgeContainer.ToolsBridge(bridge => bridge.GetJitterDistance(BrushControlParameterName.SelectedTool))),
                _ => Math.Round(_bridgeContainer.ToolsBridge(bridge => bridge.GetBrushParameterResponseForSliderType(sliderType) * 100)),
            };
        }

        /// <summary>
        /// The minimum-diameter slider is usable only while size jitter is non-zero. The check uses
        /// the rounded percent value, so a size-jitter response of 0.004 becomes 0.4, rounds to 0,
        /// and disables the slider.
        /// </summary>
        private bool GetParameterSliderIsEnabled(BrushControlSliderType sliderType)
        {
            if (sliderType == BrushControlSliderType.SizeMinimumDiameter)
            {
                return GetValueForParameterSlider(BrushControlSliderType.SizeJitter) != 0;
            }
            return true;
        }

        private CascadeSectionMenuItem CreateCascadeSectionMenuItem(string label, CascadeSectionMenuViewType type) {
            return new CascadeSectionMenuItem(label, type);
        }

        /// <summary>
        /// The argument order differs from the constructor's: sectionEnabled comes before the
        /// handler there.
        /// </summary>
        private CascadeSectionMenuSwitchItem CreateCascadeSectionMenuSwitchItem(string label, CascadeSectionMenuViewType type, CascadeSectionSwitchChangedHandler cascadeSectionSwitchChangedHandler, bool sectionEnabled)
        {
            return new CascadeSectionMenuSwitchItem(label, type, sectionEnabled, cascadeSectionSwitchChangedHandler);
        }

        /// <summary>
        /// The initial value comes from GetValueForParameterSlider, so minValue and maxValue must
        /// be given on the same scale, such as 0 to 100 for percent parameters. The slider forwards
        /// changes and capture loss to the panel's shared slider handlers.
        /// </summary>
        private BrushControlOptionsSlider CreateBrushControlSliderItem(float minValue, float maxValue, string label, BrushControlSliderType sliderType, SliderUnitType unitType) {
            var slider = new BrushControlOptionsSlider(GetValueForParameterSlider(sliderType), minValue, maxValue, label, sliderType, unitType);

            slider.BrushControlSliderValueChangedEvent += BrushControlSliderValueChanged;
            slider.BrushControlSliderCaptureLostEvent += BrushControlSliderCaptureLostHandler;

            return slider;
        }

        /// <summary>
        /// One bridge callback fills both the names and the selected index, so they describe the
        /// same brush state. The item is kept in _blendModeItem so that BlendModeChanged can update
        /// its selection later.
        /// </summary>
        private BrushControlOptionBlendMode BlendModeOptions() {
            var blendModeItem = new BrushControlOptionBlendModeItem();
            blendModeItem.Title = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_OPTIONS_BLENDMODE_LABEL");
            _bridgeContainer.ToolsBridge((bridge) => {
                blendModeItem.BlendModeNames = bridge.BrushBlendModeNames();
                blendModeItem.SelectedBlendModeIndex = bridge.SelectedBrushBlendModeIndex();
            });
            _blendModeItem = blendModeItem;
            _brushBlendModeView = new BrushControlOptionBlendMode(blendModeItem);
            _brushBlendModeView.BrushBlendModeChanged += BlendModeChanged;
            
            return _brushBlendModeView;
        }

        /// <summary>
        /// Ignores changes that arrive before BlendModeOptions has created the item. The new index
        /// goes to the bridge first, with an analytics model for a dropdown click, and only then to
        /// the local item.
        /// </summary>
        private void BlendModeChanged(int index) {
            if(_blendModeItem == null) {
                return;
            }

            var analyticsViewDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.DropDown, AnalyticsEventType.Click);

            _bridgeContainer.ToolsBridge(bridge => {
                bridge.SetBrushBlendModeSelectedIndex(index, analyticsViewDataModel);
            });

            _blendModeItem.SelectedBlendModeIndex = index;
        }

        /// <summary>
        /// Any registration tied to the previous dropdown is removed before the field is replaced.
        /// The index read from the bridge is applied by position, so the AddItem order decides
        /// which entry it selects.
        /// </summary>
        private GeminiDropdown OilPaintCanvasTextureOption() {
            RemoveOilPaintCanvasTextureRegisteredEvent();
            double necessaryWidth = 224;
           _oilPaintCanvasTextureOption = new GeminiDropdown { 
                DropdownWidth = necessaryWidth,
                DropdownHeader = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_CANVAS_TEXTURE"),
                Margin = new Thickness(0, 0, 0, 16) 
            };
            _oilPaintCanvasTextureOption.AddItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_TEXTURE_CANVAS"));
            _oilPaintCanvasTextureOption.AddItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_TEXTURE_NONE"));
            _oilPaintCanvasTextureOption.DropdownSelectedIndex = _bridgeContainer.ToolsBridge(bridge => bridge.GetCanvasTextureSelectedIndex());

            _oilPaintCanvasTextureOption.GeminiDropdownSelectedIndexChangedEvent += OilPaintCanvasTextureOptionChanged;
            return _oilPaintCanvasTextureOption;
        }

        /// <summary>
        /// This dropdown follows the same pattern: remove the old registration, build three items
        /// in a fixed order, select the bridge's index by position, then subscribe.
        /// </summary>
        private GeminiDropdown StrokeQualityLevelOption() {
            RemoveStrokeQualityLevelRegisteredEvent();
            double necessaryWidth = 224;
            _strokeQualityLevelOption = new GeminiDropdown { 
                DropdownWidth = necessaryWidth,
                DropdownHeader = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STROKE_QUALITY"),
                Margin = new Thickness(0, 0, 0, 16)
            };

            _strokeQualityLevelOption.AddItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STROKE_QUALITY_GOOD"));
            _strokeQualityLevelOption.AddItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STROKE_QUALITY_BETTER"));
            _strokeQualityLevelOption.AddItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STROKE_QUALITY_BEST"));
            // NotificationLabels holds one entry per item, in the same order. The first entry is
            // an empty string, and the second and third items share the same performance
            // notification text.
            _strokeQualityLevelOption.NotificationLabels = new string[] { "", LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STROKE_QUALITY_PERFORMANCE_NOTIFICATION"), LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STROKE_QUALITY_PERFORMANCE_NOTIFICATION") };
            _strokeQualityLevelOption.DropdownSelectedIndex = _bridgeContainer.ToolsBridge(bridge => bridge.GetStrokeQualityLevelSelectedIndex());

            _strokeQualityLevelOption.GeminiDropdownSelectedIndexChangedEvent += StrokeQualityLevelOptionChanged;
            return _strokeQualityLevelOption;
        }

        /// <summary>
        /// Builds the taper-mode dropdown with two items in a fixed order. The selected index comes
        /// from the bridge, so the bridge's index must match that item order.
        /// </summary>
        private GeminiDropdown TaperModeOption() {
            RemoveTaperModeRegisteredEvent();
            double necessaryWidth = 224;
            _taperModeOption = new GeminiDropdown { 
                DropdownWidth = necessaryWidth,
                DropdownHeader = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_TAPER_MODE"),
                Margin = new Thickness(0, 0, 0, 16)
            };
            _bridgeContainer.ToolsBridge(bridge => bridge.BrushTaperModeNames());
            _taperModeOption.AddItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_TAPER_MODE_LENGTH"));
            _taperModeOption.AddItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_TAPER_MODE_VELOCITY"));
            _taperModeOption.DropdownSelectedIndex = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedBrushTaperModeIndex());

            _taperModeOption.GeminiDropdownSelectedIndexChangedEvent += TaperModeOptionChanged;
            return _taperModeOption;
        }

        /// <summary>
        /// Rebuilds the title view for the selected brush after calling
        /// RemoveBrushSizeAndColorChangeEvents. If no brush is found at the selected position, the
        /// title is empty and the size, color and menu features stay off. The color handler and the
        /// menu handler are attached only when the brush supports them. The size handler is
        /// attached in every case.
        /// </summary>
        private void AddBrushControlToolName() {
            RemoveBrushSizeAndColorChangeEvents();

            _bridgeContainer.ToolsBridge(bridge => {
                var brushPosition = bridge.SelectedBrushPosition(BrushCollectionFilter.All);
                var brush = bridge.GetBrushAtIndex(brushPosition.BrushIndex, brushPosition.CollectionIndex, brushPosition.SectionIndex, brushPosition.Filter);
                bool brushActionsMenuEnabled = false;
                string title = "";
                bool hasSize = false;
                bool hasColor = false;
                if (brush != null) {
                    brushActionsMenuEnabled = bridge.IsBrushActionsMenuEnabled(brush);
                    title = brush.Name;
                    hasSize = brush.HasSize;
                    hasColor = brush.HasColor;
                }
                _brushControlOptionsTitleView = new BrushControlOptionsTitleView(title, hasSize, hasColor, bridge.SelectedToolType, brushActionsMenuEnabled);
                if (hasColor) {
                    _brushControlOptionsTitleView.SelectedBrushColor = bridge.GetCurrentColorState();
                    bridge.ColorChangedEvent += BrushColorChangedEvent;
                }
                if (hasSize) {
                    _brushControlOptionsTitleView.UpdateBrushSize(bridge.GetToolOptionSize(), hasSize);
                }
                if(brushActionsMenuEnabled) {
                    _brushControlOptionsTitleView.BrushControlOptionsTitleViewShowMenuEvent += BrushControlOptionsTitleViewShowMenuEvent;
                }
                bridge.BrushSizeChangedEvent += BrushSizeChangedEvent;
            });
            // _brushControlOptionsTitleView is assigned inside the bridge callback above and is
            // handed to the options view here.
            _brushControlOptionsView.AddBrushControlToolName(_brushControlOptionsTitleView);
        }

        /// <summary>
        /// Any popup that is already open is hidden through a notification before a new popup is
        /// shown. No new popup is shown when the selected brush cannot be found.
        /// </summary>
        private void BrushControlOptionsTitleViewShowMenuEvent(BrushControlOptionsTitleView view, Control sourceControl) {
            if (_brushActionsPopup != null)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _brushActionsPopup);
            }
            _bridgeContainer.ToolsBridge(bridge => {
                var brushPosition = bridge.SelectedBrushPosition(BrushCollectionFilter.All);
                var brush = bridge.GetBrushAtIndex(brushPosition.BrushIndex, brushPosition.CollectionIndex, brushPosition.SectionIndex, brushPosition.Filter);
                if(brush != null) {
                    _brushActionsPopup = BrushActionUtils.ShowBrushActionsPopup(_bridgeContainer, brush, null, sourceControl, PanelType.BrushControlPanel, true);
                    if (_brushActionsPopup != null)
                    {
                        // When the popup closes, the field is cleared so the next request does not
                        // try to hide a stale popup. A ToggleButton source is unchecked so it
                        // matches the closed state.
                        _brushActionsPopup.Popup.Closed += (sender, e) => {
                            _brushActionsPopup = null;
                            if (sourceControl is ToggleButton toggleButton) toggleButton.IsChecked = false;
                        };
                    }
                }
            });
        }

        private void AddBrushPreviewView() {
            if(_brushPreviewView != null) {
                _brushControlOptionsView.AddBrushPreviewView(_brushPreviewView);
            }
        }

        /// <summary>
        /// Keeps the color-dynamics switch, at menu index 3, in step with whether the current color
        /// is multicolor. Trace: color dynamics is on and the color turns multicolor. The flag
        /// saves true, the switch is marked unsupported and off, and an open color-dynamics subview
        /// is closed. When the color turns single again, the switch shows true from the saved flag,
        /// and the flag is reset to false.
        /// </summary>
        private void UpdateColorDynamicsSectionForCurrentColorState() {
            // Returns early when the switch item or the cascade view has not been built yet.
            if (_useColorDynamicsSwitchItem == null || _cascadeSectionView == null) return;
            bool colorIsMultiColor = _bridgeContainer.ColorStateBridge(bridge => bridge.GetCurrentColorIsMultiColor());
            bool setColorDynamicsOnAfterMulticolor = false;
            if (colorIsMultiColor)
            {
                setColorDynamicsOnAfterMulticolor = _bridgeContainer.ToolsBridge(bridge => bridge.IsUseColorDynamicsEnabled());
                _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemIsSupported(3, false);
                _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemState(3, false);
                // The subview is closed only when the cascade view's second child is a StackPanel
                // that contains the color-dynamics settings. Other open sections stay as they are.
                if ((_cascadeSectionView.Children[1] is StackPanel stackPanel) &&
                    stackPanel.Children.Contains(_psBrushColorDynamicsSettings))
                {
                    _cascadeSectionView.CloseCurrentCascadeSectionView();
                    OnCascadeSectionBackButtonTapped();
                }
            }
            else 
            {
                _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemIsSupported(3, true);
                // The saved flag is combined with the bridge's current value, so the switch comes
                // back on if either one reports it enabled.
                _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemState(3, _setColorDynamicsOnAfterMulticolor || _bridgeContainer.ToolsBridge(bridge => bridge.IsUseColorDynamicsEnabled()));
            }
            // The flag is assigned on every call, so in the single-color branch it always ends as
            // false.
            _setColorDynamicsOnAfterMulticolor = setColorDynamicsOnAfterMulticolor;
        }

        /// <summary>
        /// Runs on every Loaded event, but _loadedEvents makes the subscriptions happen only once.
        /// The ??= assignments keep existing instances across reloads.
        /// </summary>
        private void BrushControlOptionsContainerLoaded(object sender, RoutedEventArgs e) {
            // Do nothing if the event handlers have already been added.
            if(_loadedEvents) {
                return;
            }
            _brushPreviewView ??= new BrushPreviewView(_bridgeContainer, false);
            _penControlOptionsSlider ??= new System.Collections.Generic.List<BrushControlOptionsSlider>();
            // The debouncer groups analytics sends made within 0.1 of each other, in the unit
            // DebounceDispatcher uses.
            _brushControlAnalyticsDebouncer ??= new DebounceDispatcher(0.1, SendBrushControlAnalytics);

            _bridgeContainer.ToolsBridge(bridge => {
                bridge.ToolChangedEvent += OnToolSelectedEventHandler;
                bridge.SelectedBrushChangedEvent += SelectedBrushChangedEventHandler;
            });

            _bridgeContainer.ColorStateBridge(bridge => {
                bridge.CurrentColorChangedEvent += UpdateColorDynamicsSectionForCurrentColorState;
            });

            _brushPreviewView.BrushPreviewViewBeginDrawingEvent += CloseAllPopupsExceptBrushControlPanel;
            _brushPreviewView.BrushPreviewViewEndDrawingEvent += BrushPreviewViewEndDrawingEvent;
            ViewNotifications.Subscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", InitializeViews);

            _brushControlOptionContainer.PointerPressed += BrushControlGotFocusOrPointerPressed;
            _brushControlOptionContainer.GotFocus += BrushControlGotFocusOrPointerPressed;
            // The options view and the two footer buttons are added only to an empty panel, so a
            // second load cannot add them twice.
            if(_brushControlOptionsStackPanel.Children.Count == 0) {
                _brushControlOptionsStackPanel.Children.Add(_brushControlOptionsView);
                _brushControlOptionsStackPanel.Children.Add(CreateResetFooterButton());
                _brushControlOptionsStackPanel.Children.Add(CreateStylusPressureFooterButton());
            }
            // The flag is set before InitializeViews runs, so any Loaded event raised after this
            // point returns at the guard.
            _loadedEvents = true;

            AddBrushPreviewView();
            InitializeViews();
            _brushControlOptionsView.OnScrollEvent += BrushControlOptionsViewOnScrollEvent;
        }

        /// <summary>
        /// On scroll, focus moves to the taper-mode dropdown and its popup menu is dismissed. This
        /// does nothing until TaperModeOption has created the dropdown.
        /// </summary>
        private void BrushControlOptionsViewOnScrollEvent() {
            if(_taperModeOption != null) {
                _taperModeOption.Focus(FocusState.Programmatic);
                _taperModeOption.DismissDropdownMenuPopup();
            }
        }
    }
}
