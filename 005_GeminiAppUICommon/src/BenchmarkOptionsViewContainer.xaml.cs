/*
 * Builds a popup panel that lists benchmark options in two sections: toggles for run-all and for
 * draw versus liquify, then four shapes that each start a performance benchmark through the
 * drawing view bridge. The constructor builds the display options for LayerActionsView alongside a
 * matching nested list of actions in _actionList, so the same section and row index reach both.
 * The click handler is attached on Loaded and detached on Unloaded, and a click runs the action at
 * that index, then posts a notification that closes the popup. The toggles keep their state in
 * static fields, so the chosen mode outlives the panel, and each label shows the state read when
 * the list was built.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using gemini_ui;
using gemini_ui.selectList;
using gemini_ui.layers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using gemini_uwp_bridge;
using WinRT;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace GeminiAppUICommon
{
    public sealed partial class BenchmarkOptionsViewContainer : RelativePanel
    {
        BridgeContainer _bridgeContainer;
        /// <summary>
        /// Outer index is the section, inner index the row; _actionList[s][i] must stay aligned
        /// with options[s][i] given to the view, or a click runs the wrong action.
        /// </summary>
        List<List<Action>> _actionList;
        LayerActionsView _actionsView;
        ScrollViewer _scrollViewer;
        
        /// <summary>
        /// Static, so the setting is shared by every instance and kept after the popup closes; the
        /// label reads "Benchmark Current" while it is false.
        /// </summary>
        static bool _runAll = false;
        /// <summary>
        /// Static like _runAll and left at the enum's default until toggled.
        /// </summary>
        static BenchmarkAction _benchmarkAction;

        public BenchmarkOptionsViewContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _actionList = new List<List<Action>>();
            List<List<SelectListOption>> options;
            string? header = null;
            
            // Also fills _actionList as a side effect, so the list must be created first (as done
            // just above).
            options = BenchMarkOptions();
            header = LocalizationUtils.GetLocalizedString("GEM_BENCHMARK_TITLE");
            
            _scrollViewer = new ScrollViewer();
            _scrollViewer.VerticalScrollBarVisibility = Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Visible;
            _scrollViewer.Style = (Style)Adobe.SpectrumComponents.Utils.SpectrumResourceProvider.GetValue("SpectrumScrollViewer");
            _actionsView = new LayerActionsView(options, header, null, null);
            _scrollViewer.Content = _actionsView;
            Children.Add(_scrollViewer);
            
            Loaded += BenchmarkOptionsViewContainerLoaded;
            Unloaded += BenchmarkOptionsViewontainerUnloaded;
        }

        void BenchmarkOptionsViewontainerUnloaded(object sender, RoutedEventArgs e)
        {
            // Pairs with the subscription in Loaded, so a container loaded again after unloading
            // does not handle each click twice.
            _actionsView.LayerActionsViewListClickEvent -= DidSelectItemInSectionAtIndex;
        }

        void BenchmarkOptionsViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Caps the height at 85% of the page so a long list scrolls, e.g. a page height of
            // 1000 gives a MaxHeight of 850.
            _scrollViewer.MaxHeight = XamlUtils.PageHeight * 0.85;
            _actionsView.LayerActionsViewListClickEvent += DidSelectItemInSectionAtIndex;
        }

        void DidSelectItemInSectionAtIndex(SelectList selectList, int section, int index)
        {
            // Relies on the indexes reported by the list matching _actionList; an index outside it
            // throws.
            _actionList[section][index].Invoke();
            // This will dismiss us
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Returns the option lists for the view and appends the matching action lists to
        /// _actionList, section by section, in the same order.
        /// </summary>
        List<List<SelectListOption>> BenchMarkOptions()
        {
            // Create 2 lists of actions.
            // The first list will be header1Options in the layer actions menu.
            // The second list will be header2Options in the layer actions menu.
            List<List<SelectListOption>> retVal = new();
            // These lists are added to retVal and _actionList before they are filled; being
            // references, the later Adds show up in both.
            List<SelectListOption> listOptions = new();
            List<Action> actions = new();
            
            retVal.Add(listOptions);
            _actionList.Add(actions);
            
            // Toggle run all
            var toggleRunAll = ToggleRunAll();
            listOptions.Add(toggleRunAll.ListOption);
            actions.Add(toggleRunAll.ListItemAction);
            
            // mods
            var toggleLiquify = ToggleLiquify();
            listOptions.Add(toggleLiquify.ListOption);
            actions.Add(toggleLiquify.ListItemAction);

            // Second header.
            listOptions = new();
            actions = new();

            // draw or liquify spiral
            var drawSpiral = DrawSpiral();
            listOptions.Add(drawSpiral.ListOption);
            actions.Add(drawSpiral.ListItemAction);
            
            // draw or liquify tight spiral
            var drawTightSpiral = DrawTightSpiral();
            listOptions.Add(drawTightSpiral.ListOption);
            actions.Add(drawTightSpiral.ListItemAction);
            
            // draw or liquify circle
            var drawCircle = DrawCircle();
            listOptions.Add(drawCircle.ListOption);
            actions.Add(drawCircle.ListItemAction);
            
            // draw or liquify corner
            var drawCorners = DrawCorners();
            listOptions.Add(drawCorners.ListOption);
            actions.Add(drawCorners.ListItemAction);
            
            // Adding the second section last keeps it at index 1 in both nested lists.
            retVal.Add(listOptions);
            _actionList.Add(actions);

            return retVal;
        }

        /// <summary>
        /// Pairs one display option with the action run when it is clicked, so each builder below
        /// can return both together.
        /// </summary>
        class SelectListOptionAction
        {
            public SelectListOption ListOption;
            public Action ListItemAction;

            public SelectListOptionAction(SelectListOption option, Action action)
            {
                ListOption = option;
                ListItemAction = action;
            }
        }

        /// <summary>
        /// Label is fixed when built, so it shows the state before this toggle's action runs.
        /// </summary>
        SelectListOptionAction ToggleRunAll()
        {
            var retVal = new SelectListOption();
            retVal.Label = _runAll ? "Benchmark All/Favorites" : "Benchmark Current";
            retVal.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.speed_relevance_N_S);
            retVal.AutomationId = "GEMBenchmarkAllToggle";
            // Flips the static flag; the shape actions read it later when they run.
            return new SelectListOptionAction(retVal, () => _runAll = !_runAll); 
        }
        
        SelectListOptionAction ToggleLiquify()
        {
            var retVal = new SelectListOption();
            retVal.Label = _benchmarkAction == BenchmarkAction.draw ? "Draw" : "Liquify";
            retVal.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.speed_relevance_N_S);
            retVal.AutomationId = "GEMBenchmarkLiquifyToggle";
            // Any value other than draw switches to draw, and draw switches to liquify; this
            // matches the label, which shows "Liquify" for every value but draw.
            return new SelectListOptionAction(retVal,() => _benchmarkAction = _benchmarkAction == BenchmarkAction.draw ? BenchmarkAction.liquify : BenchmarkAction.draw); 
        }

        /// <summary>
        /// Builds the corners entry; its action asks the bridge container for the drawing view
        /// bridge and runs the corners benchmark.
        /// </summary>
        SelectListOptionAction DrawCorners()
        {
            var option = new SelectListOption();
            option.Label = LocalizationUtils.GetLocalizedString("GEM_DRAW_CORNERS_TITLE");
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.speed_relevance_N_S);
            option.AutomationId = "GEMBenchmarkDrawCornersButton";
            
            // The action goes ahead only while this reference can still return the container.
            WeakReference<BenchmarkOptionsViewContainer> weakContainer = new(this);
            return new SelectListOptionAction(option, () =>
            {
                if (weakContainer is not null && weakContainer.TryGetTarget(out var _))
                {
                    // The callback reads _benchmarkAction and _runAll when it runs, so it uses the
                    // toggle state at that time, not at the time the list was built.
                    _bridgeContainer.DrawingViewBridge((DrawingViewBridge bridge) =>
                    {
                        bridge.RunPerformanceBenchMark(BenchmarkShapeType.corners, _benchmarkAction, _runAll);
                    });
                }
            });
        }

        /// <summary>
        /// Same pattern as DrawCorners, using the circle shape and its own label and automation id.
        /// </summary>
        SelectListOptionAction DrawCircle()
        {
            var option = new SelectListOption();
            option.Label = LocalizationUtils.GetLocalizedString("GEM_DRAW_CIRCLE_TITLE");
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.speed_relevance_N_S);
            option.AutomationId = "GEMBenchmarkDrawCircleButton";
            
            WeakReference<BenchmarkOptionsViewContainer> weakContainer = new(this);
            return new SelectListOptionAction(option, () =>
            {
                if (weakContainer is not null && weakContainer.TryGetTarget(out var _))
                {
                    _bridgeContainer.DrawingViewBridge((DrawingViewBridge bridge) =>
                    {
                        bridge.RunPerformanceBenchMark(BenchmarkShapeType.circle, _benchmarkAction, _runAll);
                    });
                }
            });
        }

        /// <summary>
        /// Same pattern as DrawCorners, using the tight spiral shape.
        /// </summary>
        SelectListOptionAction DrawTightSpiral()
        {
            var option = new SelectListOption();
            option.Label = LocalizationUtils.GetLocalizedString("GEM_DRAW_TIGHT_SPIRAL_TITLE");
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.speed_relevance_N_S);
            option.AutomationId = "GEMBenchmarkDrawTightSpiralButton";
            
            WeakReference<BenchmarkOptionsViewContainer> weakContainer = new(this);
            return new SelectListOptionAction(option, () =>
            {
                if (weakContainer is not null && weakContainer.TryGetTarget(out var _))
                {
                    _bridgeContainer.DrawingViewBridge((DrawingViewBridge bridge) =>
                    {
                        bridge.RunPerformanceBenchMark(BenchmarkShapeType.tightSpiral, _benchmarkAction, _runAll);
                    });
                }
            });
        }

        /// <summary>
        /// Same pattern as DrawCorners, using the spiral shape; it is placed first in the second
        /// section.
        /// </summary>
        SelectListOptionAction DrawSpiral()
        {
            var option = new SelectListOption();
            option.Label = LocalizationUtils.GetLocalizedString("GEM_DRAW_SPIRAL_TITLE");
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.speed_relevance_N_S);
            option.AutomationId = "GEMBenchmarkDrawSpiralButton";
            
            WeakReference<BenchmarkOptionsViewContainer> weakContainer = new(this);
            return new SelectListOptionAction(option, () =>
            {
                if (weakContainer is not null && weakContainer.TryGetTarget(out var _))
                {
                    _bridgeContainer.DrawingViewBridge((DrawingViewBridge bridge) =>
                    {
                        bridge.RunPerformanceBenchMark(BenchmarkShapeType.spiral, _benchmarkAction, _runAll);
                    });
                }
            });
        }
    }
}
