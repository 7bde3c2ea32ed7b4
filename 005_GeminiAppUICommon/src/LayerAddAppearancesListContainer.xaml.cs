/*
 * Builds a scrollable panel listing the layer appearances the user can add, currently three
 * adjustment-layer kinds, under localized section headers. The constructor builds the option
 * sections and, in the same pass, a parallel set of click actions in _actionList. When the
 * LayerActionsView reports a click as (section, index), the action at that same position runs. A
 * header checkbox sets whether new adjustments are clipped, and each action reads that setting
 * only when it runs. View and key handlers are attached on Loaded and detached on Unloaded, and
 * the outcome is reported through the completed and cancelled events.
 */
using CommunityToolkit.WinUI.UI;
using gemini_uwp_bridge;
using Microsoft.Graphics.Display;
using gemini_ui.layers;
using gemini_ui;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Graphics;
using Windows.System;
using Windows.UI.WindowManagement;

using gemini_ui.selectList;

using Microsoft.UI;

using static gemini_ui.AppIconResources;

namespace GeminiAppUICommon
{
	public sealed partial class LayerAddAppearancesListContainer : RelativePanel
	{
		enum LayerActionBlockingMainThread
		{
			AddAdjustmentBrightnessContrast,
			AddAdjustmentHueSaturation,
			AddAdjustmentColorBalance
		};

		/// <summary>
		/// Used for the selected-layer query in the constructor and to add adjustment layers when
		/// an option is clicked.
		/// </summary>
		private BridgeContainer _bridgeContainer;
		/// <summary>
		/// Click actions grouped by section; entry [s][i] belongs to option i of section s in the
		/// list given to the view, so both must be filled in the same order.
		/// </summary>
		private List<List<Action>> _actionList;
		private LayerActionsView _actionsView;
		private ScrollViewer _scrollViewer;
		/// <summary>
		/// Clip flag passed to AddAdjustmentLayer; it starts false and follows the adjustments
		/// header checkbox.
		/// </summary>
		private bool _clipAdjustments;
		public event LayerAddAppearanceCompletedEventHandler LayerAddAppearanceCompletedEvent;
		public event LayerAddAppearanceCancelledEventHandler LayerAddAppearanceCancelledEvent;

		/// <summary>
		/// Pairs a list option with the action to run when it is clicked, so each builder below
		/// returns both together.
		/// </summary>
		class SelectListOptionAction
		{
			public SelectListOption ListOption;
			public Action ListItemAction;

			public SelectListOptionAction(SelectListOption option, Action action) {
				ListOption = option;
				ListItemAction = action;
			}
		}

		public LayerAddAppearancesListContainer(BridgeContainer bridgeContainer)
		{
			InitializeComponent();

			_bridgeContainer = bridgeContainer;
			// Must exist before AppearanceOptions runs below, because that method appends the
			// action sections to it.
			_actionList = new List<List<Action>>();
			_clipAdjustments = false;

			var selectedLayerID = _bridgeContainer.LayersBridge(
				(bridge) => { return bridge.SelectedLayer.Guid; }
			);

			var optionsLists = AppearanceOptions();
			var headers = AppearanceHeaders();
			var title = LocalizationUtils.GetLocalizedString("GEM_APPEARANCES_TITLE");
			_scrollViewer = new ScrollViewer();
			_scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
			_scrollViewer.Style = (Style)SpectrumResourceProvider.GetValue("SpectrumScrollViewer");
			// The view receives only the options and headers; the matching click actions stay here
			// in _actionList.
			_actionsView = new LayerActionsView(optionsLists, title, headers, (string)null);
			_scrollViewer.Content = _actionsView;

			this.Children.Add(_scrollViewer);

			Loaded += LayerActionsViewContainerLoaded;
			Unloaded += LayerActionsViewContainerUnloaded;
		}

		void LayerActionsViewContainerUnloaded(object sender, RoutedEventArgs e) {
			_actionsView.LayerActionsViewListClickEvent -= DidSelectItemInSectionAtIndex;
			_actionsView.LayerActionsViewCheckboxClickEvent -= DidToggleCheckboxInHeaderSectionAtIndex;
			this.XamlRoot.Content.PreviewKeyDown -= SetFocusOnSelectedLayerOnEscapeKeyDown;
		}

