/*
 * Handles the brush-options panel's control events. Dropdowns, switches and sliders pass the
 * user's choice to the tools bridge through _bridgeContainer.ToolsBridge, and most of them also
 * pass an analytics view model built for the selected tool's subcategory. Slider drags send values
 * as they change. Releasing a slider stores the slider's analytics sub-event, nested subcategory
 * and value in shared fields, calls the debouncer and saves the brush state;
 * SendBrushControlAnalytics reads those three fields. Tapping a numeric text field opens a keypad
 * beside it after a short timer and a dispatcher-queue hop, and tapping the same field again
 * closes it.
 */
using Adobe.SpectrumComponents.Controls;
using System;

using gemini_ui;
using gemini_uwp_bridge;

using Microsoft.Graphics.Canvas;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.System;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

using Windows.Foundation;
using Windows.Storage;
using Windows.System.Threading;
using Windows.UI;

namespace GeminiAppUICommon;

public sealed partial class BrushControlOptionsContainer : UserControl, IPanelViewDelegate
{
    private void StrokeQualityLevelOptionChanged(object sender, SelectionChangedEventArgs e)
    {
        // An index of -1 means the dropdown has no selection, so nothing is sent to the bridge in
        // that case.
        if (_strokeQualityLevelOption.DropdownSelectedIndex == -1)
            return;

        // The analytics model is built before the bridge call, so its subcategory reflects the
        // tool selected at the moment of the change.
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.DropDown);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetStrokeQualityLevelSelectedIndex(_strokeQualityLevelOption.DropdownSelectedIndex, analyticsDataModel));
    }

    private void TaperModeOptionChanged(object sender, SelectionChangedEventArgs e)
    {
        // As with the quality dropdown, a -1 index (no selection) is ignored.
        if (_taperModeOption.DropdownSelectedIndex == -1)
            return;

        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.DropDown);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetBrushTaperModeSelectedIndex(_taperModeOption.DropdownSelectedIndex, analyticsDataModel));
    }

    private void OilpaintReloadColorSwitchToggled(object sender, RoutedEventArgs e)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        // Reads the new state from the sending switch. BrushControlReloadColorValueChanged below
        // sets the same bridge value from a bool event argument instead.
        _bridgeContainer.ToolsBridge(bridge => bridge.SetReloadBrushColor((sender as SpectrumSwitch).IsOn, analyticsDataModel));
    }

    private void BrushControlReloadColorValueChanged(object sender, bool value)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetReloadBrushColor(value, analyticsDataModel));
    }

    private void PressureDynamicsSwitchChanged(bool enabled)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetUsePressureDynamics(enabled, analyticsDataModel));
    }

    private void VelocityDynamicsSwitchChanged(bool enabled)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetUseVelocityDynamics(enabled, analyticsDataModel));
    }

    private void ShapeDynamicsSwitchChanged(bool enabled)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetUseShapeDynamicsAndOutline(enabled, analyticsDataModel));
    }

    private void VectorAzimuthAndAltitudeSwitchChanged(bool enabled)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetUseAzimuthAndAltitude(enabled, analyticsDataModel));
    }

    private void ColorDynamicsSwitchChanged(bool enabled)
    {
        // Unlike the other switch handlers, the color-dynamics setters take no analytics model.
        _bridgeContainer.ToolsBridge(bridge => bridge.SetUseColorDynamics(enabled));
    }

    private void PerTipColorDynamicsSwitchChanged(bool enabled)
    {
        _bridgeContainer.ToolsBridge(bridge => bridge.SetPerTipColorDynamics(enabled));
    }

    private void SetSubeventAndNestedSubcategoryForSlider(BrushControlSliderType sliderType, float value)
    {
        // SendBrushControlAnalytics reads these three fields, so this method must run before that
        // report is sent for a slider.
        _brushControlAnalyticsValue = value;
        // Resetting to None first stops cases that set no nested subcategory (PenSpacing, Scatter,
        // BuildupRate and others) from carrying over the previous slider's value. _subEventType is
        // not reset, so AzimuthCenterRotation, AltitudeTiltMax and unlisted slider types keep the
        // last sub-event that was set.
        _nestedSubcategoryType = AnalyticsNestedSubcategoryType.None;
        // The tool type is read once here and is only needed by the WetEdgeMixRate,
        // BufferChargeRate and BufferStrength cases.
        ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
        switch (sliderType)
        {
            case BrushControlSliderType.SizeMinimumDiameter:
                _subEventType = AnalyticsSubEventType.Size;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.SizeDynamics;
                break;

            case BrushControlSliderType.MinimumRoundnessPercentage:
                _subEventType = AnalyticsSubEventType.Roundness;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.SizeDynamics;
                break;

            case BrushControlSliderType.FlipXJitterPercentage:
                _subEventType = AnalyticsSubEventType.Size;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ShapeDynamics;
                break;

            case BrushControlSliderType.FlipYJitterPercentage:
                _subEventType = AnalyticsSubEventType.Roundness;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ShapeDynamics;
                break;

            case BrushControlSliderType.PenSpacing:
                _subEventType = AnalyticsSubEventType.Spacing;
                break;

            case BrushControlSliderType.Scatter:
                _subEventType = AnalyticsSubEventType.Scatter;
                break;

            case BrushControlSliderType.ScatterCount:
                _subEventType = AnalyticsSubEventType.Scatter;
                break;

            case BrushControlSliderType.BuildupRate:
                _subEventType = AnalyticsSubEventType.SetBuildupRateSliderValue;
                break;

            case BrushControlSliderType.BuildupThreshold:
                _subEventType = AnalyticsSubEventType.SetBuildupthresholdSliderValue;
                break;

            case BrushControlSliderType.FlowCap:
                _subEventType = AnalyticsSubEventType.Flow;
                break;

            case BrushControlSliderType.PenTilt:
                _subEventType = AnalyticsSubEventType.SetPenTiltSliderValue;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ShapeDynamics;
                break;

            case BrushControlSliderType.CustomRotation:
                _subEventType = AnalyticsSubEventType.SetCustomRotationSliderValue;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ShapeDynamics;
                break;

            case BrushControlSliderType.CustomRoundness:
                _subEventType = AnalyticsSubEventType.Roundness;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ShapeDynamics;
                break;

            case BrushControlSliderType.WetEdgeMixRate:
                _subEventType = AnalyticsSubEventType.SetWetEdgeMixRateSliderValue;
                // With the Mixer tool, the nested subcategory stays None. With any other tool it
                // becomes ScatterDynamicsSpray.
                if (toolType != ToolType.Mixer)
                    _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ScatterDynamicsSpray;
                break;

            case BrushControlSliderType.WetEdgeThreshold:
                _subEventType = AnalyticsSubEventType.Wet;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ScatterDynamicsSpray;
                break;

            case BrushControlSliderType.WetEdgeDryRate:
                _subEventType = AnalyticsSubEventType.Wet;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.ScatterDynamicsSpray;
                break;

            case BrushControlSliderType.BufferMinimum:
                _subEventType = AnalyticsSubEventType.Load;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerInk;
                break;

            case BrushControlSliderType.BufferLimit:
                _subEventType = AnalyticsSubEventType.SetLimitSliderValue;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerInk;
                break;

            case BrushControlSliderType.BufferChargeRate:
                if (toolType == ToolType.Eraser)
                {
                    _subEventType = AnalyticsSubEventType.Load;
                }
                else
                {
                    _subEventType = AnalyticsSubEventType.Load;
                }
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerInk;
                break;

            case BrushControlSliderType.BufferStrength:
                if (toolType == ToolType.Eraser)
                {
                    _subEventType = AnalyticsSubEventType.Strength;
                }
                else
                {
                    _subEventType = AnalyticsSubEventType.Strength;
                }
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerInk;
                break;

            case BrushControlSliderType.Mix:
                _subEventType = AnalyticsSubEventType.Mix;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerMix;
                break;

            case BrushControlSliderType.Load:
                _subEventType = AnalyticsSubEventType.Load;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerMix;
                break;

            case BrushControlSliderType.Wet:
                _subEventType = AnalyticsSubEventType.SetWetnessSliderValue;
                _nestedSubcategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerMix;
                break;

            case BrushControlSliderType.AzimuthCenterRotation:
            case BrushControlSliderType.AltitudeTiltMax:
            default:
                break;
        }
    }

    /// <summary>
    /// Maps the selected tool to its analytics subcategory. Any tool other than RasterPen, Eraser,
    /// Mixer or Watercolor falls to the vector-pen subcategory, and every analytics model built in
    /// this file gets its subcategory from here.
    /// </summary>
    private AnalyticsSubcategoryType GetSubcategoryType()
    {
        ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
        switch (toolType)
        {
            case ToolType.RasterPen:
                return AnalyticsSubcategoryType.SubcategoryTypeRasterPenToolOptionControls;

            case ToolType.Eraser:
                return AnalyticsSubcategoryType.Eraser;

            case ToolType.Mixer:
                return AnalyticsSubcategoryType.SubcategoryTypeMixerToolOptionControls;

            case ToolType.Watercolor:
                return AnalyticsSubcategoryType.SubcategoryTypeWatercolorToolOptionControls;

            default:
                return AnalyticsSubcategoryType.SubcategoryTypeVectorPenToolOptionControls;
        }
    }

    private void SendBrushControlAnalytics()
    {
        AnalyticsSubcategoryType subcategoryType = GetSubcategoryType();
        // The value is rounded and then truncated to an int before it becomes a string. Math.Round
        // rounds halves to even, so a value of 12.5 is sent as "12" and 13.5 as "14".
        AnalyticsBridge.reportEvent(
            new AnalyticsDataModel(AnalyticsEventType.Slider, _subEventType, subcategoryType, AnalyticsWorkflowType.WorkflowTypeAll)
            {
                EventValue = ((int)Math.Round(_brushControlAnalyticsValue)).ToString(),
                NestedSubcategoryType = _nestedSubcategoryType,
                UIViewType = AnalyticsUIViewType.Slider
            });
    }

    private void SendBrushResetAnalytics()
    {
        // Every value is fixed here: a Click event with the BrushType sub-event under the
        // pressure-controls subcategory, shown as a Switch. No event value is attached.
        AnalyticsBridge.reportEvent(
            new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.BrushType,
            AnalyticsSubcategoryType.SubcategoryTypePressureControlsOptionControls, AnalyticsWorkflowType.WorkflowTypeAll)
            {
                UIViewType = AnalyticsUIViewType.Switch,
            });
    }

    /// <summary>
    /// Shared by the dropdown and switch handlers. Only the view type and nested subcategory vary
    /// by caller, the subcategory comes from the current tool, and the event type defaults to
    /// Click.
    /// </summary>
    private AnalyticsViewDataModel CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType nestedSubCategoryType, AnalyticsUIViewType uiViewType, AnalyticsEventType eventType = AnalyticsEventType.Click)
    {
        AnalyticsSubcategoryType subcategoryType = GetSubcategoryType();

        AnalyticsViewDataModel analyticsDataModel = new AnalyticsViewDataModel(eventType, subcategoryType, AnalyticsWorkflowType.WorkflowTypeAll)
        {
            UIViewType = uiViewType,
            NestedSubCategoryType = nestedSubCategoryType
        };

        return analyticsDataModel;
    }

    private AnalyticsViewDataModel CreateAnalyticsViewDataForControl(BrushControlParameterName name)
    {
        AnalyticsNestedSubcategoryType nestedSubCategoryType = AnalyticsNestedSubcategoryType.None;
        // Parameter names not listed keep a nested subcategory of None. Every result is tagged as
        // a DropDown view.
        switch (name)
        {
            case BrushControlParameterName.TailOpacity:
                nestedSubCategoryType = AnalyticsNestedSubcategoryType.ShapeDynamics;
                break;

            case BrushControlParameterName.TailFlow:
                nestedSubCategoryType = AnalyticsNestedSubcategoryType.ShapeDynamics;
                break;

            case BrushControlParameterName.FlipXFalloff:
                nestedSubCategoryType = AnalyticsNestedSubcategoryType.ScatterDynamicsSpray;
                break;

            case BrushControlParameterName.FlipYFalloff:
                nestedSubCategoryType = AnalyticsNestedSubcategoryType.ScatterDynamicsSpray;
                break;

            case BrushControlParameterName.SizeFalloff:
                nestedSubCategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerInk;
                break;

            case BrushControlParameterName.PressurePlacement:
                nestedSubCategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerInk;
                break;

            case BrushControlParameterName.PressureFade:
                nestedSubCategoryType = AnalyticsNestedSubcategoryType.PsBrushMixerInk;
                break;
        }

        return CreateBrushControlAnalyticsEvent(nestedSubCategoryType, AnalyticsUIViewType.DropDown);
    }

    /// <summary>
    /// Runs when a slider loses pointer capture, which ends a drag. It records the analytics fields
    /// from the final value, then calls the debouncer, which may be null and is then skipped, and
    /// finally persists the brush state through the bridge.
    /// </summary>
    private void BrushControlSliderCaptureLostHandler(object sender, float value, BrushControlSliderType sliderType)
    {
        SetSubeventAndNestedSubcategoryForSlider(sliderType, value);
        _brushControlAnalyticsDebouncer?.Debounce();
        _bridgeContainer.ToolsBridge(bridge => bridge.SaveBrushState());
    }

    private void BrushShapeDynamicsOutlineToggledEvent(bool enabled)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetHollowBrushParametersEnabled(enabled, analyticsDataModel));

        // After the bridge call, the checkbox is rebuilt from the state read back from the bridge
        // rather than from enabled, so it shows whatever the bridge actually holds.
        if (_brushShapeDynamicsSettings != null)
            _brushShapeDynamicsSettings.SetupOutlineCheckBox(LocalizationUtils.GetLocalizedString(key: "GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_OUTLINE"), _bridgeContainer.ToolsBridge(bridge => bridge.areHollowBrushParametersEnabled()));
    }

    private void BrushShapeDynamicsJitterToggledEvent(bool enabled)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.None, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetUseShapeDynamics(enabled, analyticsDataModel));

        // Same read-back pattern as the outline toggle, using the bridge's UseShapeDynamics state.
        if (_brushShapeDynamicsSettings != null)
            _brushShapeDynamicsSettings.SetupJitterCheckBox(LocalizationUtils.GetLocalizedString(key: "GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_JITTER"), _bridgeContainer.ToolsBridge(bridge => bridge.UseShapeDynamics()));
    }

    private void BrushControlSliderValueChanged(object sender, float value)
    {
        // Called for every value change during a drag, so other popups close as soon as a slider
        // moves.
        CloseAllPopupsExceptBrushControlPanel();
        if (sender is BrushControlOptionsSlider brushControlSlider)
        {
            // Percentage sliders report 0 to 100 while the bridge takes a fraction, so a reading
            // of 45 is sent as 0.45.
            if (brushControlSlider.SliderUnitType is SliderUnitType.Percentage)
                value /= 100f;
            BrushControlSliderType sliderType = brushControlSlider.SliderType;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // The bridge's response to the new value decides the haptic feedback. Only a
                // response other than None drives the pen that owns the slider's pointer, at
                // intensity 1.
                HapticFeedback feedback = ToolsBridge.GetFeedback(bridge.SetBrushParameterResponseForSliderType(sliderType, value));
                if (feedback is not HapticFeedback.None)
                {
                    _bridgeContainer.DocBridge(doc =>
                    {
                        doc.SetHapticPenId(brushControlSlider.GetPointerId());
                        doc.ProvideHapticFeedback(feedback, 1f);
                    });
                }
            });
            // Changing Mix can change the Wet parameter on the bridge side. The Wet slider's value
            // and enabled state are therefore read back and refreshed after the Mix value has been
            // sent.
            if (sliderType == BrushControlSliderType.Mix)
            {
                _psBrushMixerSettings.UpdateSliderValueForType(BrushControlSliderType.Wet, GetValueForParameterSlider(BrushControlSliderType.Wet), GetParameterSliderIsEnabled(BrushControlSliderType.Wet));
            }
        }
    }

    private void ScatterSectionBothAxesSwitchChanged(bool selected)
    {
        // Any open keypad is closed before the switch change is applied.
        CloseNumericKeypadPopup();
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.ScatterDynamicsSpray, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetUseScatterBothAxes(selected, analyticsDataModel));
    }

    private void ShapeDynamicsFlipAxisSwitchChanged(bool selected, bool isXAxis)
    {
        CloseNumericKeypadPopup();
        AnalyticsViewDataModel analyticsDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.ShapeDynamics, AnalyticsUIViewType.Switch);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetFlipAxisJitter(selected, isXAxis, analyticsDataModel));
    }

    private void BrushParameterNameDropdownChanged(BrushControlParameterName brushParametersName, int index)
    {
        AnalyticsViewDataModel analyticsDataModel = CreateAnalyticsViewDataForControl(brushParametersName);
        _bridgeContainer.ToolsBridge(bridge => bridge.SetResponseTypeDropdownSelectedIndexForBrushParameterName(brushParametersName, index, analyticsDataModel));
    }

    /// <summary>
    /// Fade-step values go to the bridge with no analytics model.
    /// </summary>
    private void BrushFadeStepsValueChanged(BrushControlParameterName brushParametersName, float value)
    {
        _bridgeContainer.ToolsBridge(bridge => bridge.SetResponseTypeFadeStepsCurrentValue(brushParametersName, value));
    }

    private void BrushColorChangedEvent(object sender, ColorChangeArgs e)
    {
        // The event arguments are not used. The title view's color is read fresh from the bridge,
        // and the update is skipped when the title view does not exist yet.
        if (_brushControlOptionsTitleView != null)
            _brushControlOptionsTitleView.SelectedBrushColor = _bridgeContainer.ToolsBridge(bridge => bridge.GetCurrentColorState());
    }

    private void BrushSizeChangedEvent(object sender, SizeChangedArgs e)
    {
        if (_brushControlOptionsTitleView != null)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Size and whether the selected brush has a size parameter are both read inside
                // one bridge call.
                _brushControlOptionsTitleView.UpdateBrushSize(bridge.GetToolOptionSize(), bridge.HasSizeParameterForSelectedBrush());
            });
        }
    }

    private void BrushControlGotFocusOrPointerPressed(object sender, RoutedEventArgs e)
    {
        CloseAllPopupsExceptBrushControlPanel();
    }

    private void ShowNumericKeypadForTextField(FrameworkElement pivot, double currentKeypadValue, double minimumKeypadValue, double maximumKeypadValue, NumericKeypadValueChangeHandler numericKeypadValueChangeHandler)
    {
        // Hit testing on the pivot is switched off before the popup opens, and this method does
        // not turn it back on.
        pivot.IsHitTestVisible = false;
        // Closes any earlier keypad before _numericKeypadPopup is replaced, so only one keypad is
        // tracked at a time.
        CloseNumericKeypadPopup();
        _numericKeypadPopup = new NumericKeypadPopup(currentKeypadValue, minimumKeypadValue, maximumKeypadValue, false);
        _numericKeypadPopup.NumericKeypadValueChangedEvent += numericKeypadValueChangeHandler;
        _numericKeypadPopup.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
        // The tapped handler compares against this field to tell a second tap on the same field
        // from a tap on a new one.
        _numericKeypadPlacementTarget = pivot;
        Point pivotLocation = XamlUtils.GetCoordinatesWRTPage(pivot, new Point(0, 0));
        Point containerLocation = XamlUtils.GetCoordinatesWRTPage(this, new Point(0, 0));
        var rd = new ResourceDictionary();
        Uri source = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
        Application.LoadComponent(rd, source);
        // Distance from the pivot's right edge to the container's right edge. For example, with
        // the container at X 0 and width 320 and the pivot at X 200 and width 80, the distance is
        // 320 − 280 = 40.
        var xDistanceBetweenContainers = containerLocation.X + ActualWidth - (pivotLocation.X + pivot.ActualWidth);
        // Adding the pivot's right edge and xDistanceBetweenContainers gives the container's right
        // edge, plus a fixed 180 in total. In the example this is 280 + 40 + 8 + 172 = 500.
        var xRightBoundary = pivotLocation.X + pivot.ActualWidth + xDistanceBetweenContainers + 8d + 172d;
        // Negative when the pivot lies right of the container's left edge. In the example this is
        // 0 − 200 = −200, the offset used to place the keypad on the left side.
        var xLeftBoundary = containerLocation.X -pivotLocation.X;
        var taskBarWidth = (double)rd["TaskBarWidth"];
        // If the right boundary stays left of the page width minus the task bar width, the keypad
        // opens right-aligned, offset by the gap to the container edge. Otherwise it opens
        // left-aligned, offset by xLeftBoundary.
        if (xRightBoundary < XamlUtils.PageWidth - taskBarWidth)
        {
            _numericKeypadPopup.ShowNumericKeypadAsSecondaryPopup(PanelType.LeftPanel,
                                                                  _numericKeypadPlacementTarget,
                                                                  PopupHorizontalAlignment.Right,
                                                                  PopupVerticalAlignment.Top,
                                                                  xDistanceBetweenContainers,
                                                                  0);
        }
        else
        {
            _numericKeypadPopup.ShowNumericKeypadAsSecondaryPopup(PanelType.LeftPanel,
                                                                  _numericKeypadPlacementTarget,
                                                                  PopupHorizontalAlignment.Left,
                                                                  PopupVerticalAlignment.Top,
                                                                  xLeftBoundary,
                                                                  0);
        }
    }

    private void NumericKeypadForTextFieldTappedHandler(FrameworkElement pivot, double currentKeypadValue, double minimumKeypadValue, double maximumKeypadValue, NumericKeypadValueChangeHandler numericKeypadValueChangeHandler)
    {
        CloseAllPopupsExceptBrushControlPanel();
        // A tap on the field that already owns the keypad closes it, which gives toggle behavior.
        // A tap on any other field reopens the keypad there.
        if (_numericKeypadPlacementTarget != pivot)
        {
            // The timer callback holds only a weak reference, so a pending open does not keep the
            // container alive. If the container is gone by then, the keypad is not shown.
            var weakContainer = new WeakReference<BrushControlOptionsContainer>(this);
            var queueObject = new DispatcherQueueObject();
            // ThreadPoolTimer runs its callback on the thread pool. The keypad is therefore built
            // through the dispatcher queue about 10 ms later, after
            // CloseAllPopupsExceptBrushControlPanel above has run.
            ThreadPoolTimer.CreateTimer(delegate
            {
                _ = queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, delegate
                {
                    if (weakContainer.TryGetTarget(out var target))
                        target.ShowNumericKeypadForTextField(pivot, currentKeypadValue, minimumKeypadValue, maximumKeypadValue, numericKeypadValueChangeHandler);
                    return true;
                });
            }, TimeSpan.FromMilliseconds(10));
        }
        else
        {
            CloseNumericKeypadPopup();
        }
    }
}
