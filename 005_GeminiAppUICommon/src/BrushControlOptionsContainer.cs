using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using Windows.UI;
using Colors = Microsoft.UI.Colors;

namespace GeminiAppUICommon
{
    public sealed partial class BrushControlOptionsContainer
    {
        private FrameworkElement PsBrushShapeDynamicsSectionControlItems()
        {
            var sizeJitterParameterSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SIZE_JITTER");
            var angleJitterParameterSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_ANGLE_JITTER");
            var minimumDiameterParameterSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_MINIMUM_DIAMETER");
            var flipXJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FLIP_X_JITTER");
            var flipYJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FLIP_Y_JITTER");
            var controlLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL");
            var fadeStepsLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FADE_STEPS");
            var sectionControl = new PsBrushShapeDynamicsSettings(_bridgeContainer);
            sectionControl.PsBrushShapeDynamicsSliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);

            sectionControl.PsBrushShapeDynamicsSliderCaptureLostEvent +=
                new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);

            sectionControl.PsBrushShapeDynamicsDropdownChangedEvent +=
                new PsBrushShapeDynamicsDropdownChangedHandler(BrushParameterNameDropdownChanged);

            sectionControl.PsBrushShapeDynamicsRealTiltOpacityOptionChangedEvent +=
                new PsBrushShapeDynamicsRealTiltOpacityOptionChangedHandler(BrushRealTiltOpacityOptionValueChanged);

            sectionControl.PsBrurhShapeDynamicsFlipAxisSwitchChangedEvent +=
                new PsBrurhShapeDynamicsFlipAxisSwitchChangedHandler(ShapeDynamicsFlipAxisSwitchChanged);

            sectionControl.PsBrushShapeDynamicsFadeStepsValueChangedEvent +=
                new PsBrushShapeDynamicsFadeStepsValueChangedHandler(BrushFadeStepsValueChanged);

            sectionControl.BrushSettingsTextFieldTappedEvent +=
                new BrushSettingsTextFieldTapHandler(NumericKeypadForTextFieldTappedHandler);

