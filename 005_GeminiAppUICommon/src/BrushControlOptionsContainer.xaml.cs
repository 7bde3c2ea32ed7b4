/*
 * Builds the brush-controls panel, a 256-wide user control whose controls match the currently
 * selected tool. The constructor reads the selected tool once to pick a localized header, and
 * creates the brush preview, the empty slider list and a debouncer wired to
 * SendBrushControlAnalytics. AddPenControlOptions rebuilds the cascade section from scratch on
 * each call. It treats an eraser as a vector or pixel brush according to the selected layer, then
 * fills a header of sliders and dropdowns and a list of cascade menu entries for pixel/smudge,
 * vector or Real brushes, and hands the section to _brushControlOptionsView.
 * ControlDropdownItemsList supplies the localized input-source labels for a dynamics parameter's
 * dropdown.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Adobe.SpectrumComponents.Controls;
namespace GeminiAppUICommon
{
    public sealed partial class BrushControlOptionsContainer : UserControl, IPanelViewDelegate
    {
        private const int kResetFooterButtonHeight = 42;
        private const int kStylusPressureFooterButtonHeight = 48;
        private SpectrumActionButton _footerResetButton;
        private SpectrumActionButton _footerStylusPressureButton;
        private BrushControlOptionsView _brushControlOptionsView;
        private BridgeContainer _bridgeContainer;
        private BrushControlOptionBlendModeItem _blendModeItem;
        private BrushControlOptionBlendMode _brushBlendModeView;
        private GeminiDropdown _strokeQualityLevelOption;        
        private GeminiDropdown _oilPaintCanvasTextureOption;
        private GeminiDropdown _taperModeOption;
        private SpectrumSwitch _oilPaintReloadColorSwitch;
        private BrushPreviewView _brushPreviewView;
        private BrushControlOptionsTitleView _brushControlOptionsTitleView;
        private CascadeSectionView _cascadeSectionView;
        private GeminiPopup _brushActionsPopup;
        private FrameworkElement _numericKeypadPlacementTarget;
        private NumericKeypadPopup _numericKeypadPopup;        
        private PsBrushShapeDynamicsSettings _psBrushShapeDynamicsSettings;
        private PsBrushScatteringSettings _psBrushScatteringSettings;
        private PsBrushTransferSettings _psBrushTransferSettings;
        private PsBrushMixerSettings _psBrushMixerSettings;
        private PsBrushColorDynamicsSettings _psBrushColorDynamicsSettings;
        private LiveBrushShapeDynamicsSettings _liveBrushShapeDynamicsSettings;
        private BrushVelocityDynamicsSettings _brushVelocityDynamicsSettings;
        private BrushPressureDynamicsSettings _brushPressureDynamicsSettings;
        private BrushShapeDynamicsSettings _brushShapeDynamicsSettings;
        /// <summary>
        /// Collects every slider that AddPenControlOptions creates for the current tool; it is
        /// emptied at the start of each rebuild, so it only ever holds the sliders of the latest
        /// build.
        /// </summary>
        private IList<BrushControlOptionsSlider> _penControlOptionsSlider;
        /// <summary>
        /// Assigned only when the Photoshop-brush path adds a color dynamics checkbox item;
        /// AddPenControlOptions tests it for null to decide whether to sync that section with the
        /// current color state.
        /// </summary>
        private CascadeSectionMenuSwitchItem _useColorDynamicsSwitchItem;        
        private bool _setColorDynamicsOnAfterMulticolor;
        /// <summary>
        /// Starts empty and is always replaced in the constructor, because every tool type reaches
        /// one of the switch cases.
        /// </summary>
        private string _headerText = "";
        // Analytics
        private DebounceDispatcher _brushControlAnalyticsDebouncer;
        private AnalyticsSubEventType _subEventType;
        private AnalyticsNestedSubcategoryType _nestedSubcategoryType;
        private float _brushControlAnalyticsValue = 0;
        private StylusPressureCurveEditorPopup _pressureCurvePopup;
        private bool _loadedEvents;
        public BrushControlOptionsContainer(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;            
            // The 0.1 passed here is the debounce interval, and SendBrushControlAnalytics is the
            // callback the dispatcher fires once the calls stop arriving.
            _brushControlAnalyticsDebouncer = new DebounceDispatcher(0.1, SendBrushControlAnalytics);
            // The preview is created eagerly, so BrushPreviewPresentInPanel reports true from
            // construction onward unless the field is cleared later.
            _brushPreviewView = new BrushPreviewView(_bridgeContainer, false);
            // Created before any build so that the clear at the start of AddPenControlOptions
            // always has a list to work on.
            _penControlOptionsSlider = new List<BrushControlOptionsSlider>();
            Loaded += BrushControlOptionsContainerLoaded;
            Unloaded += BrushControlOptionsContainerUnloaded;
            // The tool is read only here, so the header text reflects the tool that was selected
            // when the panel was constructed.
            ToolType selectedToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            Width = 256;
            // PixelBrush and every tool without its own case, such as VectorBrush or Real, share
            // the generic brush header; only smudge and eraser get their own wording.
            switch (selectedToolType)
            {
                case ToolType.SmudgeBrush:
                    _headerText = LocalizationUtils.GetLocalizedString("GEM_SMUDGE_CONTROLS_HEADER");
                    break;
                case ToolType.Eraser:
                    _headerText = LocalizationUtils.GetLocalizedString("GEM_ERASER_CONTROLS_HEADER");
                    break;
                case ToolType.PixelBrush:
                default:
                    _headerText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_HEADER");
                    break;
            }
            _brushControlOptionsView = new BrushControlOptionsView();
            // Caps the panel at 85% of the page height; for example, a 1000-pixel page gives a
            // MaxHeight of 850.
            MaxHeight = XamlUtils.PageHeight * 0.85;

            
        }
        /// <summary>
        /// True whenever the preview field holds an instance, which the constructor always
        /// provides.
        /// </summary>
        public bool BrushPreviewPresentInPanel()
        {
            return _brushPreviewView != null;
        }        
        private void AddPenControlOptions()
        {
            // Called "equivalent" because an eraser is remapped below to the brush type it behaves
            // like on the selected layer.
            ToolType equivalentToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);

            string velocityDynamicsSectionTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_VELOCITY_DYNAMICS");
            string pressureDynamicsSectionTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_PRESSURE_DYNAMICS");
            // This title is chosen before the eraser remap, so an eraser on a vector layer still
            // receives the shape-dynamics wording rather than the shape-and-outline one.
            string shapeDynamicsSectionTitle = equivalentToolType == ToolType.VectorBrush
                ? LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SHAPE_AND_OUTLINE")
                : LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SHAPE_DYNAMICS");

            // Clears the previous build's sliders and detaches the blend-mode and cascade-section
            // handlers before any new view is assigned, so repeated calls do not stack duplicate
            // sliders or subscriptions.
            ClearPenControlOptionSliderList();
            RemoveBrushBlendModeRegisteredEvent();
            RemoveCascadeSectionViewRegisteredEvent();

            // An eraser becomes VectorBrush on a vector layer and PixelBrush otherwise; later
            // checks of bridge.SelectedToolType still see Eraser, which is how eraser-specific
            // exclusions below still apply.
            if (equivalentToolType == ToolType.Eraser)
            {
                equivalentToolType = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type) == LayerType.vector
                    ? ToolType.VectorBrush
                    : ToolType.PixelBrush;                
            }

            // Pixel and smudge brushes, including a remapped pixel eraser, share one layout whose
            // header sliders depend on what the selected brush supports.
            if (equivalentToolType is ToolType.PixelBrush or ToolType.SmudgeBrush)
            {
                _cascadeSectionView = new CascadeSectionView();
                StackPanel headerViewControl = new StackPanel();                
                // Hardness
                if(_bridgeContainer.ToolsBridge(bridge => bridge.DoesSelectedBrushSupportHardness()))
                {
                    string hardnessSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_HARDNESS");
                    var hardnessOption = CreateBrushControlSliderItem(0, 100, hardnessSliderTitle, BrushControlSliderType.PenHardness, SliderUnitType.Percentage);
                    hardnessOption.Margin = new Thickness(0, 16, 0, 0);
                    headerViewControl.Children.Add(hardnessOption);
                    _penControlOptionsSlider.Add(hardnessOption);
                }          
                // Spacing
                if(_bridgeContainer.ToolsBridge(bridge => bridge.IsAnyPhotoshopBrushSelected()))
                {
                    string spacingSliderTitle = LocalizationUtils.GetLocalizedString(equivalentToolType == ToolType.SmudgeBrush
                        ? "GEM_BRUSH_CONTROLS_SMUDGE_SPACING"
                        : "GEM_BRUSH_CONTROLS_SPACING");
                    var spacingOption = CreateBrushControlSliderItem(0, 200, spacingSliderTitle, BrushControlSliderType.PenSpacing, SliderUnitType.Percentage);
                    headerViewControl.Children.Add(spacingOption);
                    spacingOption.Margin = new Thickness(0, 16, 0, 0);
                    _penControlOptionsSlider.Add(spacingOption);
                }
                
                // The Photoshop angle slider covers a full turn, from -180 to 180 degrees, and is
                // added with no extra margin.
                if(_bridgeContainer.ToolsBridge(bridge => bridge.IsAnyPhotoshopBrushSelected()))
                {
                    // Brush Angle
                    string brushAngleSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_ANGLE");
                    var brushAngleOption = CreateBrushControlSliderItem(-180, 180, brushAngleSliderTitle, BrushControlSliderType.PenAngle, SliderUnitType.Degree);
                    headerViewControl.Children.Add(brushAngleOption);
                    _penControlOptionsSlider.Add(brushAngleOption);
                }                

                // Blend Mode
                if(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType != ToolType.Eraser 
                    && !bridge.IsPhotoshopMixerBrushSelected()
                    && !bridge.IsPhotoshopSmudgeBrushSelected())) 
                {
                    var blendModeItem = BlendModeOptions();                    
                    // The bottom margin is added only when sliders sit above the blend mode; if
                    // blend mode is the only header child, it stays flush.
                    if (headerViewControl.Children.Count > 0)
                    {
                        blendModeItem.Margin = new Thickness(0, 0, 0, 16);
                    }
                    headerViewControl.Children.Add(blendModeItem);
                }

                _cascadeSectionView.setHeaderView(headerViewControl);

                // Photoshop brushes get shape, scattering and transfer sections, plus optional
                // mixing and color dynamics; other pixel or smudge brushes get only pressure and
                // velocity dynamics.
                if (_bridgeContainer.ToolsBridge(bridge => bridge.IsAnyPhotoshopBrushSelected()))
                {
                    string scatteringSectionTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SCATTERING");
                    string transferSectionTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_TRANSFER");
                    string mixingSectionTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_MIXING");
                    string colorDynamicsSectionTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_COLOR_DYNAMICS");
                    var cascadeMenuOptions = new List<CascadeSectionMenuItem>()
                    {
                        CreateCascadeSectionMenuItem(shapeDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault),
                        CreateCascadeSectionMenuItem(scatteringSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault),
                        CreateCascadeSectionMenuItem(transferSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault)
                    };

                    // Mixing is listed only for a Photoshop mixer brush, and never when the tool
                    // acts as a smudge brush.
                    if (_bridgeContainer.ToolsBridge(bridge => bridge.IsPhotoshopMixerBrushSelected()) &&
                        equivalentToolType != ToolType.SmudgeBrush)
                    {
                        cascadeMenuOptions.Add(CreateCascadeSectionMenuItem(mixingSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault));
                    }
                    
                    _bridgeContainer.ToolsBridge(bridge =>
                    {
                        // Color dynamics is offered exactly when mixing is not, and never for
                        // smudge or eraser; its checkbox starts from the brush's current
                        // color-dynamics flag and reports changes to ColorDynamicsSwitchChanged.
                        if (!bridge.IsPhotoshopMixerBrushSelected() &&
                            equivalentToolType != ToolType.SmudgeBrush &&
                            bridge.SelectedToolType != ToolType.Eraser)
                        {
                            var colorDynamicsSectionSwitch = CreateCascadeSectionMenuSwitchItem(colorDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBox, ColorDynamicsSwitchChanged, bridge.IsUseColorDynamicsEnabled());
                            cascadeMenuOptions.Add(colorDynamicsSectionSwitch);
                            _useColorDynamicsSwitchItem = colorDynamicsSectionSwitch;
                        }
                    });

                    _cascadeSectionView.SetCascadeSectionMenuNames(cascadeMenuOptions);

                    // Runs only after the menu names are set, so the color dynamics item is
                    // already part of the section when it is synced with the current color state.
                    if (_useColorDynamicsSwitchItem != null)
                    {
                        UpdateColorDynamicsSectionForCurrentColorState();
                    }
                }
                else
                {
                    var pressureDynamics = CreateCascadeSectionMenuItem(pressureDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault);
                    var velocityDynamics = CreateCascadeSectionMenuItem(velocityDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault);
                    _cascadeSectionView.SetCascadeSectionMenuNames(new List<CascadeSectionMenuItem>() { pressureDynamics, velocityDynamics });
                }
            }
            else if (equivalentToolType == ToolType.VectorBrush)
            {
                // Vector brushes always show roundness, angle, taper mode and the two taper
                // sliders, with no support checks on the selected brush.
                _cascadeSectionView = new CascadeSectionView();
                string roundnessSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_ROUNDNESS");
                string brushAngleSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_ANGLE");
                string beginTaperSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_BEGIN_TAPER");
                string endTaperSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_END_TAPER");
                StackPanel headerViewControl = new StackPanel { Margin = new Thickness(0, 16, 0, 10) };
                // Roundness bottoms out at 5 percent rather than 0, and the vector angle covers
                // only 0 to 180 degrees, unlike the -180 to 180 range used for pixel and Real
                // brushes.
                var roundnessOption = CreateBrushControlSliderItem(5, 100, roundnessSliderTitle, BrushControlSliderType.PenRoundness, SliderUnitType.Percentage);
                headerViewControl.Children.Add(roundnessOption);
                _penControlOptionsSlider.Add(roundnessOption);
                var brushAngleOption = CreateBrushControlSliderItem(0, 180, brushAngleSliderTitle, BrushControlSliderType.PenAngle, SliderUnitType.Degree);
                headerViewControl.Children.Add(brushAngleOption);
                _penControlOptionsSlider.Add(brushAngleOption);
                // The taper-mode dropdown sits between the angle slider and the begin/end taper
                // sliders; it is not added to the slider list because it is a dropdown.
                headerViewControl.Children.Add(TaperModeOption());
                var beginTaperOption = CreateBrushControlSliderItem(0, 100, beginTaperSliderTitle, BrushControlSliderType.PenBeginTaper, SliderUnitType.Percentage);
                headerViewControl.Children.Add(beginTaperOption);
                _penControlOptionsSlider.Add(beginTaperOption);
                var endTaperOption = CreateBrushControlSliderItem(0, 100, endTaperSliderTitle, BrushControlSliderType.PenEndTaper, SliderUnitType.Percentage);
                headerViewControl.Children.Add(endTaperOption);
                _penControlOptionsSlider.Add(endTaperOption);
                _cascadeSectionView.setHeaderView(headerViewControl);

                // Each vector dynamics section is a checkbox item whose initial state comes from
                // the bridge and whose toggles go to its own handler.
                var pressureDynamics = CreateCascadeSectionMenuSwitchItem(pressureDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBox, PressureDynamicsSwitchChanged, _bridgeContainer.ToolsBridge(bridge => bridge.IsUsePressureDynamicsEnabled()));
                var velocityDynamics = CreateCascadeSectionMenuSwitchItem(velocityDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBox, VelocityDynamicsSwitchChanged, _bridgeContainer.ToolsBridge(bridge => bridge.IsUseVelocityDynamicsEnabled()));
                List<CascadeSectionMenuItem> cascadeMenuOptions = new List<CascadeSectionMenuItem>();
                cascadeMenuOptions.Add(pressureDynamics);
                cascadeMenuOptions.Add(velocityDynamics);
                var shapeDynamics = CreateCascadeSectionMenuSwitchItem(shapeDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBox, ShapeDynamicsSwitchChanged, _bridgeContainer.ToolsBridge(bridge => bridge.UseShapeDynamicsAndOutline()));
                cascadeMenuOptions.Add(shapeDynamics);
                // The tilt-and-rotation entry is added only when the feature-availability bridge
                // enables vector azimuth and altitude, and it uses the VectorBrush view type
                // instead of the checkbox type.
                if (FeatureAvailabilityBridge.VectorBrushAzimuthAndAltitude())
                {
                    var azimuthAndAltitude = CreateCascadeSectionMenuSwitchItem(LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_TILT_AND_ROTATION"), CascadeSectionMenuViewType.VectorBrush, VectorAzimuthAndAltitudeSwitchChanged, _bridgeContainer.ToolsBridge(bridge => bridge.UseAzimuthAndAltitude()));
                    cascadeMenuOptions.Add(azimuthAndAltitude);
                }                
                _cascadeSectionView.SetCascadeSectionMenuNames(cascadeMenuOptions);
            }
            else if (equivalentToolType == ToolType.Real)
            {
                // Real brushes start with a -180 to 180 degree angle slider. Oil paint and
                // watercolor then add their own controls; any other Real brush leaves the section
                // without a header or menu set here.
                _cascadeSectionView = new CascadeSectionView();
                string brushAngleSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_ANGLE");
                // All three menu items are built up front, but only the watercolor path uses the
                // shape-dynamics item.
                var shapeDynamics = CreateCascadeSectionMenuItem(shapeDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault);
                var pressureDynamics = CreateCascadeSectionMenuItem(pressureDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault);
                var velocityDynamics = CreateCascadeSectionMenuItem(velocityDynamicsSectionTitle, CascadeSectionMenuViewType.CascadeSectionMenuViewDefault);
                StackPanel headerViewControl = new StackPanel { Margin = new Thickness(0, 16, 0, 10) };                
                var brushAngleOption = CreateBrushControlSliderItem(-180, 180, brushAngleSliderTitle, BrushControlSliderType.PenAngle, SliderUnitType.Degree);
                headerViewControl.Children.Add(brushAngleOption);
                _penControlOptionsSlider.Add(brushAngleOption);

                if (_bridgeContainer.ToolsBridge(bridge => bridge.IsOilpaintBrushSelected()))
                {
                    headerViewControl.Children.Add(StrokeQualityLevelOption());
                    // Replaces the 16/10 header margin with a 16-pixel top margin only, since the
                    // reload switch follows as the footer.
                    headerViewControl.Margin = new Thickness(0, 16, 0, 0);
                    headerViewControl.Children.Add(OilPaintCanvasTextureOption());
                    _cascadeSectionView.setHeaderView(headerViewControl);
                    _cascadeSectionView.SetCascadeSectionMenuNames(new List<CascadeSectionMenuItem>() { pressureDynamics, velocityDynamics });

                    string oilReloadColor = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_RELOAD_COLOR_LABEL");
                    // The same label is used for both states, so the switch text stays constant
                    // while only the toggle position changes; its initial position comes from the
                    // brush's reload-color setting.
                    _oilPaintReloadColorSwitch = new SpectrumSwitch()
                    {
                        OnContent = oilReloadColor,
                        OffContent = oilReloadColor,
                        Foreground = new Microsoft.UI.Xaml.Media.SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SpectrumGray800"]),
                        Margin = new Thickness(0, 5, 0, 0),
                        IsOn = _bridgeContainer.ToolsBridge(bridge => bridge.GetReloadBrushColor())
                    };
                    _oilPaintReloadColorSwitch.Toggled += OilpaintReloadColorSwitchToggled;
                    _cascadeSectionView.setFooterView(_oilPaintReloadColorSwitch);
                }
                else if (_bridgeContainer.ToolsBridge(bridge => bridge.IsWatercolorBrushSelected()))
                {
                    // Watercolor spacing and spread both range from 0 to 200 percent, and spread
                    // uses the localized "scatter" label.
                    string watercolorSpreadTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SCATTER");
                    string watercolorSpacingSliderTitle = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_SPACING");
                    var watercolorSpacingOption = CreateBrushControlSliderItem(0, 200, watercolorSpacingSliderTitle, BrushControlSliderType.PenSpacing, SliderUnitType.Percentage);
                    headerViewControl.Children.Add(watercolorSpacingOption);
                    _penControlOptionsSlider.Add(watercolorSpacingOption);
                    var watercolorSpreadOption = CreateBrushControlSliderItem(0, 200, watercolorSpreadTitle, BrushControlSliderType.Spread, SliderUnitType.Percentage);
                    headerViewControl.Children.Add(watercolorSpreadOption);
                    _penControlOptionsSlider.Add(watercolorSpreadOption);
                    _cascadeSectionView.setHeaderView(headerViewControl);
                    _cascadeSectionView.SetCascadeSectionMenuNames(new List<CascadeSectionMenuItem>() { shapeDynamics, pressureDynamics, velocityDynamics });
                }
            }

            // For tool types outside the three branches no new section is created here, so this
            // check depends on whatever the field already holds.
            if (_cascadeSectionView != null)
            {
                // Handlers are attached only after the section is fully populated; the removal
                // call at the top of the method detaches them from this field before the next
                // rebuild.
                _cascadeSectionView.CascadeSectionMenuTappedEvent += OnCascadeSectionMenuTapped;
                _cascadeSectionView.CascadeSectionBackButtonTappedEvent += OnCascadeSectionBackButtonTapped;
                _brushControlOptionsView.AddPenControlOptions(_cascadeSectionView);             
                
            }
        }     
        /// <summary>
        /// Returns localized labels for a parameter's input-source dropdown in a fixed order. The
        /// same index can mean different sources in different lists; for example, index 2 is fade
        /// normally but real tilt for Pressure on a brush with real tilt. Callers therefore have to
        /// read selections against the same list.
        /// </summary>
        private IList<string> ControlDropdownItemsList(BrushControlParameterName name)
        {
            string pressureName = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL_PEN_PRESSURE");
            string tiltName = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL_PEN_TILT");
            string realTilt = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL_REAL_TILT");
            string fadeName = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL_FADE");
            string directionName = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL_PEN_DIRECTION");
            string noneName = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL_NONE");
            // Rake handle angle is the only parameter that can follow stroke direction, which is
            // inserted after fade: pressure, tilt, fade, direction, none.
            if (name == BrushControlParameterName.RakeHandleAngle)
            {
                return new List<string>()
                {
                    pressureName,
                    tiltName,
                    fadeName,
                    directionName,
                    noneName
                };
            }
            else if (name == BrushControlParameterName.Pressure)
            {
                // Pressure gains real tilt as its third entry only when the selected brush reports
                // real tilt; otherwise it falls back to the four common sources.
                if (_bridgeContainer.ToolsBridge(bridge => bridge.HasRealTiltForSelectedBrush()))
                {
                    return new List<string>()
                    {
                        pressureName,
                        tiltName,
                        realTilt,
                        fadeName,
                        noneName
                    };
                }
                else
                {
                    return new List<string>()
                    {
                        pressureName,
                        tiltName,
                        fadeName,
                        noneName
                    };
                }
            }
            // Every other parameter gets the four common sources: pressure, tilt, fade and none.
            return new List<string>()
            {
                pressureName,
                tiltName,
                fadeName,
                noneName
            };
        }
    }
}
