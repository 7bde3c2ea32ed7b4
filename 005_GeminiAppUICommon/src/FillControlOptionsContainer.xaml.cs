/*
 * Provides panel content for the bucket fill and wand tool settings. It pushes the color
 * tolerance, the preserve-transparency and contiguous toggles, and the visibility of both toggles
 * from the tools bridge into the inner fill control view. Edits in that view are written back to
 * the bridge, and the two toggles also report analytics clicks. Loaded attaches tool-change,
 * layer-selection and view handlers, and Unloaded detaches them. Tool or layer changes refresh the
 * values only while Bucket or Wand is selected, and the header text depends on whether Wand is
 * selected.
 */
namespace GeminiAppUICommon
{
    using gemini_ui;
    using gemini_uwp_bridge;
    using Microsoft.UI.Xaml;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the fill control options view.
    /// </summary>
    public sealed partial class FillControlOptionsContainer : global::Microsoft.UI.Xaml.Controls.UserControl, IPanelViewDelegate
    {
        /// <summary>
        /// Used for both the tools bridge and the layers bridge; assigned before the first refresh,
        /// which needs it.
        /// </summary>
        private readonly BridgeContainer _bridgeContainer;

        /// <summary>
        /// Initializes a new instance of the <see cref="FillControlOptionsContainer"/> class.
        /// </summary>
        /// <param name="bridgeContainer">BridgeContainer.</param>
        public FillControlOptionsContainer(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            this.InitializeComponent();
            this.Unloaded += this.FillControlOptionsContainer_Unloaded;
            this.Loaded += this.FillControlOptionsContainer_Loaded;

            // This refresh needs the XAML-defined _fillControlView, so it must come after
            // InitializeComponent.
            this.RefreshFillProperties();
        }

        /// <summary>
        /// Refreshes the fill properties.
        /// </summary>
        public void RefreshFillProperties()
        {
            // If the delegate receives a null bridge, nothing is set and the view keeps its
            // previous values. Otherwise all five values are copied in one pass.
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge == null)
                {
                    return;
                }