            sectionControl.DismissBrushSettingsTextFieldPopupEvent +=
                new DismissBrushSettingsTextFieldPopupHandler(CloseNumericKeypadPopup);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.SizeJitter,
                GetValueForParameterSlider(BrushControlSliderType.SizeJitter),
                sizeJitterParameterSliderLabel);

            _bridgeContainer.ToolsBridge(
                new Action<ToolsBridge>(
                    (bridge) =>
                    {
                        sectionControl.SetUpControlDropdownForType(BrushControlParameterName.Size,
                            controlLabel,
                            ControlDropdownItemsList(BrushControlParameterName.Size),
                            bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Size),
                            fadeStepsLabel,
                            bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Size));
                    })
                );

            _bridgeContainer.ToolsBridge(
               new Action<ToolsBridge>((bridge) => {        
                   sectionControl.SetUpRealTiltControls(bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Size),
                       bridge.GetRealTiltSizeMultiplier(),
                       bridge.GetRealTiltOpacityOption(),
                       bridge.GetRealTiltShadow());                 
               })
            );

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.SizeMinimumDiameter,
                GetValueForParameterSlider(BrushControlSliderType.SizeMinimumDiameter),
                minimumDiameterParameterSliderLabel);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.AngleJitter,
              GetValueForParameterSlider(BrushControlSliderType.AngleJitter),
              angleJitterParameterSliderLabel);

            _bridgeContainer.ToolsBridge(
                new Action<ToolsBridge>(
                    (bridge) =>
                    {
                        sectionControl.SetUpControlDropdownForType(BrushControlParameterName.Angle,
                            controlLabel,
                            ControlDropdownItemsList(BrushControlParameterName.Angle),
                            bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Angle),
                            fadeStepsLabel,
                            bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Angle));

                        sectionControl.SetUpFlipAxisJitter(flipXJitterLabel,
                            bridge.IsFlipXJitterEnabled(),
                            flipYJitterLabel,
                            bridge.IsFlipYJitterEnabled());
                    })
                );

            RemovePsBrushShapeDynamicsRegisteredEvent();
            _psBrushShapeDynamicsSettings = sectionControl;
            return sectionControl;
        }

        private void BrushRealTiltOpacityOptionValueChanged(int value)
        { 
            _bridgeContainer.ToolsBridge(
                new Action<ToolsBridge>((bridge) => {
                    bridge.SetRealTiltOpacityOption(value);
                })
            );
        }

        private FrameworkElement PsBrushScatteringSectionControlItems()
        {
            var bothAxesCheckBoxLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_BOTH_AXES");
            var scatterParameterSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SCATTER");
            var stampCountSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STAMP_COUNT");
            var countJitterSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_COUNT_JITTER");
            var controlLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL");
            var fadeStepsLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FADE_STEPS");
            var sectionControl = new PsBrushScatteringSettings();

            sectionControl.PsBrushScatterSectionSliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);

            sectionControl.PsBrushScatterSectionSliderCaptureLostEvent +=
                new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);

            sectionControl.PsBrushScatterSectionDropdownChangedEvent +=
                new PsBrushScatterSectionDropdownChangedHandler(BrushParameterNameDropdownChanged);

            sectionControl.PsBrurhScatterSectionBothAxesSwitchChangedEvent +=
                new PsBrurhScatterSectionBothAxesSwitchChangedHandler(ScatterSectionBothAxesSwitchChanged);

            sectionControl.PsBrushScatterSectionFadeStepsValueChangedEvent +=
                new PsBrushScatterSectionFadeStepsValueChangedHandler(BrushFadeStepsValueChanged);

            sectionControl.BrushSettingsTextFieldTappedEvent +=
                new BrushSettingsTextFieldTapHandler(NumericKeypadForTextFieldTappedHandler);

            sectionControl.DismissBrushSettingsTextFieldPopupEvent +=
                new DismissBrushSettingsTextFieldPopupHandler(CloseNumericKeypadPopup);

            sectionControl.SetUpBothAxesCheckbox(
                bothAxesCheckBoxLabel,
                _bridgeContainer.ToolsBridge<bool>(
                    (bridge) =>
                    {
                        return bridge.IsUseScatterBothAxesEnabled();
                    }));

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.Scatter,
                GetValueForParameterSlider(BrushControlSliderType.Scatter),
                scatterParameterSliderLabel);

            _bridgeContainer.ToolsBridge(
              new Action<ToolsBridge>(
                  (bridge) =>
                  {
                      sectionControl.SetUpControlDropdownForType(BrushControlParameterName.Scatter,
                          controlLabel,
                          ControlDropdownItemsList(BrushControlParameterName.Scatter),
                          bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Scatter),
                          fadeStepsLabel,
                          bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Scatter));
                  })
              );

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.StampCount,
                GetValueForParameterSlider(BrushControlSliderType.StampCount),
                stampCountSliderLabel);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.StampCountJitter,
                 GetValueForParameterSlider(BrushControlSliderType.StampCountJitter),
                 countJitterSliderLabel);

            _bridgeContainer.ToolsBridge(
               new Action<ToolsBridge>(
                   (bridge) =>
                   {
                       sectionControl.SetUpControlDropdownForType(BrushControlParameterName.StampCount,
                           controlLabel,
                           ControlDropdownItemsList(BrushControlParameterName.StampCount),
                           bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.StampCount),
                           fadeStepsLabel,
                           bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.StampCount));
                   })
               );

            RemovePsBrushScatterSettingRegisteredEvent();
            _psBrushScatteringSettings = sectionControl;
            return sectionControl;
        }

        private FrameworkElement PsBrushTransferSectionControlItems()
        {
            var opacityJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_OPACITY_JITTER");
            var strengthFlowJitterLabel = "";
            if (_bridgeContainer.ToolsBridge<ToolType>((bridge) =>
            {
                return bridge.SelectedToolType;
            })== ToolType.SmudgeBrush)
                strengthFlowJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STRENGTH_JITTER");
            else 
                strengthFlowJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FLOW_JITTER");
           
            var minimumLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_MINIMUM");
            var controlLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL");
            var fadeStepsLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FADE_STEPS");
            var sectionControl = new PsBrushTransferSettings(_bridgeContainer);
            sectionControl.PsBrushTransferSectionSliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);

            sectionControl.PsBrushTransferSectionSliderCaptureLostEvent +=
                  new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);

            sectionControl.PsBrushTransferSectionDropdownChangedEvent +=
                new PsBrushTransferSectionDropdownChangedHandler(BrushParameterNameDropdownChanged);

            sectionControl.PsBrushTransferSectionFadeStepsValueChangedEvent +=
                new PsBrushTransferSectionFadeStepsValueChangedHandler(BrushFadeStepsValueChanged);

            sectionControl.BrushSettingsTextFieldTappedEvent +=
                new BrushSettingsTextFieldTapHandler(NumericKeypadForTextFieldTappedHandler);


            sectionControl.DismissBrushSettingsTextFieldPopupEvent +=
                new DismissBrushSettingsTextFieldPopupHandler(CloseNumericKeypadPopup);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.OpacityJitter,
                GetValueForParameterSlider(BrushControlSliderType.OpacityJitter),
                opacityJitterLabel);

            _bridgeContainer.ToolsBridge(
                new Action<ToolsBridge>(
                    (bridge) =>
                    {
                        sectionControl.SetUpControlDropdownForType(BrushControlParameterName.Opacity,
                            controlLabel,
                            ControlDropdownItemsList(BrushControlParameterName.Opacity),
                            bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Opacity),
                            fadeStepsLabel,
                            bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Opacity));
                    })
                );

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.Minimum,
              GetValueForParameterSlider(BrushControlSliderType.Minimum),
              minimumLabel);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.FlowJitter,
              GetValueForParameterSlider(BrushControlSliderType.FlowJitter),
              strengthFlowJitterLabel);       

            var strengthOrOpacityControlName = BrushControlParameterName.Flow;
            _bridgeContainer.ToolsBridge(
              new Action<ToolsBridge>(
                  (bridge) =>
                  {
                      if (bridge.SelectedToolType == ToolType.SmudgeBrush) { 
                        strengthOrOpacityControlName=BrushControlParameterName.StrengthFlowJitter;
                      }
                      sectionControl.SetUpControlDropdownForType(strengthOrOpacityControlName,
                          controlLabel,
                          ControlDropdownItemsList(strengthOrOpacityControlName),
                          bridge.GetResponseTypeDropdownSelectedIndex(strengthOrOpacityControlName),
                          fadeStepsLabel,
                          bridge.GetResponseTypeFadeStepsCurrentValue(strengthOrOpacityControlName));

                       sectionControl.SetUpSliderValueForType(BrushControlSliderType.FlowMinimumDiameter,
                        GetValueForParameterSlider(BrushControlSliderType.FlowMinimumDiameter),
                        minimumLabel);

                        if (bridge.IsPhotoshopMixerBrushSelected() || bridge.IsPhotoshopSmudgeBrushSelected())
                        {
                            sectionControl.ShowOpacityItems(false);
                        }
                    })
              );

            RemovePsBrushTransferSettingRegisteredEvent();
            _psBrushTransferSettings = sectionControl;
            return sectionControl;
        }

        private FrameworkElement PsBrushMixerSectionControlItems()
        {
            var wetLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_WET");
            var loadLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_LOAD");
            var mixLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_MIX");
            var reloadColorLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_RELOAD_COLOR_LABEL");



            var sectionControl = new PsBrushMixerSettings();
            sectionControl.SliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);


            sectionControl.SliderCaptureLostHandler +=
             new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);


            sectionControl.ReloadColorValueChangedEvent +=
              new PsBrushMixerSettings.SwitchValueChangedHandler(BrushControlReloadColorValueChanged);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.Wet,
                GetValueForParameterSlider(BrushControlSliderType.Wet),
                wetLabel, 
                GetParameterSliderIsEnabled(BrushControlSliderType.Wet));

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.Load,
                GetValueForParameterSlider(BrushControlSliderType.Load),
                loadLabel,
                GetParameterSliderIsEnabled(BrushControlSliderType.Load));

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.Mix,
                GetValueForParameterSlider(BrushControlSliderType.Mix),
                mixLabel,
                GetParameterSliderIsEnabled(BrushControlSliderType.Mix));

            sectionControl.SetUpReloadSwitch(_bridgeContainer.ToolsBridge<bool>(
                  (bridge) =>
                  {
                      return bridge.GetReloadBrushColor();
                  }),
                  reloadColorLabel);


            RemovePsBrushMixerSettingRegisteredEvent();
          
            _psBrushMixerSettings = sectionControl;

            return sectionControl;
        }

        private FrameworkElement PsBrushColorDynamicsSectionControlItems()
        {
            var hueJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_HUE_JITTER");
            var saturationJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SATURATION_JITTER");
            var brightnessJitterLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_BRIGHTNESS_JITTER");
            var purityLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_PURITY");
            var applyPerTipLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_APPLY_PER_TIP");
            var sectionControl = new PsBrushColorDynamicsSettings();

            sectionControl.SliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);

            sectionControl.SliderCaptureLostEvent +=
                new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);

            sectionControl.PsBrushColorDynamicsPerTipColorDynamicsSwitchChangedEvent +=
                new PsBrushColorDynamicsSettings.PsBrushColorDynamicsPerTipColorDynamicsSwitchChangedHandler(PerTipColorDynamicsSwitchChanged);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.HueJitter,
                GetValueForParameterSlider(BrushControlSliderType.HueJitter),
                hueJitterLabel,
                GetParameterSliderIsEnabled(BrushControlSliderType.HueJitter));

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.SaturationJitter,
               GetValueForParameterSlider(BrushControlSliderType.SaturationJitter),
               saturationJitterLabel,
               GetParameterSliderIsEnabled(BrushControlSliderType.SaturationJitter));

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.BrightnessJitter,
              GetValueForParameterSlider(BrushControlSliderType.BrightnessJitter),
              brightnessJitterLabel,
              GetParameterSliderIsEnabled(BrushControlSliderType.BrightnessJitter));

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.Purity,
             GetValueForParameterSlider(BrushControlSliderType.Purity),
             purityLabel,
             GetParameterSliderIsEnabled(BrushControlSliderType.Purity));

            sectionControl.SetUpPerTipColorDynamics(applyPerTipLabel,
                _bridgeContainer.ToolsBridge<bool>(
                  (bridge) =>
                  {
                      return bridge.IsPerTipColorDynamicsEnabled();
                  }));

            RemovePsBrushColorDynamicsSettingRegisteredEvent();
            _psBrushColorDynamicsSettings = sectionControl;
            return sectionControl;
        }

        private FrameworkElement LiveBrushShapeDynamicsSectionControlItems()
        {
            var sizeJitterParameterSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SIZE_JITTER");
            var angleJitterParameterSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_ANGLE_JITTER");
            var controlLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_DROPDOWN_CONTROL");
            var fadeStepsLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FADE_STEPS");
            var sectionControl = new LiveBrushShapeDynamicsSettings();

            sectionControl.LiveBrushShapeDynamicsSliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);

            sectionControl.LiveBrushShapeDynamicsSliderCaptureLostEvent +=
                new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);


            sectionControl.LiveBrushShapeDynamicsDropdownChangedEvent +=
                new LiveBrushShapeDynamicsDropdownChangedHandler(BrushParameterNameDropdownChanged);

            sectionControl.LiveBrushShapeDynamicsAngleStepsValueChangedEvent +=
                new LiveBrushShapeDynamicsAngleStepsValueChangedHandler(BrushFadeStepsValueChanged);

            sectionControl.BrushSettingsTextFieldTappedEvent +=
                new BrushSettingsTextFieldTapHandler(NumericKeypadForTextFieldTappedHandler);

            sectionControl.DismissBrushSettingsTextFieldPopupEvent +=
                new DismissBrushSettingsTextFieldPopupHandler(CloseNumericKeypadPopup);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.SizeJitter,
                GetValueForParameterSlider(BrushControlSliderType.SizeJitter),
                sizeJitterParameterSliderLabel);         

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.AngleJitter,
              GetValueForParameterSlider(BrushControlSliderType.AngleJitter),
              angleJitterParameterSliderLabel);

            _bridgeContainer.ToolsBridge(
                new Action<ToolsBridge>(
                    (bridge) =>
                    {
                        sectionControl.SetUpControlDropdownForType(BrushControlParameterName.Angle,
                            controlLabel,
                            ControlDropdownItemsList(BrushControlParameterName.Angle),
                            bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Angle),
                            fadeStepsLabel,
                            bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Angle));
                    })
                );

            RemoveLiveBrushShapeDynamicsSettingRegisteredEvent();
            _liveBrushShapeDynamicsSettings = sectionControl;
            return sectionControl;
        }

        private FrameworkElement BrushPressureDynamicsSectionControlItems()
        {           

            var sizeSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SIZE");
            var flowSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FLOW");     

            var toolType = _bridgeContainer.ToolsBridge<ToolType>(
                (bridge) =>
                {
                    return bridge.SelectedToolType;
                }
            );      

            var showFlowSliderItems = toolType != ToolType.VectorBrush && toolType != ToolType.Eraser;
    
            var sectionControl = new BrushPressureDynamicsSettings(showFlowSliderItems);

            sectionControl.BrushPressureDynamicsSliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);

            sectionControl.BrushPressureDynamicsSliderCaptureLostEvent +=
                new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);


            sectionControl.SetUpSliderValueForType(BrushControlSliderType.PressureSize,
                GetValueForParameterSlider(BrushControlSliderType.PressureSize),
                sizeSliderLabel);

            if (showFlowSliderItems)
                sectionControl.SetUpSliderValueForType(BrushControlSliderType.PressureFlow,
                    GetValueForParameterSlider(BrushControlSliderType.PressureFlow),
                    flowSliderLabel);

            RemoveBrushPressureDynamicsSettingRegisteredEvent();
            _brushPressureDynamicsSettings = sectionControl;
            return sectionControl;
        }

        private FrameworkElement BrushVelocityDynamicsSectionControlItems()
        {
            var sizeSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_SIZE");
            var flowSliderLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_FLOW");

            var toolType = _bridgeContainer.ToolsBridge<ToolType>(
                (bridge) =>
                {
                    return bridge.SelectedToolType;
                }
            );

            var showFlowSliderItems = toolType != ToolType.VectorBrush && toolType != ToolType.Eraser;

            var isCaptureBrushSelected = _bridgeContainer.ToolsBridge<bool>(
                (bridge) =>
                {
                    return bridge.IsCaptureBrushSelected();
                }
            );

            var sectionControl = new BrushVelocityDynamicsSettings(showFlowSliderItems, isCaptureBrushSelected);

            sectionControl.BrushVelocityDynamicsSliderValueChangedEvent +=
                new BrushControlSliderValueChangedHandler(BrushControlSliderValueChanged);

            sectionControl.BrushVelocityDynamicsSliderCaptureLostEvent +=
                new BrushControlSliderCaptureLostHandler(BrushControlSliderCaptureLostHandler);

            sectionControl.SetUpSliderValueForType(BrushControlSliderType.VelocitySize,
                GetValueForParameterSlider(BrushControlSliderType.VelocitySize),
                sizeSliderLabel);
            
            if (showFlowSliderItems)
                sectionControl.SetUpSliderValueForType(BrushControlSliderType.VelocityFlow,
                    GetValueForParameterSlider(BrushControlSliderType.VelocityFlow),
                    flowSliderLabel);

            RemoveBrushVelocityDynamicsSettingRegisteredEvent();
            _brushVelocityDynamicsSettings = sectionControl;
            return sectionControl;
        }

        private FrameworkElement BrushShapeDynamicsSectionControlItems()
        {
            return BrushShapeDynamicsSectionControlItemsWithOutlineParameters();
        }
    }
}