		void LayerActionsViewContainerLoaded(object sender, RoutedEventArgs e) {
			// Caps the scroll area at 85% of the page height so longer lists scroll; for example,
			// a 1000-pixel page gives 850. It is computed on Loaded, so it uses the page height at
			// that moment.
			_scrollViewer.MaxHeight = XamlUtils.PageHeight * 0.85;
			_actionsView.LayerActionsViewListClickEvent += DidSelectItemInSectionAtIndex;
			_actionsView.LayerActionsViewCheckboxClickEvent += DidToggleCheckboxInHeaderSectionAtIndex;
			// Handlers are tied to the loaded lifetime rather than the constructor, and XamlRoot
			// is only set once the element is in a live tree.
			this.XamlRoot.Content.PreviewKeyDown += SetFocusOnSelectedLayerOnEscapeKeyDown;
		}

		/// <summary>
		/// Builds a click analytics record for a layer operation shown in a list view.
		/// </summary>
		AnalyticsViewDataModel AnalyticsViewDataModelForLayerOperation() {
			var adm = new AnalyticsViewDataModel(AnalyticsEventType.Click,
						AnalyticsSubcategoryType.Layer,
						AnalyticsWorkflowType.LayerOperations);
			adm.UIViewType = AnalyticsUIViewType.List;
			return adm;
		}

		/// <summary>
		/// Hooked to the root content's PreviewKeyDown, so Escape pressed anywhere in that root
		/// raises the cancelled event. The key is not marked handled and keeps routing.
		/// </summary>
		void SetFocusOnSelectedLayerOnEscapeKeyDown(object sender, KeyRoutedEventArgs e) {
			if (e.Key == VirtualKey.Escape)
			{
				LayerAddAppearanceCancelledEvent?.Invoke();
			}
		}

		void DidSelectItemInSectionAtIndex(SelectList selectList, int section, int index)
		{
			// The view's section and index are used directly on _actionList; they line up only
			// because AppearanceOptions appends option and action sections together. A position
			// outside the lists throws.
			_actionList[section][index]();
			// Runs after the action, so the action's completion event is raised before popups are
			// asked to close.
			ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
		}

		void DidToggleCheckboxInHeaderSectionAtIndex(int section, bool isChecked)
		{
			// Only section 0 is handled; it is the adjustments header, the only header given a
			// CheckboxLabel.
			if (section == 0) {
				_clipAdjustments = isChecked;
			}
		}

		/// <summary>
		/// Returns the option sections for the view and, as a side effect, appends the matching
		/// action sections to _actionList. A section goes into both lists only when it has entries,
		/// so an empty section is left out of both together.
		/// </summary>
		List<List<SelectListOption>> AppearanceOptions()
		{
			List<List<SelectListOption>> options = new List<List<SelectListOption>>();
			List<SelectListOption> adjustmentsOptions = new List<SelectListOption>();
			List<Action> adjustmentsActions = new List<Action>();

			var addBrightnessContrast = AddBrightnessContrastAdjustment();
			adjustmentsOptions.Add(addBrightnessContrast.ListOption);
			adjustmentsActions.Add(addBrightnessContrast.ListItemAction);
			var addHueSaturation = AddHueSaturationAdjustment();
			adjustmentsOptions.Add(addHueSaturation.ListOption);
			adjustmentsActions.Add(addHueSaturation.ListItemAction);
			var addColorBalance = AddColorBalanceAdjustment();
			adjustmentsOptions.Add(addColorBalance.ListOption);
			adjustmentsActions.Add(addColorBalance.ListItemAction);

			if (adjustmentsActions.Count > 0) {
				options.Add(adjustmentsOptions);
				_actionList.Add(adjustmentsActions);
			}

			List<SelectListOption> filtersOptions = new List<SelectListOption>();
			List<Action> filtersActions = new List<Action>();

			if (filtersOptions.Count > 0) {
				options.Add(filtersOptions);
				_actionList.Add(filtersActions);
			}

			return options;
		}

		/// <summary>
		/// Headers are handed to the view as their own list, in section order; only the adjustments
		/// header gets a checkbox label.
		/// </summary>
		List<SelectListHeader> AppearanceHeaders()
		{
			List<SelectListHeader> headers = new List<SelectListHeader>();
			SelectListHeader headerAdjustments = new SelectListHeader();
			headerAdjustments.Label = LocalizationUtils.GetLocalizedString("GEM_APPEARANCES_ADJUSTMENT_TITLE");
			headerAdjustments.CheckboxLabel = LocalizationUtils.GetLocalizedString("GEM_APPEARANCES_ADJUSTMENT_CLIP");
			headers.Add(headerAdjustments);
			SelectListHeader headerFilters = new SelectListHeader();
			headerFilters.Label = LocalizationUtils.GetLocalizedString("GEM_APPEARANCES_FILTERS_TITLE");
			headers.Add(headerFilters);
			return headers;
		}

