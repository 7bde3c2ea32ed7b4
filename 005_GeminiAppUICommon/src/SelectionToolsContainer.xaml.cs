/*
 * A user control that links a panel of selection-tool buttons to the tools bridge. On construction
 * it highlights the button for the tool the bridge currently has selected. On load it takes focus,
 * shows the load-previous-selection button only when the bridge reports a saved selection, sets
 * that button's localized text, and subscribes to button presses; it unsubscribes on unload. Each
 * press is mapped to a bridge action, sent with an analytics model, and then reported to the owner
 * through SelectionToolItemSelectedEvent.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Runtime.InteropServices.WindowsRuntime;
using CommunityToolkit.WinUI;
using gemini_uwp_bridge;
using gemini_ui;
namespace GeminiAppUICommon;
public sealed partial class SelectionToolsContainer : UserControl {
    /// <summary>
    /// Assigned once in the constructor; every bridge read and write in this control goes through
    /// it.
    /// </summary>
    BridgeContainer _bridgeContainer;

    public delegate void SelectionToolItemSelectedHandler();
    /// <summary>
    /// Invoked with no arguments after any handled press, including the restore action; if nothing
    /// is assigned, the null-conditional call does nothing.
    /// </summary>
    public SelectionToolItemSelectedHandler SelectionToolItemSelectedEvent {get;set;}
    public SelectionToolsContainer(BridgeContainer bridgeContainer) {
        this.InitializeComponent();
        _bridgeContainer = bridgeContainer;
        // Must run after _bridgeContainer is assigned, because it reads the current tool through
        // it.
        SetSelectedButton();
        Loaded += (object sender, RoutedEventArgs e) => {
            this.Focus(FocusState.Programmatic);
            // Checked on every load, so the button's visibility follows whether a saved selection
            // exists at that moment.
            _SelectionTools.UpdateLoadPreviousSelectionVisibility(_bridgeContainer.ToolsBridge<bool>((bridge)=> bridge.IsSavedSelection()));
            _SelectionTools.SetLoadPreviousSelectionButtonText(LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_LOAD_SELECTION"));

            // Paired with the removal in Unloaded, so this control stops reacting to presses while
            // it is off the visual tree.
            _SelectionTools.SelectionToolSelectEvent += SelectionToolHandlerComplete;
        };
          Unloaded += (object sender, RoutedEventArgs e) => {
                _SelectionTools.SelectionToolSelectEvent -= SelectionToolHandlerComplete;

          };
    }

    void SetSelectedButton(){
      // Maps the bridge's tool to a panel button. The bridge's Transform maps to the Mover button,
      // and any tool not listed leaves the highlighted button unchanged.
      var type = _bridgeContainer.ToolsBridge<gemini_uwp_bridge.ToolType>((bridge)=> bridge.SelectedToolType);
      switch(type){
        case gemini_uwp_bridge.ToolType.Pixel:
          _SelectionTools.SetSelectedButton(gemini_ui.SelectionToolType.Pixel);
          break;
        case gemini_uwp_bridge.ToolType.RectangleMarquee:
          _SelectionTools.SetSelectedButton(gemini_ui.SelectionToolType.RectangleMarquee);
          break;
        case gemini_uwp_bridge.ToolType.PolygonMarquee:
          _SelectionTools.SetSelectedButton(gemini_ui.SelectionToolType.PolygonMarquee);
          break;
        case gemini_uwp_bridge.ToolType.Inverter:
          _SelectionTools.SetSelectedButton(gemini_ui.SelectionToolType.Inverter);
          break;
        case gemini_uwp_bridge.ToolType.Transform:
          _SelectionTools.SetSelectedButton(gemini_ui.SelectionToolType.Mover);
          break;
        case gemini_uwp_bridge.ToolType.Shrinker:
          _SelectionTools.SetSelectedButton(gemini_ui.SelectionToolType.Shrinker);
          break;
      }
    }

    /// <summary>
    /// Reverse mapping of SetSelectedButton, with Mover sent as Transform. A new analytics model,
    /// marked as the left view, is built for each press.
    /// </summary>
    public void SelectionToolHandlerComplete(gemini_ui.SelectionToolType type){
        var analyticsModel = new AnalyticsViewDataModel(AnalyticsEventType.Mouse, AnalyticsSubcategoryType.Select, AnalyticsWorkflowType.SelectTool);
        analyticsModel.UIViewType = AnalyticsUIViewType.Left; 
        switch(type){
          case gemini_ui.SelectionToolType.Pixel:
            _ = _bridgeContainer.ToolsBridge((bridge)=> bridge.SetSelectedToolType(gemini_uwp_bridge.ToolType.Pixel, analyticsModel));
            this.SelectionToolItemSelectedEvent?.Invoke();
            break;
          case gemini_ui.SelectionToolType.RectangleMarquee:
            _ = _bridgeContainer.ToolsBridge((bridge)=> bridge.SetSelectedToolType(gemini_uwp_bridge.ToolType.RectangleMarquee, analyticsModel));
            this.SelectionToolItemSelectedEvent?.Invoke();
            break;
          case gemini_ui.SelectionToolType.PolygonMarquee:
            _ = _bridgeContainer.ToolsBridge((bridge)=> bridge.SetSelectedToolType(gemini_uwp_bridge.ToolType.PolygonMarquee, analyticsModel));
            this.SelectionToolItemSelectedEvent?.Invoke();
            break;
          // Unlike the other cases, this restores the saved selection instead of changing the
          // selected tool.
          case gemini_ui.SelectionToolType.LoadPreviousSelection:
            _bridgeContainer.ToolsBridge(bridge=> bridge.RestoreSelection(analyticsModel));
            this.SelectionToolItemSelectedEvent?.Invoke();
            break;
          case gemini_ui.SelectionToolType.Inverter:
            _ = _bridgeContainer.ToolsBridge((bridge)=> bridge.SetSelectedToolType(gemini_uwp_bridge.ToolType.Inverter, analyticsModel));
            this.SelectionToolItemSelectedEvent?.Invoke();
            break;
          case gemini_ui.SelectionToolType.Mover:
            _ = _bridgeContainer.ToolsBridge((bridge)=> bridge.SetSelectedToolType(gemini_uwp_bridge.ToolType.Transform, analyticsModel));
            this.SelectionToolItemSelectedEvent?.Invoke();
            break;
          case gemini_ui.SelectionToolType.Shrinker:
            _ = _bridgeContainer.ToolsBridge((bridge)=> bridge.SetSelectedToolType(gemini_uwp_bridge.ToolType.Shrinker, analyticsModel));
            this.SelectionToolItemSelectedEvent?.Invoke();
            break;
        }
    }
}
