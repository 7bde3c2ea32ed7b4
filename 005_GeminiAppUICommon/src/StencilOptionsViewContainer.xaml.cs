/*
 * Wraps a StencilOptionsView, syncs its highlight with the stencil the bridge reports as selected,
 * and re-raises the view's tap and polygon-side events as its own. Handlers are attached on Loaded
 * and detached on Unloaded, so events are forwarded only while the control is in the visual tree.
 * On each load, if the selected stencil is not yet active, it is also selected through the
 * document bridge, with analytics data tagged as a canvas drawing-aid list click.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon
{
    public sealed partial class StencilOptionsViewContainer : UserControl
    {
        BridgeContainer _bridgeContainer;
        StencilOptionsView _stencilOptionsView;
        public StencilOptionsViewContainer(BridgeContainer bridgeContainer)
        {

            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _stencilOptionsView = new StencilOptionsView();
            _stencilOptionsViewContainer.Children.Add(_stencilOptionsView);

            this.Loaded += this.StencilOptionsViewContainerLoaded;
            this.Unloaded += this.StencilOptionsViewCotainerUnloaded;
        }

        private void StencilOptionsViewCotainerUnloaded(object sender, RoutedEventArgs e)
        {
            _stencilOptionsView.StencilOptionTappedEvent -= onStencilOptionClicked;
            _stencilOptionsView.PolygonSidesChangedEvent -= onPolygonSidesChanged;
        }

        private void StencilOptionsViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // This runs before the handlers are attached, and every load re-reads the bridge
            // state.
            SetSelectedStencilOnLoad();

            _stencilOptionsView.StencilOptionTappedEvent += onStencilOptionClicked;
            _stencilOptionsView.PolygonSidesChangedEvent += onPolygonSidesChanged;
        }

        public void setPolygonTextAndIcon(int vertexCount)
        {
            _stencilOptionsView.SetPolygonTextAndIcon(vertexCount);
        }

        /// <summary>
        /// Passing -1 and then the target index makes the view reset first and then mark the given
        /// position.
        /// </summary>
        private void HighlightSelectedStencil(int index)
        {
            _stencilOptionsView.UpdateSelectedStencil(-1); // Indicates no stencil is selected - resets highlight
            _stencilOptionsView.UpdateSelectedStencil(index);
        }

        private void SetSelectedStencilOnLoad()
        {
            // Both the stencil type and the active flag come from the stencil view container
            // bridge at load time.
            StencilType selectedStencilType = _bridgeContainer.StencilViewContainerBridge<StencilType>(bridge => bridge.SelectedStencilType());
            bool isStencilActive = _bridgeContainer.StencilViewContainerBridge<bool>(bridge => bridge.IsStencilActive());

            var analyticsData = new AnalyticsViewDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubcategoryType.DrawingAid,
                AnalyticsWorkflowType.Canvas)
            {
                UIViewType = AnalyticsUIViewType.List
            };

            // Highlight positions are 0 for straight edge, 1 for ellipse, 2 for square and 3 for
            // polygon. Any other type gets neither a selection command nor a highlight.
            switch (selectedStencilType)
            {
                case StencilType.straightEdge:
                    // For an inactive ellipse, for example, SelectEllipse is sent first and then
                    // position 1 is highlighted. For an active one, only the highlight is set.
                    if (!isStencilActive)
                        _bridgeContainer.DocBridge(bridge => StencilCommandsBridge.SelectStraightEdge(bridge, analyticsData));

                    HighlightSelectedStencil(0);
                    break;
                case StencilType.ellipse:
                    if (!isStencilActive)
                        _bridgeContainer.DocBridge(bridge => StencilCommandsBridge.SelectEllipse(bridge, analyticsData));

                    HighlightSelectedStencil(1);
                    break;
                case StencilType.square:
                    if (!isStencilActive)
                        _bridgeContainer.DocBridge(bridge => StencilCommandsBridge.SelectSquare(bridge, analyticsData));

                    HighlightSelectedStencil(2);
                    break;
                case StencilType.polygon:
                    if (!isStencilActive)
                        _bridgeContainer.DocBridge(bridge => StencilCommandsBridge.SelectPolygon(bridge, analyticsData));

                    HighlightSelectedStencil(3);
                    break;
            }
        }

        private void onPolygonSidesChanged(int vertexCount, string iconPath)
        {
            // The arguments are passed on unchanged, and with no subscribers the null-conditional
            // call does nothing.
            PolygonSidesChangedEvent?.Invoke(vertexCount, iconPath);
        }

        private void onStencilOptionClicked(StencilType stencilType, string iconPath)
        {
            StencilOptionTappedEvent?.Invoke(stencilType, iconPath);
        }

        public event StencilOptionTappedHandler StencilOptionTappedEvent;
        public event PolygonSidesChangedHandler PolygonSidesChangedEvent;
    }
}
