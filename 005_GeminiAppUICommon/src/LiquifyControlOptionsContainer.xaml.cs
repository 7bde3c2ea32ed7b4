/*
 * Builds and maintains a fixed-width liquify brush panel: a title with the brush name and size, a
 * preview, percentage sliders for density and, when the selected brush supports them, pressure and
 * rate, and a reset button in the footer. Values are read from and written to the document through
 * DocBridge callbacks. Stored values are multiplied by 100 for display and divided by 100 when
 * written back. On Loaded it subscribes once to a refresh notification and to brush-size events,
 * then rebuilds every view; the refresh notification triggers the same rebuild. Unloaded with no
 * Parent removes the handlers and clears state, and the next Loaded recreates it.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.System;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class LiquifyControlOptionsContainer : UserControl, IPanelViewDelegate
    {
        /// <summary>
        /// Used as both the height and width of the reset button, and passed to
        /// AddEmptyViewForResetButton so the options view reserves the same amount of space.
        /// </summary>
        private const int kResetFooterButtonHeight = 42;
        /// <summary>
        /// Kept so its click handler can be detached when a new button replaces it or when the
        /// control unloads.
        /// </summary>
        private SpectrumActionButton _footerResetButton;

        /// <summary>
        /// Brush name returned by GetHeaderText; InitializeViews reloads it from the bridge.
        /// </summary>
        string _headerText = "";
        BrushControlOptionsView _liquifyControlOptionsView;
        BridgeContainer _bridgeContainer;

        LiquifyPreviewView _liquifyPreview;
        BrushControlOptionsTitleView _brushControlOptionsTitleView;
        CascadeSectionView _cascadeSectionView;
        /// <summary>
        /// Sliders currently shown. Used to unhook their value-changed handlers before a rebuild
        /// and to refresh their values after a reset. Unloaded sets it to null and Loaded recreates
        /// it.
        /// </summary>
        IList<BrushControlOptionsSlider> _liquifyControlOptionsSlider;

        /// <summary>
        /// Keeps repeated Loaded events from subscribing handlers twice. It is cleared only when
        /// Unloaded runs with no Parent.
        /// </summary>
        private bool _loadedEvents = false;

        public LiquifyControlOptionsContainer(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            // Created here, and created again in Loaded if Unloaded has cleared it.
            _liquifyPreview = new LiquifyPreviewView(_bridgeContainer);

            _liquifyControlOptionsSlider = new List<BrushControlOptionsSlider>();

            this.Loaded += BrushControlOptionsContainerLoaded;
            this.Unloaded += BrushControlOptionsContainerUnloaded;
            this.Width = 256;

            _liquifyControlOptionsView = new BrushControlOptionsView();
        }

        public bool LiquifyPreviewPresentInPanel()
        {
            return _liquifyPreview != null;
        }

        /// <summary>
        /// Rebuilds the slider section. Density is always added; pressure and rate are added only
        /// when the bridge reports that the selected brush has them. The pressure slider starts its
        /// range at 1, the others at 0.
        /// </summary>
        private void AddPenControlOptions()
        {
            // Old sliders must be unhooked before new ones are created, or they would keep calling
            // BrushControlSliderValueChanged.
            ClearPenControlOptionSliderList();

            _cascadeSectionView = new CascadeSectionView();
            string density = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BRUSH_CONTROLS_DENSITY");
            string pressure = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BRUSH_CONTROLS_PRESSURE");
            string rate = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BRUSH_CONTROLS_RATE");

            StackPanel headerView = new StackPanel();
            headerView.Margin = new Thickness(0, 16, 0, 10);

            BrushControlOptionsSlider densitySlider = CreateBrushControlSliderItem(0, 100, density, BrushControlSliderType.LiquifyDensity, SliderUnitType.Percentage);
            headerView.Children.Add(densitySlider);
            _liquifyControlOptionsSlider.Add(densitySlider);

            // The lambda writes the captured local, so pressureEnabled becomes true only if the
            // bridge reports pressure for the selected brush.
            bool pressureEnabled = false;
            _bridgeContainer.DocBridge((bridge) => pressureEnabled = LiquifyCommandsBridge.SelectedBrushHasPressure(bridge));
            if (pressureEnabled)
            {
                BrushControlOptionsSlider pressureSlider = CreateBrushControlSliderItem(1, 100, pressure, BrushControlSliderType.LiquifyPressure, SliderUnitType.Percentage);
                headerView.Children.Add(pressureSlider);
                _liquifyControlOptionsSlider.Add(pressureSlider);
            }

            bool rateEnabled = false;
            _bridgeContainer.DocBridge((bridge) => rateEnabled = LiquifyCommandsBridge.SelectedBrushHasRate(bridge));
            if (rateEnabled)
            {
                BrushControlOptionsSlider rateSlider = CreateBrushControlSliderItem(0, 100, rate, BrushControlSliderType.LiquifyRate, SliderUnitType.Percentage);
                headerView.Children.Add(rateSlider);
                _liquifyControlOptionsSlider.Add(rateSlider);
            }

            _cascadeSectionView.setHeaderView(headerView);
            if (_cascadeSectionView != null)
            {
                _liquifyControlOptionsView.AddPenControlOptions(_cascadeSectionView);
            }
        }

        /// <summary>
        /// Returns the bridge's stored value for one slider type; any other type yields 0. Callers
        /// multiply the result by 100 for percentage sliders, so a stored 0.35 is shown as 35.
        /// </summary>
        private double GetValueForParameterSlider(BrushControlSliderType sliderType)
        {
            double value = 0;
            switch (sliderType)
            {
                case BrushControlSliderType.LiquifyDensity:
                    value = _bridgeContainer.DocBridge(bridge => LiquifyCommandsBridge.SelectedBrushDensity(bridge));
                    break;
                case BrushControlSliderType.LiquifyPressure:
                    value = _bridgeContainer.DocBridge(bridge => LiquifyCommandsBridge.SelectedBrushPressure(bridge));
                    break;
                case BrushControlSliderType.LiquifyRate:
                    value = _bridgeContainer.DocBridge(bridge => LiquifyCommandsBridge.SelectedBrushRate(bridge));
                    break;
            }

            return value;
        }

        private BrushControlOptionsSlider CreateBrushControlSliderItem(float minValue, float maxValue, string label, BrushControlSliderType sliderType, SliderUnitType unitType)
        {
            // The starting value is multiplied by 100 to match the Percentage unit that every
            // caller passes. For example, a stored density of 0.5 starts the slider at 50.
            BrushControlOptionsSlider brushControlSlider = new BrushControlOptionsSlider(GetValueForParameterSlider(sliderType) * 100, minValue, maxValue, label, sliderType, unitType);
            brushControlSlider.BrushControlSliderValueChangedEvent += BrushControlSliderValueChanged;
            return brushControlSlider;
        }

        private void AddBrushControlToolName()
        {
            // The brush name and size are both read inside a single bridge access, and the title
            // view is built there. It is added to the options view after the callback.
            _bridgeContainer.DocBridge((bridge) =>
            {
                string brushName = LiquifyCommandsBridge.SelectedBrushName(bridge);
                _brushControlOptionsTitleView = new BrushControlOptionsTitleView(brushName, true, false, ToolType.Liquify, false);
                _brushControlOptionsTitleView.UpdateBrushSize(LiquifyCommandsBridge.SelectedBrushSize(bridge), true);
            });

            _liquifyControlOptionsView.AddBrushControlToolName(_brushControlOptionsTitleView);
        }

        private void AddBrushPreviewView()
        {
            if (_liquifyPreview != null)
            {
                _liquifyControlOptionsView.AddBrushPreviewView(_liquifyPreview);
            }
        }

        /// <summary>
        /// Wires up notifications, bridge events and popup-closing handlers on the first load, then
        /// fills the panel and builds all views.
        /// </summary>
        private void BrushControlOptionsContainerLoaded(object sender, RoutedEventArgs e)
        {
            if (_loadedEvents) return;

            ViewNotifications.Subscribe("REFRESH_LIQUIFY_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", InitializeViews);
            _bridgeContainer.LiquifyCommandsBridge((bridge) =>
            {
                bridge.LiquifyBrushSizeChangedEvent += UpdateSizeView;
            });

            _brushControlOptionContainer.PointerPressed += BrushControlGotFocusOrPointerPressed;
            _brushControlOptionContainer.GotFocus += BrushControlGotFocusOrPointerPressed;

            // The panel is filled only when empty, so a load without an intervening full unload
            // adds no duplicates. After Unloaded clears the panel, the options view and a fresh
            // reset button are added again.
            if (_liquifyControlOptionsStackPanel.Children.Count == 0)
            {
                _liquifyControlOptionsStackPanel.Children.Add(_liquifyControlOptionsView);
                _liquifyControlOptionsStackPanel.Children.Add(CreateResetFooterButton());
            }

            _loadedEvents = true;
            // Unloaded nulls the preview and the slider list. Both must exist before
            // AddBrushPreviewView and InitializeViews use them.
            if (_liquifyPreview == null)
            {
                _liquifyPreview = new LiquifyPreviewView(_bridgeContainer);
            }
            if (_liquifyControlOptionsSlider == null)
            {
                _liquifyControlOptionsSlider = new List<BrushControlOptionsSlider>();
            }
            AddBrushPreviewView();
            InitializeViews();
        }

        /// <summary>
        /// Runs on the bridge's brush-size event. It re-reads the size into the title view, then
        /// broadcasts the tool-button notification.
        /// </summary>
        private void UpdateSizeView(object sender, LiquifySizeChangedArgs e)
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                _brushControlOptionsTitleView.UpdateBrushSize(LiquifyCommandsBridge.SelectedBrushSize(bridge), true);
            });
            ViewNotifications.Notify("LIQUIFY_TOOL_BUTTON_PRESS_NOTIFICATION");
        }

        /// <summary>
        /// Creates a quiet square reset button with an icon, a localized tooltip and automation
        /// properties, aligned bottom-center in a RelativePanel.
        /// </summary>
        private FrameworkElement CreateResetFooterButton()
        {
            SpectrumActionButton button = new SpectrumActionButton
            {
                MinHeight = kResetFooterButtonHeight,
                Width = kResetFooterButtonHeight,
                IsQuiet = true
            };
            button.CornerRadius = new CornerRadius(2);
            button.Visibility = Visibility.Visible;
            button.Source = new Uri("ms-appx:///Assets/Tools/BrushSettings/Reset.png", UriKind.Absolute);

            button.TabIndex = 2;
            SpectrumTooltip buttonTooltip = new SpectrumTooltip();
            buttonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_RESET_LIQUIFY_BRUSH_BUTTON_TOOLTIP");
            ToolTipService.SetToolTip(button, buttonTooltip);
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetAutomationId(button, "GEMBrushControlsPanelViewResetButton");
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(button, LocalizationUtils.GetLocalizedString("GEM_RESET_BRUSH_CONTROLS_BUTTON_AUTOMATION_NAME_LABEL"));

            RelativePanel.SetAlignBottomWithPanel(button, true);
            RelativePanel.SetAlignHorizontalCenterWithPanel(button, true);

            button.ActionClick += ResetButtonClickEvent;
            // Detaches the previous button's handler so that only the newest button triggers a
            // reset.
            if (_footerResetButton != null)
            {
                _footerResetButton.ActionClick -= ResetButtonClickEvent;
            }
            _footerResetButton = button;

            return button;
        }

        public PanelContentUpdatedHandler PanelContentUpdatedEvent { get; set; }
        public UpdateHeaderHandler UpdateHeaderEvent { get; set; }

        /// <summary>
        /// Rebuilds every piece of content from the current brush. It runs on Loaded and on each
        /// refresh notification.
        /// </summary>
        private void InitializeViews()
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                _headerText = LiquifyCommandsBridge.SelectedBrushName(bridge);
            });

            _liquifyPreview.HeaderText = LocalizationUtils.GetLocalizedString("GEM_BRUSH_CONTROLS_TRY_LIQUIFY_TOOL");
            UpdateHeaderEvent?.Invoke();

            // The options are cleared before being re-added; without this, each refresh
            // notification would append a second title and set of sliders.
            _liquifyControlOptionsView?.RemoveAllBrushControlOptions();

            AddBrushControlToolName();
            AddPenControlOptions();
            // Reserves space the height of the reset button after the sliders.
            _liquifyControlOptionsView.AddEmptyViewForResetButton(kResetFooterButtonHeight);
        }

        private void ClearPenControlOptionSliderList()
        {
            foreach (BrushControlOptionsSlider brushControlOptionsSlider in _liquifyControlOptionsSlider)
            {
                brushControlOptionsSlider.BrushControlSliderValueChangedEvent -= BrushControlSliderValueChanged;
            }

            _liquifyControlOptionsSlider.Clear();
        }

        /// <summary>
        /// Tears down only when the control has no Parent. If it is still parented, everything is
        /// kept, and the _loadedEvents flag stops the next Loaded from subscribing again.
        /// </summary>
        private void BrushControlOptionsContainerUnloaded(object sender, RoutedEventArgs e)
        {
            if (Parent == null)
            {
                _brushControlOptionContainer.PointerPressed -= BrushControlGotFocusOrPointerPressed;
                _brushControlOptionContainer.GotFocus -= BrushControlGotFocusOrPointerPressed;

                ViewNotifications.UnSubscribe("REFRESH_LIQUIFY_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", InitializeViews);
                _bridgeContainer.LiquifyCommandsBridge((bridge) =>
                {
                    bridge.LiquifyBrushSizeChangedEvent -= UpdateSizeView;
                });

                _liquifyControlOptionsView?.RemoveAllBrushControlOptions();
                _liquifyControlOptionsView?.RemoveBrushPreview();

                if (_footerResetButton != null)
                {
                    _footerResetButton.ActionClick -= ResetButtonClickEvent;
                    _footerResetButton = null;
                }

                _liquifyControlOptionsStackPanel.Children.Clear();
                // Nulling these makes Loaded recreate them before the views are rebuilt.
                _liquifyControlOptionsSlider = null;
                _liquifyPreview = null;

                _loadedEvents = false;
            }
        }

        /// <summary>
        /// Resets the brush in the document, shows a toast, then syncs the sliders to the new
        /// values.
        /// </summary>
        private void ResetButtonClickEvent(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                LiquifyCommandsBridge.ResetBrush(bridge);
            });

            var toastItem = new ToastItem();
            toastItem.ToastText = "GEM_LIQUIFY_RESET";
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            ResetLiquifySettingsUI();
        }

        /// <summary>
        /// Pulls each visible slider's value back from the bridge, multiplying percentage values by
        /// 100. For example, a reset rate of 0.2 displays as 20.
        /// </summary>
        private void ResetLiquifySettingsUI()
        {
            foreach (BrushControlOptionsSlider brushControlOptionsSlider in _liquifyControlOptionsSlider)
            {
                double value = GetValueForParameterSlider(brushControlOptionsSlider.SliderType);
                if (brushControlOptionsSlider.SliderUnitType == SliderUnitType.Percentage)
                {
                    value *= 100;
                }
                brushControlOptionsSlider.SetSliderValue(value);
            }
        }

        /// <summary>
        /// Converts a percentage slider value back to the stored scale (75 becomes 0.75), writes it
        /// with the setter for that slider type, and turns the returned status into haptic
        /// feedback.
        /// </summary>
        private void BrushControlSliderValueChanged(object sender, float value)
        {
            var brushControlOptionsSlider = sender as BrushControlOptionsSlider;
            if (brushControlOptionsSlider != null)
            {
                if (brushControlOptionsSlider.SliderUnitType == SliderUnitType.Percentage)
                {
                    value = value / 100;
                }

                var sliderType = brushControlOptionsSlider.SliderType;
                // Any slider type not listed skips the write and keeps Success as the status.
                var status = SetStatus.Success;
                switch (sliderType)
                {
                    case BrushControlSliderType.LiquifyDensity:
                        status = _bridgeContainer.DocBridge((bridge) =>
                        {
                            return LiquifyCommandsBridge.SetBrushDensity(bridge, value);
                        });
                        break;
                    case BrushControlSliderType.LiquifyPressure:
                        status = _bridgeContainer.DocBridge((bridge) =>
                        {
                            return LiquifyCommandsBridge.SetBrushPressure(bridge, value);
                        });
                        break;
                    case BrushControlSliderType.LiquifyRate:
                        status = _bridgeContainer.DocBridge((bridge) =>
                        {
                            return LiquifyCommandsBridge.SetBrushRate(bridge, value);
                        });
                        break;
                }

                // When the status maps to a feedback other than None, the feedback goes to the pen
                // that moved the slider, identified through the slider's pointer id.
                var feedback = ToolsBridge.GetFeedback(status);
                if (feedback != HapticFeedback.None)
                {
                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        bridge.SetHapticPenId(brushControlOptionsSlider.GetPointerId());
                        bridge.ProvideHapticFeedback(feedback, 1f);
                    });
                }
            }
        }

        /// <summary>
        /// A press or focus anywhere in the container closes other popups. This panel's type is
        /// passed so the panel itself stays open.
        /// </summary>
        private void BrushControlGotFocusOrPointerPressed(object sender, RoutedEventArgs e)
        {
            CloseAllPopupsExceptLiquifyControlPanel();
        }

        /// <summary>
        /// Returns keyboard focus to this control.
        /// </summary>
        private void BrushPreviewViewEndDrawingEvent()
        {
            this.Focus(FocusState.Programmatic);
        }

        private void CloseAllPopupsExceptLiquifyControlPanel()
        {
            ViewNotifications.Notify("CLOSE_ALL_OTHER_POPUPS_NOTIFICATION", PanelType.LiquifyControlPanel);
        }

        /// <summary>
        /// These IPanelViewDelegate members need no behavior here.
        /// </summary>
        public void PanelViewHeaderTapped()
        {
        }

        /// <summary>
        /// The footer margin depends on maxHeight relative to the page height. Above 85% or below
        /// half of the page, the bottom margin is 8; otherwise it is 3. With a page height of 1000,
        /// 900 gives 8, 600 gives 3 and 400 gives 8. The height is then passed to the options view.
        /// </summary>
        public void SetMaxHeightForView(double maxHeight)
        {
            if (maxHeight > XamlUtils.PageSize.Height * 0.85 || maxHeight < XamlUtils.PageSize.Height / 2)
            {
                if (_footerResetButton != null)
                    _footerResetButton.Margin = new Thickness(0, 8, 0, 8);
            }
            else
            {
                if (_footerResetButton != null)
                    _footerResetButton.Margin = new Thickness(0, 8, 0, 3);
            }

            _liquifyControlOptionsView.SetMaxAvailableHeight(maxHeight);
        }


        public string GetHeaderText()
        {
            return _headerText;
        }

        /// <summary>
        /// Returns null rather than an empty list, so callers must handle null.
        /// </summary>
        public List<string> MoreMenuOptionTitles()
        {
            return null;
        }

        /// <summary>
        /// Returns false for every index because there are no menu options.
        /// </summary>
        public bool SelectedMoreMenuOptionAtIndex(int index)
        {
            return false;
        }

        public void SavePanelState()
        {
        }
    }
}
