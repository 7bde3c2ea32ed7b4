/*
 * Shows and edits two paint-inside settings of the current document through the fill commands
 * bridge: the transparent-areas-only flag and a color margin. The constructor copies the current
 * values into the _paintInsideOptions control. Loaded subscribes to that control's change events
 * and sets localized headers, and Unloaded removes those subscriptions. Each change is written
 * straight back to the document bridge. As a panel delegate it supplies a localized header and no
 * more-menu entries.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;


using System.Diagnostics.CodeAnalysis;

namespace GeminiAppUICommon
{
    public sealed partial class PaintInsideOptionsContainer : UserControl, IPanelViewDelegate
    {
        public PanelContentUpdatedHandler PanelContentUpdatedEvent { get; set; }
        public UpdateHeaderHandler UpdateHeaderEvent { get; set; }

        private readonly BridgeContainer _bridgeContainer;

        public PaintInsideOptionsContainer(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            this.InitializeComponent();

            // Subscriptions are made in Loaded and removed in Unloaded with the same handler
            // methods, so each load/unload cycle adds and removes exactly one handler per event.
            this.Unloaded += PaintInsideOptionsContainerUnloaded;
            this.Loaded += PaintInsideOptionsContainerLoaded;
            // Has to run after InitializeComponent, because it writes into _paintInsideOptions,
            // which the XAML creates.
            RefreshPaintInsideProperties();
        }

        public void RefreshPaintInsideProperties()
        {
            _bridgeContainer.DocBridge(bridge => {
                // With no open document, the control keeps whatever values it already had.
                if (bridge == null) return;
                _paintInsideOptions.SetTransparentAreasOnly(FillCommandsBridge.GetPaintInsideTransparentAreasOnly(bridge));
                _paintInsideOptions.SetColorMarginValue(FillCommandsBridge.GetPaintInsideColorMargin(bridge));
            });
            // The color margin row is hidden only when the selected tool is the vector brush.
            // Every other tool shows it.
            bool vectorBrush = false;
            _bridgeContainer.ToolsBridge((bridge) => { vectorBrush = bridge.SelectedToolType == ToolType.VectorBrush; });
            _paintInsideOptions.SetColorMarginVisibility(vectorBrush ? Visibility.Collapsed : Visibility.Visible);         
        }

        private void PaintInsideOptionsContainerLoaded(object sender, RoutedEventArgs e)
        {
            // The handlers are attached only here, after the constructor's initial Set calls, so
            // those calls cannot reach the bridge write-back handlers below.
            _paintInsideOptions.PaintInsideTransparentAreasOnlyChangedEvent += TransparentAreasOnlyChanged;
            _paintInsideOptions.PaintInsideColorMarginChangedEvent += ColorMarginChanged;
            _paintInsideOptions.SetTransparentAreasOnlyHeader(LocalizationUtils.GetLocalizedString("GEM_PAINT_INSIDE_PROPERTIES_TRANSPARENT_ONLY"));
            _paintInsideOptions.SetColorMarginHeader(LocalizationUtils.GetLocalizedString("GEM_PAINT_INSIDE_PROPERTIES_COLOR_MARGIN"));
            // Takes focus programmatically once the control is in the visual tree.
            this.Focus(FocusState.Programmatic);
        }

        private void PaintInsideOptionsContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _paintInsideOptions.PaintInsideColorMarginChangedEvent -= ColorMarginChanged;
            _paintInsideOptions.PaintInsideTransparentAreasOnlyChangedEvent -= TransparentAreasOnlyChanged;            
        }

        private void TransparentAreasOnlyChanged(bool value)
        {
            // Writes the new flag into the document immediately, with no batching or undo grouping
            // here.
            _bridgeContainer.DocBridge(bridge => { FillCommandsBridge.SetPaintInsideTransparentAreasOnly(bridge, value); });
        }

        private void ColorMarginChanged(float value)
        {
            // Each margin change from the control is sent to the document as soon as it arrives.
            _bridgeContainer.DocBridge(bridge => { FillCommandsBridge.SetPaintInsideColorMargin(bridge, value); });
        }

        public string GetHeaderText()
        {
            return LocalizationUtils.GetLocalizedString("GEM_PAINT_INSIDE_PROPERTIES_HEADER");
        }
        public List<string> MoreMenuOptionTitles()
        {
            // Returns null rather than an empty list to mean there are no more-menu entries, so
            // callers must handle null.
            return null;
        }
        /// <summary>
        /// There are no menu entries, so every index is reported as not handled.
        /// </summary>
        public bool SelectedMoreMenuOptionAtIndex(int index) { return false; }

        /// <summary>
        /// Limits the inner options control, not this UserControl itself.
        /// </summary>
        public void SetMaxHeightForView(double maxHeight) { _paintInsideOptions.MaxHeight = maxHeight; }

        public void PanelViewHeaderTapped() { }

        public void SavePanelState() { }
    }
}
