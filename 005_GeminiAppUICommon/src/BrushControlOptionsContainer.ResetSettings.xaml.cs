/*
 * Keeps the brush control options panel in step with the tools bridge. It manages the numeric
 * keypad popup, answers the panel-view delegate calls and rebuilds every control after a brush
 * reset. ResetBrushSettingsUI reads the selected tool type and refreshes the controls for that
 * tool. It then refreshes the sliders, one open detail settings view and the size title, and
 * finally closes a cascade page whose feature has just been switched off. _numericKeypadPopup and
 * _numericKeypadPlacementTarget are set as a pair and cleared together by both keypad teardown
 * paths. The layout is built once by InitializeComponent.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml;
using gemini_ui;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon;

public sealed partial class BrushControlOptionsContainer
{
    /// <summary>
    /// Set on the first InitializeComponent call so that later calls return early instead of
    /// replacing the Content panel.
    /// </summary>
    private bool _contentLoaded;
    /// <summary>
    /// Points back at this control; InitializeComponent assigns it so the Content can be set
    /// through a UserControl reference.
    /// </summary>
    private UserControl _brushControlOptionContainer;
    /// <summary>
    /// Holds the RelativePanel that InitializeComponent creates and installs as the control's
    /// Content.
    /// </summary>
    private RelativePanel _brushControlOptionsStackPanel;

    /// <summary>
    /// Tears down an open keypad popup and does nothing when none is tracked. It expects
    /// _numericKeypadPlacementTarget to be set whenever the popup is, because the target is
    /// dereferenced without a null check.
    /// </summary>
    public void CloseNumericKeypadPopup()
    {
        if (_numericKeypadPopup != null)
        {
            // Focus is checked before hiding so it does not stay on a keypad element that is about
            // to disappear.
            var focusedElement = FocusManager.GetFocusedElement(XamlUtils.RootElement);
            if (focusedElement is NumericKeypad)
            {
                // Focus moves to the options view, a visible element, rather than being left on
                // the keypad.
                _brushControlOptionsView.Focus(FocusState.Programmatic);
            }
            // Hit testing on the element the keypad was anchored to is turned back on, so it can
            // take input again.
            _numericKeypadPlacementTarget.IsHitTestVisible = true;
            _numericKeypadPopup.HideNumericKeypad();
            // The handler is detached before the reference is dropped, so this container stops
            // reacting to a popup it no longer tracks.
            _numericKeypadPopup.NumericKeypadPopupDismissedEvent -= OnNumericKeypadPopupDismissed;
            _numericKeypadPopup = null;
            _numericKeypadPlacementTarget = null;
        }
    }
    
    /// <summary>
    /// Runs when the popup dismisses itself. It mirrors CloseNumericKeypadPopup without hiding the
    /// popup, and it null-checks the target. Clearing both fields makes a later
    /// CloseNumericKeypadPopup a no-op.
    /// </summary>
    private void OnNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
    {
        sender.NumericKeypadPopupDismissedEvent -= OnNumericKeypadPopupDismissed;
        if (_numericKeypadPlacementTarget != null)
        {
            _numericKeypadPlacementTarget.IsHitTestVisible = true;
        }
        _numericKeypadPopup = null;
        _numericKeypadPlacementTarget = null;
    }
    
    /// <summary>
    /// When a stroke in the brush preview ends, keyboard focus goes back to this container.
    /// </summary>
    private void BrushPreviewViewEndDrawingEvent()
    {
        Focus(FocusState.Programmatic);
    }
    
    /// <summary>
    /// Closes the keypad locally, then broadcasts a close request that names BrushControlPanel as
    /// the panel to keep open.
    /// </summary>
    private void CloseAllPopupsExceptBrushControlPanel()
    {
        CloseNumericKeypadPopup();
        ViewNotifications.Notify("CLOSE_ALL_OTHER_POPUPS_NOTIFICATION", PanelType.BrushControlPanel);
    }

    #region IPanelViewDelegate

    /// <summary>
    /// A tap on the panel header dismisses any open numeric keypad.
    /// </summary>
    public void PanelViewHeaderTapped()
    {
        CloseNumericKeypadPopup();
    }

    public PanelContentUpdatedHandler PanelContentUpdatedEvent { get; set; }

    public UpdateHeaderHandler UpdateHeaderEvent { get; set; }

    /// <summary>
    /// Applies the height limit and picks the footer button margins from how it compares with the
    /// page height. With PageHeight 1000, a maxHeight of 900 (above 850) or 400 (below 500) gets a
    /// bottom margin of 8. A maxHeight of 700 falls inside that range and gets a bottom margin of
    /// 3.
    /// </summary>
    public void SetMaxHeightForView(double maxHeight)
    {
        MaxHeight = maxHeight;
        if (maxHeight > XamlUtils.PageHeight * 0.85 || maxHeight < XamlUtils.PageHeight / 2)
        {
            if (_footerResetButton != null)
            {
                _footerResetButton.Margin = new Thickness(0, 8, 0, 8);
            }
            if (_footerStylusPressureButton != null)
            {
                _footerStylusPressureButton.Margin = new Thickness(0, 8, 0, 8);
            };
        }
        else
        {
            if (_footerResetButton != null)
            {
                _footerResetButton.Margin = new Thickness(0, 8, 0, 3);
            }
            if (_footerStylusPressureButton != null)
            {
                _footerStylusPressureButton.Margin = new Thickness(0, 8, 0, 3);
            }
        }
        // The options view receives the same limit, so its own layout can fit inside the new
        // height.
        _brushControlOptionsView.SetMaxAvailableHeight(maxHeight);
    }

    public string GetHeaderText()
    {
        return _headerText;
    }

    /// <summary>
    /// This panel has no more-menu entries, so callers must accept a null list.
    /// </summary>
    public List<string> MoreMenuOptionTitles()
    {
        return null;
    }

    /// <summary>
    /// No more-menu option exists to handle, so every index reports false.
    /// </summary>
    public bool SelectedMoreMenuOptionAtIndex(int index)
    {
        return false;
    }

    /// <summary>
    /// The controls are re-read from the bridge on reset, so no panel state is written here.
    /// </summary>
    public void SavePanelState()
    {
    }

    #endregion

    /// <summary>
    /// Rereads every value from the tools bridge and pushes it into the visible controls. The
    /// refresh runs in a fixed order: tool-specific controls, cascade switches, all sliders, one
    /// detail view, the size title, then the closing of cascade pages for features that are now
    /// disabled.
    /// </summary>
    private void ResetBrushSettingsUI()
    {
        var toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
        
        // Only pixel brushes and the eraser show a blend-mode selector, so only these tools resync
        // it.
        if (toolType is ToolType.PixelBrush or ToolType.Eraser)
        {
            if (_brushBlendModeView != null)
            {
                _brushBlendModeView.SetSelectedIndex(
                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectedBrushBlendModeIndex()));
            }
        }
        else if (toolType is ToolType.VectorBrush or ToolType.PenVector)
        {
            if (_cascadeSectionView != null)
            {
                // For vector tools the cascade switch indices carry a fixed meaning: 0 is pressure
                // dynamics, 1 is velocity dynamics and 2 is shape dynamics with outline. Index 3
                // is azimuth and altitude, refreshed only when that feature is available.
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemState(0,
                        bridge.IsUsePressureDynamicsEnabled());
                    _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemState(1,
                        bridge.IsUseVelocityDynamicsEnabled());
                    if (_taperModeOption != null)
                    {
                        _taperModeOption.DropdownSelectedIndex = bridge.SelectedBrushTaperModeIndex();
                    }
                    _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemState(2,
                        bridge.UseShapeDynamicsAndOutline());
                    
                    if (FeatureAvailabilityBridge.VectorBrushAzimuthAndAltitude())
                    {
                        _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemState(3,
                            bridge.UseAzimuthAndAltitude());
                    }
                });
            }
        }
        else if (toolType is ToolType.OilPaint)
        {
            // Oil paint has its own reload-colour switch, canvas texture dropdown and stroke
            // quality dropdown, and each is refreshed only if it was created.
            if (_oilPaintReloadColorSwitch != null)
            {
                _oilPaintReloadColorSwitch.IsOn = _bridgeContainer.ToolsBridge(bridge => bridge.GetReloadBrushColor());
            }
            if (_oilPaintCanvasTextureOption != null)
            {
                _oilPaintCanvasTextureOption.DropdownSelectedIndex = _bridgeContainer.ToolsBridge(bridge => bridge.GetCanvasTextureSelectedIndex());
            }
            if (_strokeQualityLevelOption != null)
            {
                _strokeQualityLevelOption.DropdownSelectedIndex = _bridgeContainer.ToolsBridge(bridge => bridge.GetStrokeQualityLevelSelectedIndex());
            }
        }
        
        // For Photoshop brushes other than the mixer brush, switch index 3 carries colour
        // dynamics. The eraser and the pen vector tool are excluded.
        _bridgeContainer.ToolsBridge(bridge =>
        {
            if (bridge.IsAnyPhotoshopBrushSelected() && !bridge.IsPhotoshopMixerBrushSelected()
                                                     && bridge.SelectedToolType is not ToolType.Eraser
                                                         and not ToolType.PenVector)
            {
                _cascadeSectionView.UpdateCascadeSectionMenuSwitchItemState(3, bridge.IsUseColorDynamicsEnabled());
            }
        });

        // update the brush sliders
        foreach (var controlSlider in _penControlOptionsSlider)
        {
            // Each slider is looked up by its own SliderType, so adding a slider to
            // _penControlOptionsSlider needs no change here.
            controlSlider.SetSliderValue(GetValueForParameterSlider(controlSlider.SliderType));
        }

        // This else-if chain refreshes only the first non-null detail view in this order. If more
        // than one of these fields were set, the views later in the chain would keep stale values.
        if (_psBrushShapeDynamicsSettings != null)
        {
            ResetPsBrushShapeDynamicsSettings();
        }
        else if (_psBrushScatteringSettings != null)
        {
            ResetPsBrushScatteringSettings();
        }
        else if (_psBrushTransferSettings != null)
        {
            ResetPsBrushTransferSettings();
        }
        else if (_psBrushMixerSettings != null)
        {
            ResetPsBrushMixerSettings();
        }
        else if (_liveBrushShapeDynamicsSettings != null)
        {
            ResetLiveBrushShapeDynamicsSettings();
        }
        else if (_brushPressureDynamicsSettings != null)
        {
            ResetPressureDynamicsSettings();
        }
        else if (_brushVelocityDynamicsSettings != null)
        {
            ResetVelocityDynamicsSettings();
        }
        else if (_brushShapeDynamicsSettings != null)
        {
            ResetShapeDynamicsSettings();
        }
        else if (_psBrushColorDynamicsSettings != null)
        {
            ResetPsColorDynamicsSettings();
        }
        
        // The title receives the current size along with whether the selected brush has a size
        // parameter at all.
        if (_brushControlOptionsTitleView != null)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                _brushControlOptionsTitleView.UpdateBrushSize(bridge.GetToolOptionSize(),
                    bridge.HasSizeParameterForSelectedBrush());
            });
        }
        
        // Index 1 of the cascade section view is taken as the panel that hosts an open detail
        // page. The view needs at least two children, and a child that is not a StackPanel makes
        // the cast return null, which skips this step.
        var stackPanel = _cascadeSectionView.Children[1] as StackPanel;
        if (stackPanel != null)
        {
            // If the colour dynamics page is open but the reset turned colour dynamics off, the
            // page is closed and the back-button path runs. This keeps a page for a disabled
            // feature from staying on screen.
            if (stackPanel.Children.Contains(_psBrushColorDynamicsSettings))
            {
                if (!_bridgeContainer.ToolsBridge(bridge => bridge.IsUseColorDynamicsEnabled()))
                {
                    _cascadeSectionView.CloseCurrentCascadeSectionView();
                    OnCascadeSectionBackButtonTapped();
                }
            }
            // The same rule applies to the shape dynamics page, which is checked against the shape
            // dynamics and outline setting.
            if (stackPanel.Children.Contains(_brushShapeDynamicsSettings))
            {
                if (!_bridgeContainer.ToolsBridge(bridge => bridge.UseShapeDynamicsAndOutline()))
                {
                    _cascadeSectionView.CloseCurrentCascadeSectionView();
                    OnCascadeSectionBackButtonTapped();
                }
            }
        }
    }
    
    /// <summary>
    /// Refreshes the Photoshop shape dynamics view. Each jitter slider is followed by the
    /// response-type dropdown for its parameter, which needs the selected index and the fade step
    /// count. The flip X and flip Y jitter flags come last.
    /// </summary>
    private void ResetPsBrushShapeDynamicsSettings()
    {
        _psBrushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.AngleJitter, GetValueForParameterSlider(BrushControlSliderType.AngleJitter));
        _bridgeContainer.ToolsBridge(bridge =>
        {
            // The dropdown needs both the response-type index and the fade step value, so both are
            // read in one bridge call.
            _psBrushShapeDynamicsSettings.UpdateControlDropdownForType(BrushControlParameterName.Angle, bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Angle), bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Angle));
        });
        
        _psBrushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.SizeJitter, GetValueForParameterSlider(BrushControlSliderType.SizeJitter));
        _psBrushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.PenRoundness, GetValueForParameterSlider(BrushControlSliderType.PenRoundness));
        _bridgeContainer.ToolsBridge(bridge =>
        {
            _psBrushShapeDynamicsSettings.UpdateControlDropdownForType(BrushControlParameterName.Size, bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Size), bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Size));
            _psBrushShapeDynamicsSettings.UpdateFlipAxisJitter(bridge.IsFlipXJitterEnabled(), bridge.IsFlipYJitterEnabled());
        });
    }
    
    /// <summary>
    /// Refreshes the scatter view: the both-axes checkbox, the scatter slider and its dropdown,
    /// then the stamp count and stamp count jitter sliders with the scatter count control dropdown.
    /// </summary>
    private void ResetPsBrushScatteringSettings()
    {
        _psBrushScatteringSettings.UpdateBothAxesCheckbox(_bridgeContainer.ToolsBridge(bridge => bridge.IsUseScatterBothAxesEnabled()));
        _psBrushScatteringSettings.UpdateSliderValueForType(BrushControlSliderType.Scatter, GetValueForParameterSlider(BrushControlSliderType.Scatter));
        _bridgeContainer.ToolsBridge(bridge =>
        {
            _psBrushScatteringSettings.UpdateControlDropdownForType(BrushControlParameterName.Scatter, bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Scatter), bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Scatter));
        });
        
        _psBrushScatteringSettings.UpdateSliderValueForType(BrushControlSliderType.StampCount, GetValueForParameterSlider(BrushControlSliderType.StampCount));
        _psBrushScatteringSettings.UpdateSliderValueForType(BrushControlSliderType.StampCountJitter, GetValueForParameterSlider(BrushControlSliderType.StampCountJitter));
        _bridgeContainer.ToolsBridge(bridge =>
        {
            _psBrushScatteringSettings.UpdateControlDropdownForType(BrushControlParameterName.ScatterCountControl, bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.ScatterCountControl), bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.ScatterCountControl));
        });
    }
    
    /// <summary>
    /// Refreshes the transfer view: opacity jitter and its dropdown, the flow and wet jitter
    /// sliders, the flow dropdown and the mix jitter slider.
    /// </summary>
    private void ResetPsBrushTransferSettings()
    {
        _psBrushTransferSettings.UpdateSliderValueForType(BrushControlSliderType.OpacityJitter, GetValueForParameterSlider(BrushControlSliderType.OpacityJitter));
        _bridgeContainer.ToolsBridge(bridge =>
        {
            _psBrushTransferSettings.UpdateControlDropdownForType(BrushControlParameterName.Opacity, bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Opacity), bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Opacity));
        });
        
        _psBrushTransferSettings.UpdateSliderValueForType(BrushControlSliderType.FlowJitter, GetValueForParameterSlider(BrushControlSliderType.FlowJitter));
        _psBrushTransferSettings.UpdateSliderValueForType(BrushControlSliderType.WetJitter, GetValueForParameterSlider(BrushControlSliderType.WetJitter));

        // The flow dropdown is keyed by Flow unless the eraser is selected, in which case
        // EraserFlowJitter is used. The lambda captures and overwrites this local before the
        // bridge values are read.
        var parameterName = BrushControlParameterName.Flow;
        _bridgeContainer.ToolsBridge(bridge =>
        {
            if (bridge.SelectedToolType == ToolType.Eraser)
            {
                parameterName = BrushControlParameterName.EraserFlowJitter;
            }
            _psBrushTransferSettings.UpdateControlDropdownForType(parameterName, bridge.GetResponseTypeDropdownSelectedIndex(parameterName), bridge.GetResponseTypeFadeStepsCurrentValue(parameterName));
        });
        
        _psBrushTransferSettings.UpdateSliderValueForType(BrushControlSliderType.MixJitter, GetValueForParameterSlider(BrushControlSliderType.MixJitter));
    }
    
    /// <summary>
    /// Each mixer slider is given an enabled flag as well as its value, so it can be shown
    /// disabled. The reload switch mirrors the bridge's reload brush colour setting.
    /// </summary>
    private void ResetPsBrushMixerSettings()
    {
        _psBrushMixerSettings.UpdateSliderValueForType(BrushControlSliderType.Mix, GetValueForParameterSlider(BrushControlSliderType.Mix), GetParameterSliderIsEnabled(BrushControlSliderType.Mix));
        _psBrushMixerSettings.UpdateSliderValueForType(BrushControlSliderType.Load, GetValueForParameterSlider(BrushControlSliderType.Load), GetParameterSliderIsEnabled(BrushControlSliderType.Load));
        _psBrushMixerSettings.UpdateSliderValueForType(BrushControlSliderType.Dirty, GetValueForParameterSlider(BrushControlSliderType.Dirty), GetParameterSliderIsEnabled(BrushControlSliderType.Dirty));
        _psBrushMixerSettings.UpdateReloadSwitch(_bridgeContainer.ToolsBridge(bridge => bridge.GetReloadBrushColor()));
    }
    
    /// <summary>
    /// Live brush shape dynamics refresh the angle jitter and roundness sliders and only the Size
    /// response dropdown.
    /// </summary>
    private void ResetLiveBrushShapeDynamicsSettings()
    {
        _liveBrushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.AngleJitter, GetValueForParameterSlider(BrushControlSliderType.AngleJitter));
        _liveBrushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.PenRoundness, GetValueForParameterSlider(BrushControlSliderType.PenRoundness));
        _bridgeContainer.ToolsBridge(bridge =>
        {
            _liveBrushShapeDynamicsSettings.UpdateControlDropdownForType(BrushControlParameterName.Size,
                bridge.GetResponseTypeDropdownSelectedIndex(BrushControlParameterName.Size), bridge.GetResponseTypeFadeStepsCurrentValue(BrushControlParameterName.Size));
        });
    }
    
    /// <summary>
    /// Pressure opacity is always refreshed, but pressure size is skipped for the Pen tool.
    /// </summary>
    private void ResetPressureDynamicsSettings()
    {
        _brushPressureDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.PressureOpacity, GetValueForParameterSlider(BrushControlSliderType.PressureOpacity));
        
        var toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
        if (toolType != ToolType.Pen)
        {
            _brushPressureDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.PressureSize, GetValueForParameterSlider(BrushControlSliderType.PressureSize));
        }
    }
    
    /// <summary>
    /// The jitter and outline checkboxes are rebuilt with their localized labels and their current
    /// bridge states before the three sliders are refreshed.
    /// </summary>
    private void ResetShapeDynamicsSettings()
    {
        _brushShapeDynamicsSettings.SetupJitterCheckBox(
            LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_JITTER"), 
            _bridgeContainer.ToolsBridge(bridge => bridge.UseShapeDynamics()));
        _brushShapeDynamicsSettings.SetupOutlineCheckBox(
            LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_OUTLINE"),
            _bridgeContainer.ToolsBridge(bridge => bridge.areHollowBrushParametersEnabled()));
        _brushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.AngleJitter, GetValueForParameterSlider(BrushControlSliderType.AngleJitter));
        _brushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.Amount, GetValueForParameterSlider(BrushControlSliderType.Amount));
        _brushShapeDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.LimitOutline, GetValueForParameterSlider(BrushControlSliderType.LimitOutline));
    }
    
    /// <summary>
    /// Like the pressure view, the Pen tool gets only the opacity slider here and the velocity size
    /// slider is skipped.
    /// </summary>
    private void ResetVelocityDynamicsSettings()
    {
        _brushVelocityDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.SpeedOpacity, GetValueForParameterSlider(BrushControlSliderType.SpeedOpacity));
        var toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
        if (toolType != ToolType.Pen)
        {
            _brushVelocityDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.VelocitySize, GetValueForParameterSlider(BrushControlSliderType.VelocitySize));
        }
    }
    
    /// <summary>
    /// Every colour jitter slider is given an enabled flag from GetParameterSliderIsEnabled, and
    /// the per-tip toggle is refreshed last from the bridge.
    /// </summary>
    private void ResetPsColorDynamicsSettings()
    {
        _psBrushColorDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.ForegroundBackgroundJitter, GetValueForParameterSlider(BrushControlSliderType.ForegroundBackgroundJitter), GetParameterSliderIsEnabled(BrushControlSliderType.ForegroundBackgroundJitter));
        _psBrushColorDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.HueJitter, GetValueForParameterSlider(BrushControlSliderType.HueJitter), GetParameterSliderIsEnabled(BrushControlSliderType.HueJitter));
        _psBrushColorDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.SaturationJitter, GetValueForParameterSlider(BrushControlSliderType.SaturationJitter), GetParameterSliderIsEnabled(BrushControlSliderType.SaturationJitter));
        _psBrushColorDynamicsSettings.UpdateSliderValueForType(BrushControlSliderType.BrightnessJitter, GetValueForParameterSlider(BrushControlSliderType.BrightnessJitter), GetParameterSliderIsEnabled(BrushControlSliderType.BrightnessJitter));
        _psBrushColorDynamicsSettings.UpdatePerTipColorDynamics(_bridgeContainer.ToolsBridge(bridge => bridge.IsPerTipColorDynamicsEnabled()));
    }

    /// <summary>
    /// Builds the layout of the user control: the root control and its relative panel.
    /// </summary>
    public void InitializeComponent()
    {
        if (_contentLoaded)
        {
            return;
        }

        _contentLoaded = true;

        _brushControlOptionContainer = this;
        _brushControlOptionsStackPanel = new RelativePanel();
        _brushControlOptionContainer.Content = _brushControlOptionsStackPanel;
    }
}