                _fillControlView.SetFillToleranceValue(bridge.GetFillColorTolerance());
                _fillControlView.SetFillPreserveTransparencyValue(bridge.GetFillPreserveTransparency());
                _fillControlView.SetFillContiguousValue(bridge.GetFillContiguous());
                _fillControlView.SetFillPreserveTransparencyVisbility(bridge.ShouldDisplayPreserveTransparency());
                _fillControlView.SetFillContiguousVisbility(bridge.ShouldDisplayContiguous());
            });
        }

        /// <summary>
        /// The bridge handlers and the view events added here are removed in Unloaded, so each load
        /// cycle holds exactly one subscription of each. The color margin row is collapsed, and the
        /// headers are filled from localized strings.
        /// </summary>
        private void FillControlOptionsContainer_Loaded(object sender, RoutedEventArgs e)
        {
            this.AddHandlers();

            _fillControlView.SetColorMarginVisibility(Visibility.Collapsed);
            _fillControlView.FillControlSliderValueChangedEvent += this.FillControlSliderValueChanged;
            _fillControlView.FillControlPreserveTransparencyChangedEvent += this.FillControlPreserveTransparencyChanged;
            _fillControlView.FillControlContiguousChangedEvent += this.FillControlContiguousChanged;

            _fillControlView.SetColorMarginHeader(LocalizationUtils.GetLocalizedString("GEM_PAINT_INSIDE_PROPERTIES_COLOR_MARGIN"));
            _fillControlView.SetPreserveTransparencyHeader(LocalizationUtils.GetLocalizedString("GEM_FILL_PROPERTIES_VIEW_CONTROLLER_PRESERVE_TRANSPARENCY"));
            _fillControlView.SetContiguousHeader(LocalizationUtils.GetLocalizedString("GEM_FILL_PROPERTIES_VIEW_CONTROLLER_CONTIGUOUS"));
            this.Focus(FocusState.Programmatic);
        }

        private void FillControlOptionsContainer_Unloaded(object sender, RoutedEventArgs e)
        {
            this.RemoveHandlers();

            _fillControlView.FillControlSliderValueChangedEvent -= this.FillControlSliderValueChanged;
            _fillControlView.FillControlPreserveTransparencyChangedEvent -= this.FillControlPreserveTransparencyChanged;
            _fillControlView.FillControlContiguousChangedEvent -= this.FillControlContiguousChanged;
        }

        /// <summary>
        /// Unlike the two toggles, slider changes go straight to the bridge with no range check
        /// here and no analytics event.
        /// </summary>
        private void FillControlSliderValueChanged(float value)
        {
            _bridgeContainer.ToolsBridge(bridge => bridge.SetFillColorMargin(value));
        }

        private void FillControlPreserveTransparencyChanged(bool value)
        {
            _bridgeContainer.ToolsBridge(bridge => bridge.SetFillPreserveTransparency(value));
            // The bool is sent as the text "true" or "false" in the event value.
            this.SendFillAnalyticsEvent(AnalyticsSubEventType.PreserveTransparency, value ? "true" : "false");
        }

        private void FillControlContiguousChanged(bool value)
        {
            _bridgeContainer.ToolsBridge(bridge => bridge.SetFillContiguous(value));
            this.SendFillAnalyticsEvent(AnalyticsSubEventType.Contiguous, value ? "true" : "false");
        }

        /// <inheritdoc/>
        public PanelContentUpdatedHandler PanelContentUpdatedEvent { get; set; }

        /// <inheritdoc/>
        public UpdateHeaderHandler UpdateHeaderEvent { get; set; }

        /// <inheritdoc/>
        public string GetHeaderText()
        {
            // Only the Wand tool gives the wand header. Any other selected tool, Bucket included,
            // gives the fill header.
            bool isWandTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType == ToolType.Wand);
            return isWandTool ? LocalizationUtils.GetLocalizedString("GEM_WAND_PROPERTIES_HEADER") : LocalizationUtils.GetLocalizedString("GEM_FILL_PROPERTIES_HEADER");
        }

        /// <inheritdoc/>
        public List<string> MoreMenuOptionTitles()
        {
            // Returns null rather than an empty list.
            return null;
        }

        /// <inheritdoc/>
        public bool SelectedMoreMenuOptionAtIndex(int index)
        {
            // Returns false for every index.
            return false;
        }

        /// <inheritdoc/>
        public void SetMaxHeightForView(double maxHeight)
        {
            // Only the inner fill view is capped; this container's own height is left unchanged.
            _fillControlView.MaxHeight = maxHeight;
        }

        /// <inheritdoc/>
        public void PanelViewHeaderTapped()
        {
        }

        /// <inheritdoc/>
        public void SavePanelState()
        {
        }

        /// <inheritdoc/>
        public void AddHandlers()
        {
            // Called from Loaded and undone by RemoveHandlers. Calling it twice without
            // RemoveHandlers in between adds each handler twice. A null bridge skips only that
            // bridge's subscription.
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge == null)
                {
                    return;
                }

                bridge.ToolChangedEvent += this.ToolChanged;
            });

            _bridgeContainer.LayersBridge(bridge =>
            {
                if (bridge == null)
                {
                    return;
                }

                bridge.LayerSelectionChangedEvent += this.LayerChanged;
            });
        }

        /// <inheritdoc/>
        public void RemoveHandlers()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge == null)
                {
                    return;
                }

                bridge.ToolChangedEvent -= this.ToolChanged;
            });

            _bridgeContainer.LayersBridge(bridge =>
            {
                if (bridge == null)
                {
                    return;
                }

                bridge.LayerSelectionChangedEvent -= this.LayerChanged;
            });
        }

        /// <summary>
        /// Only Bucket and Wand use these settings. Switching to any other tool leaves the view and
        /// header untouched. The header is updated because switching between Bucket and Wand
        /// changes its text.
        /// </summary>
        private void ToolChanged(object sender, ToolArgs toolArgs)
        {
            if (toolArgs.Type != ToolType.Bucket && toolArgs.Type != ToolType.Wand)
            {
                return;
            }

            this.RefreshFillProperties();
            this.UpdateHeaderEvent?.Invoke();
        }

        /// <summary>
        /// The layer event carries no tool, so the selected tool is read from the bridge. The
        /// header is not updated, because the tool has not changed.
        /// </summary>
        private void LayerChanged(LayersBridge sender, string layerIdentifier)
        {
            ToolType selectedTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);

            if (selectedTool != ToolType.Bucket && selectedTool != ToolType.Wand)
            {
                return;
            }

            this.RefreshFillProperties();
        }

        private void SendFillAnalyticsEvent(AnalyticsSubEventType subEventType, string eventValue)
        {
            bool isWandTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType == ToolType.Wand);
            // The subcategory is WandSettings when Wand is selected and FillSettings for any other
            // tool.
            AnalyticsSubcategoryType subcategory = isWandTool ? AnalyticsSubcategoryType.WandSettings : AnalyticsSubcategoryType.FillSettings;
            AnalyticsDataModel analyticsDataModel = new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, subcategory, AnalyticsWorkflowType.Canvas)
            {
                EventValue = eventValue
            };

            AnalyticsBridge.reportEvent(analyticsDataModel);
        }
    }
}
