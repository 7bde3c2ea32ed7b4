/*
 * Builds the two footer buttons of the brush control panel, rebuilds the panel's option views when
 * the tool or brush changes, and releases sub-views and event subscriptions when the control is
 * unloaded. Each sub-view (dropdowns, dynamics sections, footer buttons, popup) lives in a field;
 * its Remove helper detaches this container's handlers and sets the field to null, so later calls
 * do nothing. The stylus pressure button positions itself relative to whatever
 * `_footerResetButton` holds, so `CreateResetFooterButton` has to run before
 * `CreateStylusPressureFooterButton`. Click handlers forward actions to the tools bridge and then
 * refresh the UI, raise a toast notification or send analytics.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'

using System;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using gemini_ui;
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public sealed partial class BrushControlOptionsContainer : UserControl,
        IPanelViewDelegate
    {
        /// <summary>
        /// Creates a quiet action button with a reset icon, pinned to the bottom centre of its
        /// RelativePanel, and makes it the current `_footerResetButton`. Calling this again
        /// replaces the stored button, and the previous button is unhooked so only the newest one
        /// can trigger a reset.
        /// </summary>
        private FrameworkElement CreateResetFooterButton()
        {
            var resetButton = new SpectrumActionButton()
            {
                MinHeight = 26,
                Width = kResetFooterButtonHeight,
                IsQuiet = true,
                CornerRadius = new CornerRadius(2),
                Visibility = Visibility.Visible,
                Source = new Uri("ms-appx:///Assets/Tools/BrushSettings/Reset.png"),
                TabIndex = 2
            };

            // The tooltip and the automation name both come from localized string resources, so
            // they follow the app language rather than being fixed text.
            var toolTip = new SpectrumTooltip();
            toolTip.Text = LocalizationUtils.GetLocalizedString("GEM_RESET_BRUSH_BUTTON_TOOLTIP");
            ToolTipService.SetToolTip(resetButton, toolTip);
            // The automation id is a fixed string that UI automation can use to find this button
            // regardless of the current language.
            AutomationProperties.SetAutomationId(resetButton, "GEMBrushControlsPanelViewResetButton");
            AutomationProperties.SetName(resetButton, LocalizationUtils.GetLocalizedString("GEM_RESET_BRUSH_CONTROLS_BUTTON_AUTOMATION_NAME_LABEL"));
            RelativePanel.SetAlignBottomWithPanel(resetButton, true);
            RelativePanel.SetAlignHorizontalCenterWithPanel(resetButton, true);
            resetButton.ActionClick += ResetButtonClickEvent;

            // The new button is wired before the old one is unhooked. Clearing the old handler
            // keeps a replaced button from still calling `ResetButtonClickEvent` if it stays alive
            // anywhere.
            if (_footerResetButton != null)
            {
                _footerResetButton.ActionClick -= ResetButtonClickEvent;
            }

            _footerResetButton = resetButton;

            return resetButton;
        }

        /// <summary>
        /// Creates the labelled stylus pressure button and anchors it above the reset button,
        /// centred with it. The anchor is read from `_footerResetButton` at call time, so the reset
        /// button must be created first. TabIndex 1 here and TabIndex 2 on the reset button put
        /// this button first in keyboard order, matching its position above the reset button.
        /// </summary>
        private FrameworkElement CreateStylusPressureFooterButton()
        {
            var stylusPressureButton = new SpectrumActionButton()
            {
                MinHeight = 32,
                Width = 224,
                IsQuiet = false,
                CornerRadius = new CornerRadius(2),
                Visibility = Visibility.Visible,
                Source = new Uri("ms-appx:///Assets/Tools/BrushSettings/S_BrushPressure_22_N.png"),
                Content = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_VIEW_CONTROLLER_STYLUS_PRESSURE"),
                TabIndex = 1
            };
            AutomationProperties.SetAutomationId(stylusPressureButton, "GEMBrushControlsPanelViewStylusPressureButton");
            AutomationProperties.SetName(stylusPressureButton, LocalizationUtils.GetLocalizedString("GEM_STYLUS_PRESSURE_BUTTON_AUTOMATION_NAME_LABEL"));
            RelativePanel.SetAbove(stylusPressureButton, _footerResetButton);
            RelativePanel.SetAlignHorizontalCenterWith(stylusPressureButton, _footerResetButton);
            stylusPressureButton.ActionClick += StylusPressureButtonClickEvent;

            // As with the reset button, the previously stored button loses its click handler, so
            // only the newest instance opens the pressure curve editor.
            if (_footerStylusPressureButton != null)
            {
                _footerStylusPressureButton.ActionClick -= StylusPressureButtonClickEvent;
            }

            _footerStylusPressureButton = stylusPressureButton;

            return stylusPressureButton;
        }

        /// <summary>
        /// Rebuilds the panel only when the bridge reports that the selected brush is not the one
        /// chosen for the stylus pressure curve editor. When the editor has the brush selected, the
        /// current views are kept as they are.
        /// </summary>
        private void SelectedBrushChangedEventHandler(object sender, SelectedBrushChangedArgs e)
        {
            if (!_bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.GetBrushIsSelectedForStylusPressureCurveEditor();
            }))
            {
                InitializeViews();
            }
        }

        /// <summary>
        /// Rebuilds the whole options list for the current tool. It sets the preview's visibility,
        /// picks header strings for the tool type and notifies header listeners. It then clears all
        /// options, adds the tool name and pen options again, and appends a spacer. Both bridge
        /// queries run on every call, so the result always reflects the bridge's current state.
        /// </summary>
        private void InitializeViews()
        {
            // The preview is collapsed, not hidden, when the bridge has no valid stamp preview, so
            // it takes up no layout space.
            _brushPreviewView.Visibility = _bridgeContainer.ToolsBridge((bridge) =>
                {
                    return bridge.HasValidStampPreview();
                })
                ? Visibility.Visible
                : Visibility.Collapsed;

            // Eraser and PickupBrush get their own header strings. PixelBrush and any other tool
            // type fall through to the default brush strings, so an unexpected tool type still
            // produces headers.
            switch (_bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.SelectedToolType;
            }))
            {
                case ToolType.Eraser:
                _headerText = LocalizationUtils.GetLocalizedString("GEM_ERASER_CONTROLS_HEADER");
                _brushPreviewView.HeaderText = LocalizationUtils.GetLocalizedString("GEM_ERASER_CONTROLS_TRY_ERASER");
                break;
                case ToolType.PickupBrush:
                _headerText = LocalizationUtils.GetLocalizedString("GEM_SMUDGE_CONTROLS_HEADER");
                _brushPreviewView.HeaderText = LocalizationUtils.GetLocalizedString("GEM_SMUDGE_CONTROLS_TRY_SMUDGER");
                break;
                case ToolType.PixelBrush:
                default:
                _headerText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_HEADER");
                _brushPreviewView.HeaderText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_TRY_BRUSH");
                break;
            }

            // Raised after `_headerText` is assigned, so handlers reading the header see the text
            // for the new tool. If nothing is subscribed, the call is skipped.
            UpdateHeaderEvent?.Invoke();
            _brushControlOptionsView?.RemoveAllBrushControlOptions();
            AddBrushControlToolName();
            AddPenControlOptions();
            // The empty view is as tall as both footer buttons added together, so the last options
            // can scroll clear of the buttons that sit over the bottom of the panel.
            _brushControlOptionsView.AddEmptyViewForResetButton(kResetFooterButtonHeight + kStylusPressureFooterButtonHeight);
        }

        /// <summary>
        /// Rebuilds only for tool types whose enum values fall between PixelBrush and Eraser
        /// inclusive, so this depends on the order of ToolType members. Selecting a tool outside
        /// that range leaves the panel unchanged.
        /// </summary>
        private void OnToolSelectedEventHandler(object sender, ToolArgs e)
        {
            var toolType = e.Type;
            if (toolType >= ToolType.PixelBrush && toolType <= ToolType.Eraser)
            {
                InitializeViews();
            }
        }

        /// <summary>
        /// Detaches the size and colour handlers from the tools bridge, then releases the title
        /// view and its menu handler. Nulling the title view makes a second call skip that part.
        /// </summary>
        private void RemoveBrushSizeAndColorChangeEvents()
        {
            _bridgeContainer.ToolsBridge((bridge) =>
            {
                bridge.BrushSizeChangedEvent -= BrushSizeChangedEvent;
                bridge.ColorChangedEvent -= BrushColorChangedEvent;
            });

            if (_brushControlOptionsTitleView != null)
            {
                _brushControlOptionsTitleView.BrushControlOptionsTitleViewShowMenuEvent -= BrushControlOptionsTitleViewShowMenuEvent;
                _brushControlOptionsTitleView = null;
            }
        }

        /// <summary>
        /// Unhooks every pen option slider before emptying the list. The list object itself is
        /// kept; unload calls this before it sets `_penControlOptionsSlider` to null, and the loop
        /// needs a non-null list.
        /// </summary>
        private void ClearPenControlOptionSliderList()
        {
            foreach (var penOptionSlider in _penControlOptionsSlider)
            {
                penOptionSlider.BrushControlSliderValueChangedEvent -= BrushControlSliderValueChanged;
                penOptionSlider.BrushControlSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
            }

            _penControlOptionsSlider.Clear();
        }

        /// <summary>
        /// This and the following Remove helpers share one pattern: check for null, detach the
        /// handler, drop the reference. The null check makes each of them harmless to call more
        /// than once.
        /// </summary>
        private void RemoveOilPaintCanvasTextureRegisteredEvent()
        {
            if (_oilPaintCanvasTextureOption != null)
            {
                _oilPaintCanvasTextureOption.GeminiDropdownSelectedIndexChangedEvent -= OilPaintCanvasTextureOptionChanged;
                _oilPaintCanvasTextureOption = null;
            }
        }

        private void RemoveStrokeQualityLevelRegisteredEvent()
        {
            if (_strokeQualityLevelOption != null)
            {
                _strokeQualityLevelOption.GeminiDropdownSelectedIndexChangedEvent -= StrokeQualityLevelOptionChanged;
                _strokeQualityLevelOption = null;
            }
        }

        private void RemoveTaperModeRegisteredEvent()
        {
            if (_taperModeOption != null)
            {
                _taperModeOption.GeminiDropdownSelectedIndexChangedEvent -= TaperModeOptionChanged;
                _taperModeOption = null;
            }
        }

        private void RemoveBrushBlendModeRegisteredEvent()
        {
            if (_brushBlendModeView != null)
            {
                _brushBlendModeView.BrushBlendModeChanged -= BlendModeChanged;
                _brushBlendModeView = null;
            }
        }

        /// <summary>
        /// Besides the cascade section's menu and back-button handlers, this also releases the oil
        /// paint reload colour switch and its Toggled handler.
        /// </summary>
        private void RemoveCascadeSectionViewRegisteredEvent()
        {
            if (_cascadeSectionView != null)
            {
                _cascadeSectionView.CascadeSectionMenuTappedEvent -= OnCascadeSectionMenuTapped;
                _cascadeSectionView.CascadeSectionBackButtonTappedEvent -= OnCascadeSectionBackButtonTapped;
                _cascadeSectionView = null;
            }
            if (_oilPaintReloadColorSwitch != null)
            {
                _oilPaintReloadColorSwitch.Toggled -= OilpaintReloadColorSwitchToggled;
                _oilPaintReloadColorSwitch = null;
            }
        }

        /// <summary>
        /// Going back out of the cascade section tears down the nested dynamics, scatter, transfer
        /// and colour dynamics settings views. The mixer settings are not released here; that
        /// happens only on unload.
        /// </summary>
        private void OnCascadeSectionBackButtonTapped()
        {
            RemovePsBrushShapeDynamicsRegisteredEvent();
            RemovePsBrushScatterSettingRegisteredEvent();
            RemovePsBrushTransferSettingRegisteredEvent();
            RemoveLiveBrushShapeDynamicsSettingRegisteredEvent();
            RemoveBrushPressureDynamicsSettingRegisteredEvent();
            RemoveBrushVelocityDynamicsSettingRegisteredEvent();
            RemoveBrushShapeDynamicsSettingRegisteredEvent();
            RemovePsBrushColorDynamicsSettingRegisteredEvent();
        }

        /// <summary>
        /// Several sections route slider value changes, capture loss, dropdowns, fade steps and
        /// text-field keypad events to the same shared handlers. Each of those subscriptions has to
        /// be removed individually here, or the container keeps receiving events from a discarded
        /// section.
        /// </summary>
        private void RemovePsBrushShapeDynamicsRegisteredEvent()
        {
            if (_psBrushShapeDynamicsSettings != null)
            {
                _psBrushShapeDynamicsSettings.PsBrushShapeDynamicsSliderValueChangedEvent -= BrushControlSliderValueChanged;
                _psBrushShapeDynamicsSettings.PsBrushShapeDynamicsSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _psBrushShapeDynamicsSettings.PsBrushShapeDynamicsDropdownChangedEvent -= BrushParameterNameDropdownChanged;
                _psBrushShapeDynamicsSettings.PsBrushShapeDynamicsRealTiltOpacityOptionChangedEvent -= BrushRealTiltOpacityOptionValueChanged;
                _psBrushShapeDynamicsSettings.PsBrurhShapeDynamicsFlipAxisSwitchChangedEvent -= ShapeDynamicsFlipAxisSwitchChanged;
                _psBrushShapeDynamicsSettings.PsBrushShapeDynamicsFadeStepsValueChangedEvent -= BrushFadeStepsValueChanged;
                _psBrushShapeDynamicsSettings.BrushSettingsTextFieldTappedEvent -= NumericKeypadForTextFieldTappedHandler;
                _psBrushShapeDynamicsSettings.DismissBrushSettingsTextFieldPopupEvent -= CloseNumericKeypadPopup;
                _psBrushShapeDynamicsSettings = null;
            }
        }

        private void RemovePsBrushScatterSettingRegisteredEvent()
        {
            if (_psBrushScatteringSettings != null)
            {
                _psBrushScatteringSettings.PsBrushScatterSectionSliderValueChangedEvent -= BrushControlSliderValueChanged;
                _psBrushScatteringSettings.PsBrushScatterSectionSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _psBrushScatteringSettings.PsBrushScatterSectionDropdownChangedEvent -= BrushParameterNameDropdownChanged;
                _psBrushScatteringSettings.PsBrurhScatterSectionBothAxesSwitchChangedEvent -= ScatterSectionBothAxesSwitchChanged;
                _psBrushScatteringSettings.PsBrushScatterSectionFadeStepsValueChangedEvent -= BrushFadeStepsValueChanged;
                _psBrushScatteringSettings.BrushSettingsTextFieldTappedEvent -= NumericKeypadForTextFieldTappedHandler;
                _psBrushScatteringSettings.DismissBrushSettingsTextFieldPopupEvent -= CloseNumericKeypadPopup;
                _psBrushScatteringSettings = null;
            }
        }

        private void RemovePsBrushTransferSettingRegisteredEvent()
        {
            if (_psBrushTransferSettings != null)
            {
                _psBrushTransferSettings.PsBrushTransferSectionSliderValueChangedEvent -= BrushControlSliderValueChanged;
                _psBrushTransferSettings.PsBrushTransferSectionSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _psBrushTransferSettings.PsBrushTransferSectionDropdownChangedEvent -= BrushParameterNameDropdownChanged;
                _psBrushTransferSettings.PsBrushTransferSectionFadeStepsValueChangedEvent -= BrushFadeStepsValueChanged;
                _psBrushTransferSettings.BrushSettingsTextFieldTappedEvent -= NumericKeypadForTextFieldTappedHandler;
                _psBrushTransferSettings.DismissBrushSettingsTextFieldPopupEvent -= CloseNumericKeypadPopup;
                _psBrushTransferSettings = null;
            }
        }

        /// <summary>
        /// The mixer section also reports reload colour changes, which are detached along with its
        /// slider handlers.
        /// </summary>
        private void RemovePsBrushMixerSettingRegisteredEvent()
        {
            if (_psBrushMixerSettings != null)
            {
                _psBrushMixerSettings.SliderValueChangedEvent -= BrushControlSliderValueChanged;
                _psBrushMixerSettings.SliderCaptureLostHandler -= BrushControlSliderCaptureLostHandler;
                _psBrushMixerSettings.ReloadColorValueChangedEvent -= BrushControlReloadColorValueChanged;
                _psBrushMixerSettings = null;
            }
        }

        /// <summary>
        /// Colour dynamics additionally raises a per-tip colour dynamics switch event, removed
        /// together with its slider handlers.
        /// </summary>
        private void RemovePsBrushColorDynamicsSettingRegisteredEvent()
        {
            if (_psBrushColorDynamicsSettings != null)
            {
                _psBrushColorDynamicsSettings.SliderValueChangedEvent -= BrushControlSliderValueChanged;
                _psBrushColorDynamicsSettings.SliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _psBrushColorDynamicsSettings.PsBrushColorDynamicsPerTipColorDynamicsSwitchChangedEvent -= PerTipColorDynamicsSwitchChanged;
                _psBrushColorDynamicsSettings = null;
            }
        }

        private void RemoveBrushPressureDynamicsSettingRegisteredEvent()
        {
            if (_brushPressureDynamicsSettings != null)
            {
                _brushPressureDynamicsSettings.BrushPressureDynamicsSliderValueChangedEvent -= BrushControlSliderValueChanged;
                _brushPressureDynamicsSettings.BrushPressureDynamicsSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _brushPressureDynamicsSettings = null;
            }
        }

        private void RemoveLiveBrushShapeDynamicsSettingRegisteredEvent()
        {
            if (_liveBrushShapeDynamicsSettings != null)
            {
                _liveBrushShapeDynamicsSettings.LiveBrushShapeDynamicsSliderValueChangedEvent -= BrushControlSliderValueChanged;
                _liveBrushShapeDynamicsSettings.LiveBrushShapeDynamicsSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _liveBrushShapeDynamicsSettings.LiveBrushShapeDynamicsDropdownChangedEvent -= BrushParameterNameDropdownChanged;
                _liveBrushShapeDynamicsSettings.LiveBrushShapeDynamicsAngleStepsValueChangedEvent -= BrushFadeStepsValueChanged;
                _liveBrushShapeDynamicsSettings.BrushSettingsTextFieldTappedEvent -= NumericKeypadForTextFieldTappedHandler;
                _liveBrushShapeDynamicsSettings.DismissBrushSettingsTextFieldPopupEvent -= CloseNumericKeypadPopup;
                _liveBrushShapeDynamicsSettings = null;
            }
        }

        private void RemoveBrushVelocityDynamicsSettingRegisteredEvent()
        {
            if (_brushVelocityDynamicsSettings != null)
            {
                _brushVelocityDynamicsSettings.BrushVelocityDynamicsSliderValueChangedEvent -= BrushControlSliderValueChanged;
                _brushVelocityDynamicsSettings.BrushVelocityDynamicsSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _brushVelocityDynamicsSettings = null;
            }
        }

        private void RemoveBrushShapeDynamicsSettingRegisteredEvent()
        {
            if (_brushShapeDynamicsSettings != null)
            {
                _brushShapeDynamicsSettings.BrushShapeDynamicsSliderValueChangedEvent -= BrushControlSliderValueChanged;
                _brushShapeDynamicsSettings.BrushShapeDynamicsSliderCaptureLostEvent -= BrushControlSliderCaptureLostHandler;
                _brushShapeDynamicsSettings.BrushJitterToggledEvent -= BrushShapeDynamicsJitterToggledEvent;
                _brushShapeDynamicsSettings.BrushOutlineToggledEvent -= BrushShapeDynamicsOutlineToggledEvent;
                _brushShapeDynamicsSettings = null;
            }
        }

        /// <summary>
        /// Popups are closed on every unload. The full teardown runs only when the control has no
        /// Parent; while it is still parented, subscriptions and views are kept so the panel keeps
        /// working when it is shown again.
        /// </summary>
        private void BrushControlOptionsContainerUnloaded(object sender, RoutedEventArgs e)
        {
            CloseAllPopupsExceptBrushControlPanel();

            if (Parent == null)
            {
                _brushControlOptionContainer.PointerPressed -= BrushControlGotFocusOrPointerPressed;
                _brushControlOptionContainer.GotFocus -= BrushControlGotFocusOrPointerPressed;

                // Unsubscribes from tool changes, brush selection and colour state on the bridges,
                // which stops bridge events from calling into this control after it is detached.
                _bridgeContainer.ToolsBridge((bridge) =>
                {
                    bridge.ToolChangedEvent -= OnToolSelectedEventHandler;
                    bridge.SelectedBrushChangedEvent -= SelectedBrushChangedEventHandler;
                });
                _bridgeContainer.ColorStateBridge((bridge) =>
                {
                    bridge.CurrentColorChangedEvent -= UpdateColorDynamicsSectionForCurrentColorState;
                });
                _brushPreviewView.BrushPreviewViewEndDrawingEvent -= BrushPreviewViewEndDrawingEvent;
                _brushPreviewView.BrushPreviewViewBeginDrawingEvent -= CloseAllPopupsExceptBrushControlPanel;
                // Removes the subscription that lets a refresh notification call
                // `InitializeViews`.
                ViewNotifications.UnSubscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", InitializeViews);
                _brushControlOptionsView?.RemoveAllBrushControlOptions();
                RemoveBrushBlendModeRegisteredEvent();
                _brushControlOptionsView?.RemoveBrushPreview();
                RemoveCascadeSectionViewRegisteredEvent();
                // The footer buttons and the pressure curve popup are unhooked and cleared here as
                // well, so a later rebuild starts without stale references.
                if (_footerResetButton != null)
                {
                    _footerResetButton.ActionClick -= ResetButtonClickEvent;
                    _footerResetButton = null;
                }

                if (_footerStylusPressureButton != null)
                {
                    _footerStylusPressureButton.ActionClick -= StylusPressureButtonClickEvent;
                    _footerStylusPressureButton = null;
                }

                if (_pressureCurvePopup != null)
                {
                    _pressureCurvePopup.StylusPressureCurveEditorPopupDismissedEvent -= StylusPressureCurveEditorDismissed;
                    _pressureCurvePopup = null;
                }

                // The slider list is emptied here before it is set to null further down; reversing
                // that order would make `ClearPenControlOptionSliderList` iterate a null list.
                ClearPenControlOptionSliderList();
                RemoveBrushSizeAndColorChangeEvents();
                RemoveOilPaintCanvasTextureRegisteredEvent();
                RemoveStrokeQualityLevelRegisteredEvent();
                RemoveTaperModeRegisteredEvent();
                RemovePsBrushShapeDynamicsRegisteredEvent();
                RemovePsBrushScatterSettingRegisteredEvent();
                RemovePsBrushTransferSettingRegisteredEvent();
                RemovePsBrushMixerSettingRegisteredEvent();
                RemoveLiveBrushShapeDynamicsSettingRegisteredEvent();
                RemoveBrushPressureDynamicsSettingRegisteredEvent();
                RemoveBrushVelocityDynamicsSettingRegisteredEvent();
                RemoveBrushShapeDynamicsSettingRegisteredEvent();
                // Once every handler is detached, the stack panel's children and the remaining
                // references are dropped. The analytics debouncer is cancelled and removed so
                // nothing it still has pending runs after unload, and `_loadedEvents` reads false
                // again.
                _brushControlOptionsStackPanel.Children.Clear();
                _penControlOptionsSlider = null;
                _brushPreviewView = null;
                _brushControlAnalyticsDebouncer?.CancelAndRemove();
                _brushControlAnalyticsDebouncer = null;
                _loadedEvents = false;
            }
        }

        /// <summary>
        /// Resets the brush settings on the bridge first, then reads the selected tool type to
        /// choose the toast key. It posts the toast, refreshes the controls to the reset values and
        /// sends reset analytics. The tool type is read after the reset, so the toast matches the
        /// tool that is active at that moment.
        /// </summary>
        private void ResetButtonClickEvent(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.ToolsBridge((bridge) =>
            {
                bridge.ResetBrushSettings();
            });
            var data = new ToastItem();
            switch (_bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.SelectedToolType;
            }))
            {
                // The toast keys follow the same tool-type mapping as the headers: eraser and
                // pickup brush get their own keys, and every other type gets the brush key.
                case ToolType.Eraser:
                data.ToastText = "GEM_ERASER_RESET";
                break;
                case ToolType.PickupBrush:
                data.ToastText = "GEM_SMUDGER_RESET";
                break;
                case ToolType.PixelBrush:
                default:
                data.ToastText = "GEM_BRUSH_RESET";
                break;
            }
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", data);
            ResetBrushSettingsUI();
            SendBrushResetAnalytics();
        }

        /// <summary>
        /// Opens the pressure curve editor popup only if none is open. A second click while it is
        /// shown does nothing, because `_pressureCurvePopup` stays set until the dismissal handler
        /// clears it. The clicked button is passed to the popup as sender.
        /// </summary>
        private void StylusPressureButtonClickEvent(object sender, RoutedEventArgs e)
        {
            if (_pressureCurvePopup == null)
            {
                _pressureCurvePopup = new StylusPressureCurveEditorPopup(sender);
                _pressureCurvePopup.StylusPressureCurveEditorPopupDismissedEvent += StylusPressureCurveEditorDismissed;
                _pressureCurvePopup.Show();
            }
        }

        /// <summary>
        /// Unsubscribes from the popup that was dismissed and clears the field, which lets the next
        /// stylus pressure click create a new popup.
        /// </summary>
        private void StylusPressureCurveEditorDismissed(StylusPressureCurveEditorPopup sender)
        {
            sender.StylusPressureCurveEditorPopupDismissedEvent -= StylusPressureCurveEditorDismissed;
            _pressureCurvePopup = null;
        }

        /// <summary>
        /// An index of -1 returns early, so no analytics event is built and the bridge is not
        /// called. Otherwise the index and the analytics model built for it go to the bridge in a
        /// single call.
        /// </summary>
        private void OilPaintCanvasTextureOptionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_oilPaintCanvasTextureOption.DropdownSelectedIndex == -1)
            {
                return;
            }

            var analyticsViewDataModel = CreateBrushControlAnalyticsEvent(AnalyticsNestedSubcategoryType.ModifierSlider,
                AnalyticsUIViewType.Canvas,
                AnalyticsEventType.Slider);

            _bridgeContainer.ToolsBridge((bridge) =>
            {
                bridge.SetCanvasTextureSelectedIndex(_oilPaintCanvasTextureOption.DropdownSelectedIndex, analyticsViewDataModel);
            });
        }
    }
}