		SelectListOptionAction AddBrightnessContrastAdjustment()
		{
			var option = new SelectListOption() {
				Label = LocalizationUtils.GetLocalizedString("GEM_APPEARANCES_ADJUSTMENT_BRIGHTNESS_CONTRAST"),
				ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ADJUSTMENT_BRIGHTNESS_CONTRAST_LAYER),
				AutomationId = "GEMLayerAppearancesMenuAddBrightnessContrastButton"
			};

			// The click action holds the container weakly; the adjustment is added only if
			// TryGetTarget still finds the container when the action runs.
			var weakContainer = new WeakReference<LayerAddAppearancesListContainer>(this);

			var action = new Action(() =>
			{
				if (weakContainer != null && weakContainer.TryGetTarget(out LayerAddAppearancesListContainer container))
				{
					// _clipAdjustments is read at click time, so the checkbox state at that moment
					// decides whether the new layer is clipped.
					var error = _bridgeContainer.LayersBridge(
						(bridge) => { return bridge.AddAdjustmentLayer(LayerAdjustmentMode.brightnessContrast, _clipAdjustments); }
					);
					// A non-null bridge result is an error and is shown to the user; either way
					// the completion event below still fires.
					if (error != null) {
						ErrorPresenter.PresentError(error);
					}
				}

				// Raised in every case, including when the container was gone or the bridge
				// returned an error.
				LayerAddAppearanceCompletedEvent?.Invoke();
			});

			SelectListOptionAction listOptionAction = new SelectListOptionAction(option, action);

			return listOptionAction;
		}

		/// <summary>
		/// Same pattern as the brightness/contrast builder, with the hue/saturation mode, label,
		/// icon and automation id.
		/// </summary>
		SelectListOptionAction AddHueSaturationAdjustment()
		{
			var option = new SelectListOption() {
				Label = LocalizationUtils.GetLocalizedString("GEM_APPEARANCES_ADJUSTMENT_HUE_SATURATION"),
				ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ADJUSTMENT_HUE_SATURATION_LAYER),
				AutomationId = "GEMLayerAppearancesMenuAddHueSaturationButton"
			};

			var weakContainer = new WeakReference<LayerAddAppearancesListContainer>(this);

			var action = new Action(() =>
			{
				if (weakContainer != null && weakContainer.TryGetTarget(out LayerAddAppearancesListContainer container)) {
					var error = _bridgeContainer.LayersBridge(
						(bridge) => { return bridge.AddAdjustmentLayer(LayerAdjustmentMode.hueSaturation, _clipAdjustments); }
					);
					if (error != null) {
						ErrorPresenter.PresentError(error);
					}
				}

				LayerAddAppearanceCompletedEvent?.Invoke();
			});

			SelectListOptionAction listOptionAction = new SelectListOptionAction(option, action);

			return listOptionAction;
		}

		/// <summary>
		/// Same pattern again, for the color balance mode, label, icon and automation id.
		/// </summary>
		SelectListOptionAction AddColorBalanceAdjustment()
		{
			var option = new SelectListOption() {
				Label = LocalizationUtils.GetLocalizedString("GEM_APPEARANCES_ADJUSTMENT_COLOR_BALANCE"),
				ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ADJUSTMENT_COLOR_BALANCE_LAYER),
				AutomationId = "GEMLayerAppearancesMenuAddColorBalanceButton"
			};

			var weakContainer = new WeakReference<LayerAddAppearancesListContainer>(this);

			var action = new Action(() =>
			{
				if (weakContainer != null && weakContainer.TryGetTarget(out LayerAddAppearancesListContainer container))
				{
					var error = _bridgeContainer.LayersBridge(
						(bridge) => { return bridge.AddAdjustmentLayer(LayerAdjustmentMode.colorBalance, _clipAdjustments); }
					);
					if (error != null) {
						ErrorPresenter.PresentError(error);
					}
				}

				LayerAddAppearanceCompletedEvent?.Invoke();
			});

			SelectListOptionAction listOptionAction = new SelectListOptionAction(option, action);

			return listOptionAction;
		}
	}
}
