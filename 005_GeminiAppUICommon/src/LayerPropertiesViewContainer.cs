/*
 * Keeps a layer properties panel in step with the native layer and motion engines, which are
 * reached only through lambdas passed to BridgeContainer. The constructor prepares the view and
 * its debouncers. Loaded subscribes to data source, view and bridge events and does a first
 * refresh. Unloaded removes those subscriptions, stops per-layer refresh timers, cancels queued
 * work and commits the header title as the layer name. RefreshLayerPropertiesUIUtil reads the
 * selection state from the bridge and pushes it into the view. User gestures follow a Begin,
 * Continue, then Complete or Cancel sequence on the bridges, and the shared flags and the cached
 * adjustment mode carry state between those calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.Storage;
using Windows.System.Threading;
using gemini_ui;
using gemini_ui.layers;
using gemini_uwp_bridge;

using Windows.UI;

namespace GeminiAppUICommon;

/// <summary>
/// The groups of each adjustment's config, in the order of their LayerAdjustmentParameter blocks.
/// </summary>
public enum AdjustmentGroup
{
	/// <summary>
	/// The only member, value 0, indexes the single group that
	/// AdjustmentConfigForBrightnessContrast builds.
	/// </summary>
	BRIGHTNESS_CONTRAST
}

/// <summary>
/// Casting MASTER through MAGENTAS to int gives 0 to 6, which index the Groups list that
/// AdjustmentConfigForHueSaturation fills in loop order. That loop builds eight groups, so group 7
/// exists in the config but has no member here. The refresh code selects group 7 when colorize is
/// on.
/// </summary>
public enum HueSaturationAdjustmentGroup
{
	MASTER,
	REDS,
	YELLOWS,
	GREENS,
	CYANS,
	BLUES,
	MAGENTAS
}

/// <summary>
/// SHADOWS, MIDTONES and HIGHLIGHTS are 0, 1 and 2, matching the loop index in
/// AdjustmentConfigForColorBalance. Each group's parameters are the shadows parameters offset by
/// index times three, so MIDTONES cyan-red is colorBalance_shadows_cyanRed + 3. The refresh code
/// opens color balance on group 1, MIDTONES.
/// </summary>
public enum ColorBalanceAdjustmentGroup
{
	SHADOWS,
	MIDTONES,
	HIGHLIGHTS
}

public sealed partial class LayerPropertiesViewContainer : UserControl
{
	/// <summary>
	/// Every native call in this class runs through a lambda passed to this container's
	/// LayersBridge, MotionBridge, TextBridge, DrawingViewBridge or DocBridge accessors.
	/// </summary>
	private BridgeContainer _bridgeContainer;
	/// <summary>
	/// True only between a Begin that the bridge accepted and the matching Complete or Cancel.
	/// BlendingOptionsOpacityValueChangeCompleted does nothing while it is false, so a rejected
	/// Begin is never completed.
	/// </summary>
	private bool _isLayerOpacityChangeInProgresss;
	/// <summary>
	/// Records whether any opacity change in the current gesture got past the throttle. On release
	/// this flag decides whether the gesture is completed, which records it with analytics, or
	/// cancelled.
	/// </summary>
	private bool _layerOpacityValueChanged;
	/// <summary>
	/// Throttle in milliseconds for opacity slider events. A change is handled only when now minus
	/// 5 is greater than the last handled time. With the last handled change at 1000 ms, an event
	/// at 1005 is dropped and one at 1006 is handled.
	/// </summary>
	private static readonly long _opacityTimeDelay = 5;
	/// <summary>
	/// Unix-millisecond time of the last handled opacity change. It starts at 0, so the first
	/// change is always handled.
	/// </summary>
	private long _opacityLastChangeTime;
	/// <summary>
	/// The adjustment mode whose config is installed in the view. Refresh rebuilds the config only
	/// when the selected layer's mode differs from this, so moving between two hue/saturation
	/// layers keeps the config and only updates values.
	/// </summary>
	private LayerAdjustmentMode _currentAdjustmentMode;
	/// <summary>
	/// Newest refresh token per layer identifier. The running timer for that layer compares its
	/// captured token with this one to tell whether another request came in since its last tick.
	/// </summary>
	private SortedDictionary<string, Guid> _reloadTokens;
	/// <summary>
	/// One DispatcherTimer per layer with a pending refresh. The tick handler checks whether the
	/// selected layer still has an entry here, so an entry means a refresh for that layer has not
	/// fired yet.
	/// </summary>
	private SortedDictionary<string, DispatcherTimer> _layerPropertiesTimers;
	/// <summary>
	/// Handle for a refresh queued onto the UI thread from a background content-change event. Each
	/// such event stores a new handle here, and Unloaded cancels the one held at that time.
	/// </summary>
	private DispatcherQueueObject _queueObjectForlayerContentOrMetadataChanged;

	private AnalyticsViewDataModel _scatterAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _spritesAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _velocityAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _randomizeAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _oscillationAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _ripplingAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _rippleCountAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _swayAngleAnalyticsViewDataModel = new AnalyticsViewDataModel();
	private AnalyticsViewDataModel _oscillationCountAnalyticsViewDataModel = new AnalyticsViewDataModel();

	/// <summary>
	/// Coalesce bursts of motion slider change events. Each debouncer calls its matching *Updated
	/// method, which reads the current slider value from the view, so the value carried by the
	/// change event itself is not used.
	/// </summary>
	private DebounceDispatcher _spritesSliderValueUpdatedDispatcher;
	private DebounceDispatcher _scatterSliderValueUpdatedDispatcher;
	private DebounceDispatcher _velocitySliderValueUpdatedDispatcher;
	private DebounceDispatcher _randomizeSliderValueUpdatedDispatcher;
	private DebounceDispatcher _oscillationSliderValueUpdatedDispatcher;
	private DebounceDispatcher _ripplingSliderValueUpdatedDispatcher;
	private DebounceDispatcher _rippleCountSliderValueUpdatedDispatcher;
	private DebounceDispatcher _swayAngleSliderValueUpdatedDispatcher;
	private DebounceDispatcher _oscillationCountSliderValueUpdatedDispatcher;

	/// <summary>
	/// Source of selection, group focus, content and mask overlay events that drive refreshes.
	/// </summary>
	private LayersDataSource _dataSource;
	/// <summary>
	/// Identifier of the frame-resolved layer at the moment title editing began. SetLayerName
	/// commits a new name only when the layer selected at commit time has this same identifier.
	/// </summary>
	private string _layerNameChangeBeganForID;
	/// <summary>
	/// Name passed to CanSetName during refresh, so the rename-enabled check does not depend on
	/// whatever title text is currently in the header.
	/// </summary>
	private const string kDummyLayerName = "DummyLayerName";

	/// <summary>
	/// Stays null unless text properties can be displayed at construction or a later refresh finds
	/// the lock button disabled. Refresh creates it at most once, because it checks for null first.
	/// </summary>
	private TextPropertiesViewContainer _textPropertiesViewContainer;

	/// <summary>
	/// Builds view state and debouncers only. All event subscriptions are made in Loaded and
	/// removed in Unloaded, so a control that is loaded again re-subscribes once.
	/// shouldOpenFontsDropdown matters only when the text container is created here.
	/// </summary>
	public LayerPropertiesViewContainer(BridgeContainer bridgeContainer, LayersDataSource layersDataSource, bool shouldOpenFontsDropdown)
	{
		// Must run first, because _layerPropertiesView and its Header come from the XAML markup
		// and are used by every following step.
		InitializeComponent();

		_currentAdjustmentMode = LayerAdjustmentMode.none;
		_isLayerOpacityChangeInProgresss = false;
		_layerOpacityValueChanged = false;

		_bridgeContainer = bridgeContainer;

		_dataSource = layersDataSource;
		_reloadTokens = new SortedDictionary<string, Guid>();
		_layerPropertiesTimers = new SortedDictionary<string, DispatcherTimer>();

		// Tells the view which side the toolbar is on, read once from app settings.
		_layerPropertiesView.IsLeftToolbar = AppSettingsBridge.IsLeftToolbar();

		// The sprites debouncer is created with 0.12. Every other motion slider uses 0.08. Loaded
		// recreates the ones Unloaded released, using the same values.
		_spritesSliderValueUpdatedDispatcher = new DebounceDispatcher(0.12,
				SpritesSliderValueUpdated);

		_scatterSliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				ScatterSliderValueUpdated);

		_velocitySliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				VelocitySliderValueUpdated);

		_randomizeSliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				RandomizeSliderValueUpdated);

		_oscillationSliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				OscillationSliderValueUpdated);

		_ripplingSliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				RipplingSliderValueUpdated);

		_rippleCountSliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				RippleCountSliderValueUpdated);

		_swayAngleSliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				SwayAngleSliderValueUpdated);

		_oscillationCountSliderValueUpdatedDispatcher = new DebounceDispatcher(0.08,
				OscillationCountSliderValueUpdated);

		// Every other event subscription lives in these two handlers rather than in the
		// constructor.
		Loaded += LayerPropertiesViewContainerLoaded;
		Unloaded += LayerPropertiesViewContainerUnloaded;

		_layerPropertiesView.DataSource = _dataSource;

		// Initialize the LayersPanelView
		var selectedLayerName = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Name);

		// Writes the title only when it differs, which avoids a redundant property change on the
		// header.
		if (!selectedLayerName.Equals(this._layerPropertiesView.Header.Title))
		{
			_layerPropertiesView.Header.Title = selectedLayerName;
		}

		// Get the text properties container ready here.
		var canDisplayTextProperties = _bridgeContainer.TextBridge(bridge => bridge.CanDisplayTextProperties());

		// When text properties cannot be shown yet, RefreshLayerPropertiesUIUtil may create this
		// container later if the selection changes.
		if (canDisplayTextProperties)
		{
			_textPropertiesViewContainer = new TextPropertiesViewContainer(_bridgeContainer);
			_textPropertiesViewContainer.ShouldOpenFontDropdownOnLoad = shouldOpenFontsDropdown;
			_layerPropertiesView.AddTextPropertiesView(_textPropertiesViewContainer.TextPropertiesView());
		}

		// The motion path section is set here only when the animation feature is available and
		// animation is enabled. Otherwise it keeps the view's default until the first refresh
		// decides.
		if (FeatureAvailabilityBridge.Animation())
		{
			var motionEnabled = _bridgeContainer.MotionBridge(bridge => bridge.AnimationEnabled());
			if (motionEnabled)
			{
				var canDisplayMotionPathProperties = _bridgeContainer.MotionBridge(bridge => bridge.CanDisplayMotionPathProperties());
				_layerPropertiesView.SetMotionPathPropertiesVisible(canDisplayMotionPathProperties);
			}
		}
	}

    /// <summary>
    /// Does nothing when no text properties container exists.
    /// </summary>
    public void OpenFontFamilyDropdown()
    {
		if (_textPropertiesViewContainer != null)
		{
			_textPropertiesViewContainer.OpenFontFamilyDropdown();
		}
	}

    /// <summary>
    /// Recreates any debouncers Unloaded released, subscribes to all events, then does a full
    /// refresh with initialLoad true. That refresh applies the default adjustment group and delays
    /// enabling the color sliders.
    /// </summary>
    private void LayerPropertiesViewContainerLoaded(object sender, RoutedEventArgs e)
    {

        Focus(FocusState.Programmatic);
		// Pins the panel to a fixed 256-unit width.
		_layerPropertiesView.MaxWidth = 256;
        _layerPropertiesView.Width = 256;

		// Debouncers are released on unload, so a reloaded panel creates them again.
		_spritesSliderValueUpdatedDispatcher ??= new DebounceDispatcher(0.12, SpritesSliderValueUpdated);
		// The ??= keeps the instances made by the constructor on the first load and only replaces
		// ones that Unloaded set to null.
		_scatterSliderValueUpdatedDispatcher ??= new DebounceDispatcher(0.08, ScatterSliderValueUpdated);
		_velocitySliderValueUpdatedDispatcher ??= new DebounceDispatcher(0.08, VelocitySliderValueUpdated);
		_randomizeSliderValueUpdatedDispatcher ??= new DebounceDispatcher(0.08, RandomizeSliderValueUpdated);
		_oscillationSliderValueUpdatedDispatcher ??= new DebounceDispatcher(0.08, OscillationSliderValueUpdated);
		_ripplingSliderValueUpdatedDispatcher ??= new DebounceDispatcher(0.08, RipplingSliderValueUpdated);
		_rippleCountSliderValueUpdatedDispatcher ??= new DebounceDispatcher(0.08, RippleCountSliderValueUpdated);

		// These four data source events are the ones that trigger refreshes and mask overlay
		// updates.
		_dataSource.OnLayerSelectionChangedEvent += OnLayerSelectionChangedHandler;
		_dataSource.OnGroupGotFocusEvent += OnGroupFocusChangedHandler;
		_dataSource.OnLayerContentOrMetadataChangedEvent += OnLayerContentOrMetadataChangedHandler;
        _dataSource.UpdateShowMaskOverlayEvent += OnUpdateShowMaskOverlayHandler;

		// Adjustment sliders report start, change, completion and cancellation. These map onto the
		// layers bridge Begin, Continue, Complete and Cancel calls for adjustment parameters.
		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeEvent
				+= AdjustmentParameterValueChanged;
		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeStartedEvent
				+= AdjustmentPropertiesValueChangeStarted;
		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeCompletedEvent
				+= AdjustmentPropertiesValueChangeCompleted;
		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeCanceledEvent
				+= AdjustmentPropertiesValueChangeCanceled;

		// The opacity slider reports starting, changed and completed, which drive the opacity
		// flags above.
		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsOpacityValueChangedEvent
				+= BlendingOptionsOpacityValueChanged;
		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsOpacityValueChangeStartingEvent
				+= BlendingOptionsOpacityValueChangeStarting;
		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsOpacityValueChangeCompletedEvent
				+= BlendingOptionsOpacityValueChangeCompleted;

		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsSelectedBlendModeAtIndexEvent
				+= BlendingOptionsSelectedBlendModeAtIndex;

		// Committing a title edit renames the layer, and beginning an edit records which layer was
		// being edited.
		_layerPropertiesView.Header.PropertiesHeaderTitleChangedEvent	+= SetLayerName;
		_layerPropertiesView.Header.PropertiesHeaderDidBeginTitleEditEvent += LayerNameChangeBegan;

		// Mask density reuses the layer opacity Begin, Continue and Complete calls on a selection
		// that wraps the mask layer.
		_layerPropertiesView.MaskDensityValueChangeStartingEvent += MaskDensityValueChangeStarting;
		_layerPropertiesView.MaskDensityValueChangedEvent += MaskDensityValueChanged;
		_layerPropertiesView.MaskDensityValueChangeCompletedEvent += MaskDensityValueChangeCompleted;

		// The text view source exists only if a text properties view was added. The drawing scale
		// subscription is tied to the same check and is undone under the same check in Unloaded.
		if (_layerPropertiesView.TextPropertiesViewSource != null)
		{
			_layerPropertiesView.TextPropertiesViewSource.TextFieldElementPointerPressedEvent
					+= OnUIElementPointerPressedHandler;
			_layerPropertiesView.TextPropertiesViewSource.TextFieldElementPointerReleasedEvent
					+= OnUIElementPointerReleasedHandler;

			_bridgeContainer.DrawingViewBridge(bridge =>
			{
				bridge.DrawingScaleChangedEvent += UpdateLayerPropertiesView;
			});
		}

		// Motion listeners are attached only when the animation feature is available. Unloaded
		// checks the same flag before removing them.
		if (FeatureAvailabilityBridge.Animation())
		{
			AttachMotionEffectsViewListeners();

			_bridgeContainer.MotionBridge(bridge =>
			{
				bridge.MotionEnabledChanged += OnMotionEnabledChanged;
				bridge.MotionPathEnabledChanged += OnMotionPathEnabledChanged;
				bridge.ShowMixedStateForMotionBrushPropertyEvent += UpdateMixedStateForMotionBrushProperty;
				// Undo and redo repopulate the motion effect controls from the bridge's current
				// values.
				bridge.UndoRedoEvent += SetMotionEffectsValues;
			});
		}

        _bridgeContainer.LayersBridge(bridge => {
            bridge.LayerVisibilityChangedEvent += OnLayerVisibilityChangedHandler;
        });

        // A press anywhere on this control dismisses open dropdowns, through
        // LayerPropertiesViewContainerPointerPressed.
        this.PointerPressed += LayerPropertiesViewContainerPointerPressed;

		// Initial mask overlay state comes from dev settings. Later changes arrive through
		// UpdateShowMaskOverlayEvent.
		_layerPropertiesView.ShowMaskOverlay(DevSettingsBridge.showMaskOverlay());

		// Text watchers are added per load, matching RemoveWatchers in Unloaded.
		if (_textPropertiesViewContainer != null)
		{
			_textPropertiesViewContainer.Addwatchers();
		}

		// initialLoad is true here and false for every other caller in this class.
		RefreshLayerPropertiesUIUtil(true, false);
	}

	/// <summary>
	/// Removes before adding, because RefreshLayerPropertiesUIUtil calls this on every refresh that
	/// shows motion properties. Removing a handler that is not attached is a no-op for C# events,
	/// so each handler ends up attached exactly once.
	/// </summary>
	private void AttachMotionEffectsViewListeners()
	{
		if (FeatureAvailabilityBridge.Animation() && _layerPropertiesView.MotionEffectsViewSource != null)
		{
			RemoveMotionEffectsViewListeners();

			_layerPropertiesView.MotionEffectsViewSource.SpriteNumberSliderValueChangeBeganEvent
					+= SpriteNumberSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.SpriteNumberSliderValueChangedEvent
					+= SpriteNumberSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.SpriteNumberSliderValueChangeCompleteEvent
					+= SpriteNumberSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.ScatterSliderValueChangeBeganEvent
					+= ScatterSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.ScatterSliderValueChangedEvent
					+= ScatterSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.ScatterSliderValueChangeCompleteEvent
					+= ScatterSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.EaseInOutToggleEvent += EaseInOutChanged;

			_layerPropertiesView.MotionEffectsViewSource.SpeedOptionsDropdownValueChangedEvent
					+= SpeedOptionsValueChanged;

			_layerPropertiesView.MotionEffectsViewSource.VelocitySliderValueChangeBeganEvent
					+= VelocitySliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.VelocitySliderValueChangedEvent
					+= VelocitySliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.VelocitySliderValueChangeCompleteEvent
					+= VelocitySliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.AlignToPathToggleEvent += AlignToPathChanged;

			_layerPropertiesView.MotionEffectsViewSource.PerlinNoiseSliderValueChangeBeganEvent
					+= PerlinNoiseSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.PerlinNoiseSliderValueChangedEvent
					+= PerlinNoiseSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.PerlinNoiseSliderValueChangeCompleteEvent
					+= PerlinNoiseSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.OscillationSliderValueChangeBeganEvent
					+= OscillationSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.OscillationSliderValueChangedEvent
					+= OscillationSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.OscillationSliderValueChangeCompleteEvent
					+= OscillationSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.RippleToggleEvent += RippleEnabledChanged;

			_layerPropertiesView.MotionEffectsViewSource.RipplingSliderValueChangeBeganEvent
					+= RipplingSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.RipplingSliderValueChangedEvent
					+= RipplingSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.RipplingSliderValueChangeCompleteEvent
					+= RipplingSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.RippleCountSliderValueChangeBeganEvent
					+= RippleCountSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.RippleCountSliderValueChangedEvent
					+= RippleCountSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.RippleCountSliderValueChangeCompleteEvent
					+= RippleCountSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.RotateToggleEvent += RotateChanged;
			_layerPropertiesView.MotionEffectsViewSource.RotateOptionsDropdownValueChangedEvent += RotateOptionsValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.CounterclockwiseToggleEvent += CounterclockwiseChanged;

			_layerPropertiesView.MotionEffectsViewSource.SwayAngleSliderValueChangeBeganEvent
					+= SwayAngleSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.SwayAngleSliderValueChangedEvent
					+= SwayAngleSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.SwayAngleSliderValueChangeCompleteEvent
					+= SwayAngleSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.OscillationCountSliderValueChangeBeganEvent
					+= OscillationCountSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.OscillationCountSliderValueChangedEvent
					+= OscillationCountSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.OscillationCountSliderValueChangeCompleteEvent
					+= OscillationCountSliderValueChangeComplete;
		}
	}

	/// <summary>
	/// Undoes Loaded's subscriptions, then stops pending per-layer refreshes, cancels queued UI
	/// work, commits the header title through SetLayerName, removes text watchers and debouncers,
	/// and releases the slider debouncers.
	/// </summary>
	private void LayerPropertiesViewContainerUnloaded(object sender, RoutedEventArgs e)
	{
		// Detach our event handlers.

		_dataSource.OnLayerSelectionChangedEvent -= OnLayerSelectionChangedHandler;
		_dataSource.OnGroupGotFocusEvent -= OnGroupFocusChangedHandler;
        _dataSource.OnLayerContentOrMetadataChangedEvent -= OnLayerContentOrMetadataChangedHandler;
        _dataSource.UpdateShowMaskOverlayEvent -= OnUpdateShowMaskOverlayHandler;

		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeEvent
				-= AdjustmentParameterValueChanged;
		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeStartedEvent
				-= AdjustmentPropertiesValueChangeStarted;
		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeCompletedEvent
				-= AdjustmentPropertiesValueChangeCompleted;
		_layerPropertiesView.AdjustmentPropertiesViewSource.AdjustmentPropertiesValueChangeCanceledEvent
				-= AdjustmentPropertiesValueChangeCanceled;

		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsOpacityValueChangedEvent
				-= BlendingOptionsOpacityValueChanged;
		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsOpacityValueChangeStartingEvent
				-= BlendingOptionsOpacityValueChangeStarting;
		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsOpacityValueChangeCompletedEvent
				-= BlendingOptionsOpacityValueChangeCompleted;
		_layerPropertiesView.BlendingOptionsViewSource.BlendingOptionsSelectedBlendModeAtIndexEvent
				-= BlendingOptionsSelectedBlendModeAtIndex;

		_layerPropertiesView.Header.PropertiesHeaderTitleChangedEvent	-= SetLayerName;
		_layerPropertiesView.Header.PropertiesHeaderDidBeginTitleEditEvent -= LayerNameChangeBegan;

		_layerPropertiesView.MaskDensityValueChangeStartingEvent -= MaskDensityValueChangeStarting;
		_layerPropertiesView.MaskDensityValueChangedEvent -= MaskDensityValueChanged;
		_layerPropertiesView.MaskDensityValueChangeCompletedEvent -= MaskDensityValueChangeCompleted;

        this.PointerPressed -= LayerPropertiesViewContainerPointerPressed;

		if (_layerPropertiesView.TextPropertiesViewSource != null)
		{
			_layerPropertiesView.TextPropertiesViewSource.TextFieldElementPointerPressedEvent
					-= OnUIElementPointerPressedHandler;
			_layerPropertiesView.TextPropertiesViewSource.TextFieldElementPointerReleasedEvent
					-= OnUIElementPointerReleasedHandler;

			_bridgeContainer.DrawingViewBridge(bridge =>
			{
				bridge.DrawingScaleChangedEvent -= UpdateLayerPropertiesView;
			});
		}

		if (FeatureAvailabilityBridge.Animation())
		{
			RemoveMotionEffectsViewListeners();

			_bridgeContainer.MotionBridge(bridge =>
			{
				bridge.MotionEnabledChanged -= OnMotionEnabledChanged;
				bridge.MotionPathEnabledChanged -= OnMotionPathEnabledChanged;
				bridge.ShowMixedStateForMotionBrushPropertyEvent -= UpdateMixedStateForMotionBrushProperty;
				bridge.UndoRedoEvent -= SetMotionEffectsValues;
			});
		}

        _bridgeContainer.LayersBridge(bridge => {
            bridge.LayerVisibilityChangedEvent -= OnLayerVisibilityChangedHandler;
        });

		// Make sure that our timers are all stopped.

		foreach (KeyValuePair<string, DispatcherTimer> entry in _layerPropertiesTimers)
		{
			// Stopping each timer prevents pending ticks. The dictionaries are cleared only after
			// the loop, because changing a collection while enumerating it with foreach throws.
			entry.Value.Stop();
		}

		_layerPropertiesTimers.Clear();
		// Clearing the tokens as well means any tick that still runs finds no token for its layer
		// and stops itself without refreshing.
		_reloadTokens.Clear();

		// Cancel pending tasks //

		_queueObjectForlayerContentOrMetadataChanged?.SetCancelled();
		// Cancelling and dropping the handle keeps a queued content refresh from running against
		// an unloaded view.
		_queueObjectForlayerContentOrMetadataChanged = null;

		// Set properties on document

		SetLayerName(_layerPropertiesView.Header, _layerPropertiesView.Header.Title);

		// The text container stays allocated across unload and reload; only its watchers and
		// debouncers are removed here.
		if (_textPropertiesViewContainer != null)
		{
			_textPropertiesViewContainer.RemoveWatchers();
			_textPropertiesViewContainer.RemoveDebouncers();
		}

		// Remove debouncers

		_spritesSliderValueUpdatedDispatcher?.CancelAndRemove();
		_scatterSliderValueUpdatedDispatcher?.CancelAndRemove();
		_velocitySliderValueUpdatedDispatcher?.CancelAndRemove();
		_randomizeSliderValueUpdatedDispatcher?.CancelAndRemove();
		_oscillationSliderValueUpdatedDispatcher?.CancelAndRemove();
		_ripplingSliderValueUpdatedDispatcher?.CancelAndRemove();
		_rippleCountSliderValueUpdatedDispatcher?.CancelAndRemove();

		// Setting these to null lets Loaded's ??= create fresh debouncers if the control is loaded
		// again.
		_spritesSliderValueUpdatedDispatcher = null;
		_scatterSliderValueUpdatedDispatcher = null;
		_velocitySliderValueUpdatedDispatcher = null;
		_randomizeSliderValueUpdatedDispatcher = null;
		_oscillationSliderValueUpdatedDispatcher = null;
		_ripplingSliderValueUpdatedDispatcher = null;
		_rippleCountSliderValueUpdatedDispatcher = null;
	}

	/// <summary>
	/// Mirror of AttachMotionEffectsViewListeners. It is guarded by the same condition, so it does
	/// nothing when the feature is off or the motion effects view source is missing.
	/// </summary>
	private void RemoveMotionEffectsViewListeners()
	{
		if (FeatureAvailabilityBridge.Animation() && _layerPropertiesView.MotionEffectsViewSource != null)
		{
			_layerPropertiesView.MotionEffectsViewSource.SpriteNumberSliderValueChangeBeganEvent
					-= SpriteNumberSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.SpriteNumberSliderValueChangedEvent
					-= SpriteNumberSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.SpriteNumberSliderValueChangeCompleteEvent
					-= SpriteNumberSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.ScatterSliderValueChangeBeganEvent
					-= ScatterSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.ScatterSliderValueChangedEvent
					-= ScatterSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.ScatterSliderValueChangeCompleteEvent
					-= ScatterSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.EaseInOutToggleEvent -= EaseInOutChanged;

			_layerPropertiesView.MotionEffectsViewSource.SpeedOptionsDropdownValueChangedEvent
					-= SpeedOptionsValueChanged;

			_layerPropertiesView.MotionEffectsViewSource.VelocitySliderValueChangeBeganEvent
					-= VelocitySliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.VelocitySliderValueChangedEvent
					-= VelocitySliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.VelocitySliderValueChangeCompleteEvent
					-= VelocitySliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.AlignToPathToggleEvent -= AlignToPathChanged;

			_layerPropertiesView.MotionEffectsViewSource.PerlinNoiseSliderValueChangeBeganEvent
					-= PerlinNoiseSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.PerlinNoiseSliderValueChangedEvent
					-= PerlinNoiseSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.PerlinNoiseSliderValueChangeCompleteEvent
					-= PerlinNoiseSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.OscillationSliderValueChangeBeganEvent
					-= OscillationSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.OscillationSliderValueChangedEvent
					-= OscillationSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.OscillationSliderValueChangeCompleteEvent
					-= OscillationSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.RippleToggleEvent -= RippleEnabledChanged;

			_layerPropertiesView.MotionEffectsViewSource.RipplingSliderValueChangeBeganEvent
					-= RipplingSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.RipplingSliderValueChangedEvent
					-= RipplingSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.RipplingSliderValueChangeCompleteEvent
					-= RipplingSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.RippleCountSliderValueChangeBeganEvent
					-= RippleCountSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.RippleCountSliderValueChangedEvent
					-= RippleCountSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.RippleCountSliderValueChangeCompleteEvent
					-= RippleCountSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.RotateToggleEvent -= RotateChanged;
			_layerPropertiesView.MotionEffectsViewSource.RotateOptionsDropdownValueChangedEvent -= RotateOptionsValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.CounterclockwiseToggleEvent -= CounterclockwiseChanged;

			_layerPropertiesView.MotionEffectsViewSource.SwayAngleSliderValueChangeBeganEvent
					-= SwayAngleSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.SwayAngleSliderValueChangedEvent
					-= SwayAngleSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.SwayAngleSliderValueChangeCompleteEvent
					-= SwayAngleSliderValueChangeComplete;

			_layerPropertiesView.MotionEffectsViewSource.OscillationCountSliderValueChangeBeganEvent
					-= OscillationCountSliderValueChangeBegan;
			_layerPropertiesView.MotionEffectsViewSource.OscillationCountSliderValueChangedEvent
					-= OscillationCountSliderValueChanged;
			_layerPropertiesView.MotionEffectsViewSource.OscillationCountSliderValueChangeCompleteEvent
					-= OscillationCountSliderValueChangeComplete;
		}
	}

    /// <summary>
    /// The identifier argument is ignored. The refresh is keyed by the currently selected layer's
    /// Guid, read from the bridge.
    /// </summary>
    private void OnLayerSelectionChangedHandler(object sender, string layerIdentifier)
    {
		RefreshPropertiesPanelUI(_bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid));
    }

	/// <summary>
	/// Group focus changes reuse the same debounced refresh, keyed by the selected layer rather
	/// than the group identifier.
	/// </summary>
	private void OnGroupFocusChangedHandler(object sender, string groupIdentifier)
	{
		RefreshPropertiesPanelUI(_bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid));
	}

	/// <summary>
	/// Both flags are false, so the config and values are refreshed but the selected adjustment
	/// group is left as the user set it.
	/// </summary>
	private void OnMotionEnabledChanged()
	{
		RefreshLayerPropertiesUIUtil(false, false);
	}

	private void OnMotionPathEnabledChanged()
	{
		RefreshLayerPropertiesUIUtil(false, false);
	}

	/// <summary>
	/// The view takes the property as its underlying uint value.
	/// </summary>
	private void UpdateMixedStateForMotionBrushProperty(MotionBrushProperty property, bool showMixedState)
	{
		_layerPropertiesView.ShowMixedStateForMotionBrushProperty((uint)property, showMixedState);
	}

	private void OnLayerVisibilityChangedHandler()
	{
		RefreshLayerPropertiesUIUtil(false, false);
	}

    /// <summary>
    /// Refreshes the panel only when one of the changed identifiers is the selected layer, its
    /// FrameForLayer counterpart, or that counterpart's raster mask. The event may arrive on a
    /// background thread, in which case the refresh is queued onto the UI thread.
    /// </summary>
    private void OnLayerContentOrMetadataChangedHandler(object sender, List<string> layerIdentifiers)
    {
		// Get the last selected layer.
		var layerBridge = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer);
		// Given this may be the mask on a layer.

		var layerForFrameBridge = MotionBridge.FrameForLayer(layerBridge);

		// May be null when the layer has no raster mask. The check below tests it before reading
		// its Guid.
		var rasterMask = layerForFrameBridge.RasterMask;

		// Ensure this is the correct one
		// and if that's the case then reload the page

		if (layerIdentifiers.Contains(layerBridge.Guid) ||
			layerIdentifiers.Contains(layerForFrameBridge.Guid) || (rasterMask != null && layerIdentifiers.Contains(rasterMask.Guid)))
		{
			//Check if we are on the UI thread
			if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
			{
				// Already on the UI thread, so the view can be updated synchronously.
				RefreshLayerPropertiesUIUtil(false, false);
				_layerPropertiesView.UpdateContent();
			}
			else
			{
				// From another thread the view must not be touched directly, so the refresh is
				// wrapped in a function and queued at Normal priority on the dispatcher.
				_queueObjectForlayerContentOrMetadataChanged = new DispatcherQueueObject();
				FuncToExecute f = () =>
				{
					RefreshLayerPropertiesUIUtil(false, false);
					_layerPropertiesView.UpdateContent();
					// The queued function reports true after it finishes.
					return true;
				};
				_queueObjectForlayerContentOrMetadataChanged.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, f);
			}
		}
    }

	/// <summary>
	/// Forwards the overlay flag straight to the view.
	/// </summary>
	private void OnUpdateShowMaskOverlayHandler(object sender, bool value)
	{
		_layerPropertiesView.ShowMaskOverlay(value);
	}

    /// <summary>
    /// Trailing debounce per layer using a DispatcherTimer on a 0.05 s interval. For example,
    /// requests at 0, 20 and 40 ms store tokens A, B and C, but only the first starts the timer and
    /// captures A. At the 50 ms tick the stored token is C, not A, so the captured token becomes C
    /// and the timer keeps running. At 100 ms they match, and the timer stops and refreshes once.
    /// </summary>
    private void RefreshPropertiesPanelUI(string layerIdentifier)
    {
        // A null identifier is ignored, and no timer or token is created for it.
        if (layerIdentifier != null)
        {
            // A fresh token marks this as the newest request for the layer and overwrites any
            // older token.
            Guid token = Guid.NewGuid();
            _reloadTokens[layerIdentifier] = token;

            // The timer is created once per pending burst. The tick handler removes it from the
            // dictionary when the burst ends.
            if (!_layerPropertiesTimers.ContainsKey(layerIdentifier))
            {
                var newPropertiesTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(0.05) };
                _layerPropertiesTimers[layerIdentifier] = newPropertiesTimer;
            }

            var propertiesTimer = _layerPropertiesTimers[layerIdentifier];

            if( propertiesTimer != null)
            {
                // Only the request that finds the timer stopped attaches a tick handler and starts
                // it. Later requests in the same burst only replace the token that the running
                // handler checks.
                if( !propertiesTimer.IsEnabled)
                {
                    EventHandler<object> timerTick = (tick_sender, args) =>
                    {
                        Guid lastPropertiesToken;
                        
                        if (_reloadTokens.ContainsKey(layerIdentifier))
                        {
                            lastPropertiesToken = _reloadTokens[layerIdentifier];

                            if (lastPropertiesToken.Equals(token))
                            {
                                ((DispatcherTimer)tick_sender).Stop();
                                _layerPropertiesTimers.Remove(layerIdentifier);

                                // Refreshes only if the session is valid and the selected layer
                                // has no pending timer of its own. If the selection has moved to a
                                // layer that is still debouncing, that layer's timer does the
                                // refresh. layerOrLayerGroupSwitched true resets the selected
                                // adjustment group.
                                if (_bridgeContainer.LayersBridge(bridge => bridge.IsSessionValid() && !_layerPropertiesTimers.ContainsKey(bridge.SelectedLayer.Guid)))
                                {
                                    RefreshLayerPropertiesUIUtil(false, true);
                                }
                            }

                            // Advances the captured token to the newest one, so the next tick
                            // refreshes unless yet another request arrives in between.
                            token = lastPropertiesToken;
                        }
                        else
                        {
                            // No token means Unloaded cleared the state, so the timer stops
                            // without refreshing.
                            _layerPropertiesTimers.Remove(layerIdentifier);
                            ((DispatcherTimer)tick_sender).Stop();
                        }

                    };
                    propertiesTimer.Tick += timerTick;
                    propertiesTimer.Start();
                }
            }
        }
    }

    /// <summary>
    /// Opens an opacity gesture on the current selection. If the bridge rejects Begin, the
    /// in-progress flag goes back to false, so the later completion neither completes nor cancels.
    /// The hidden-layer toast is shown whether or not Begin succeeded.
    /// </summary>
    private void BlendingOptionsOpacityValueChangeStarting()
    {
        DismissLayerPropertiesPanelDropdowns();
		_isLayerOpacityChangeInProgresss = true;
		_layerOpacityValueChanged = false;

        if (_bridgeContainer.LayersBridge(bridge => !bridge.BeginLayerOpacityValueChange(
                    bridge.LayerSelection, false)))
        {
            _isLayerOpacityChangeInProgresss = false;
        }

		// Toasting if the layer is already hidden and go ahead and opacity change
		if (_bridgeContainer.LayersBridge(bridge => bridge.IsLayerSelectionAncestorHidden(
					bridge.LayerSelection)))
		{
			// The toast carries a localization key, not display text, and is sent through the
			// app-wide notification channel.
			var toastItem = new ToastItem();
			toastItem.ToastText = "GEM_LAYER_HIDDEN_TOAST_MESSAGE_TEXT";
			ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
		}
    }

    /// <summary>
    /// Central refresh. It reads the selection and what can be edited, sets the header title and
    /// rename state, installs or updates the adjustment config, sets opacity, mask and blend mode,
    /// shows or hides the motion and text sections, and updates the view. initialLoad and
    /// layerOrLayerGroupSwitched control only whether the adjustment group index is reset and
    /// whether color sliders are re-enabled after a delay.
    /// </summary>
    private void RefreshLayerPropertiesUIUtil(bool initialLoad, bool layerOrLayerGroupSwitched)
    {
		// Gathers the selection state in a single bridge call. The unnamed tuple positions Item4
		// to Item7 are opacity, blend mode, adjustments and rename, in that order.
		var bridgePropertiesTuple = _bridgeContainer.LayersBridge(bridge =>
		{
			LayerBridge selectedLayer = bridge.SelectedLayer;
			LayerBridge frameForLayer = MotionBridge.LayerForFrame(selectedLayer);
			return (selectedLayer,
					frameForLayer,
					bridge.LayerSelection,
					bridge.CanSetOpacity(bridge.LayerSelection),
					bridge.CanSetBlendMode(bridge.LayerSelection),
					bridge.CanSetAdjustments(bridge.LayerSelection),
					bridge.CanSetName(frameForLayer.Guid, kDummyLayerName));
		});

		var selectedLayer = bridgePropertiesTuple.selectedLayer;
        var selectedLayerForFrame = bridgePropertiesTuple.frameForLayer;
        var layerSelection = bridgePropertiesTuple.LayerSelection;

        bool blendOptionsOpacitySliderEnabled = bridgePropertiesTuple.Item4;
        bool blendModeDropdownEnabled = bridgePropertiesTuple.Item5;
        bool adjustmentPropertiesViewEnabled = bridgePropertiesTuple.Item6;
        bool renameEnabled = bridgePropertiesTuple.Item7;
        // True exactly when the text properties cannot be displayed. The same value, inverted,
        // decides text section visibility and whether the text container is created lazily below.
        bool lockButtonEnabled = !(_bridgeContainer.TextBridge(bridge => bridge.CanDisplayTextProperties()));
        bool motionPathPropertiesVisible = false;

        // Enabled states are written only when they change, which avoids needless property updates
        // on the view source.
        if (blendModeDropdownEnabled != _layerPropertiesView.BlendingOptionsViewSource.BlendModeDropdownEnabled)
        {
            _layerPropertiesView.BlendingOptionsViewSource.BlendModeDropdownEnabled = blendModeDropdownEnabled;
        }

        if (blendOptionsOpacitySliderEnabled != _layerPropertiesView.BlendingOptionsViewSource.OpacitySliderEnabled)
        {
            _layerPropertiesView.BlendingOptionsViewSource.OpacitySliderEnabled = blendOptionsOpacitySliderEnabled;
        }

		// Set from the bridge first. The multi-selection branch then forces it off.
		_layerPropertiesView.Header.RenameEnabled = renameEnabled;

        // Group shown when the adjustment config is applied: 0 by default, 7 for hue/saturation
        // with colorize on, 1 for color balance.
        int groupIndex = 0;

		// Check for multi-selected layers

        if (layerSelection.Size > 1)
        {
			// With more than one layer selected there is no single name to edit, and adjustments
			// are hidden. Motion path visibility is still asked of the bridge.
			_layerPropertiesView.Header.RenameEnabled = false;

			_layerPropertiesView.Header.Title = LocalizationUtils.GetLocalizedString("GEM_MULTIPLE_LAYERS_SELECTED");

            _layerPropertiesView.SetAdjustmentPropertiesVisible(false);
			motionPathPropertiesVisible = _bridgeContainer.MotionBridge(bridge =>
					bridge.CanDisplayMotionPathProperties());

		}
		else
		{
			// Name of the layer that MotionBridge.LayerForFrame resolves for the selected layer,
			// the same layer the rename check used.
			string name = selectedLayerForFrame.Name;

			if (!name.Equals(_layerPropertiesView.Header.Title))
			{
				_layerPropertiesView.Header.Title = name;
			}

			// Adjustment controls are only built and filled when the bridge allows adjustments on
			// this selection. Otherwise the section is hidden.
			if (adjustmentPropertiesViewEnabled)
			{
				// Mode of the selected layer itself. The switch below builds a new config only
				// when this differs from the cached mode.
				LayerAdjustmentMode mode = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentModeForLayer(selectedLayer));
				AdjustmentConfig config = null;

				switch (mode)
				{
					case LayerAdjustmentMode.brightnessContrast:
						// The config is rebuilt only on a mode change. When the mode is unchanged,
						// config stays null and only the parameter values below are pushed.
						if (_currentAdjustmentMode != mode)
						{
							config = AdjustmentConfigForBrightnessContrast();
						}

						break;
					case LayerAdjustmentMode.hueSaturation:
						{
							// Scans the parameter indices for the colorize switch and sets the
							// group to 0 when its value is 0 and 7 otherwise. A colorized layer,
							// value 1, opens on group 7. The count is asked of the bridge again on
							// each iteration.
							for (uint i = 0; i < _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterCount(mode)); i++)
							{
								LayerAdjustmentParameter parameter = (LayerAdjustmentParameter)i;

								if (mode == LayerAdjustmentMode.hueSaturation &&
										parameter ==
										LayerAdjustmentParameter
												.hueSaturationMode_colorize_bool)
								{
									groupIndex = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterValueForLayer(selectedLayer, parameter)) == 0 ? 0 : 7;
								}
							}

							if (_currentAdjustmentMode != mode)
							{
								// Passing initialLoad == false disables the selected group's color
								// slider background and thumb on first load.
								// UpdateAdjustmentsLayerColorSliderVisibilityForGroup turns them
								// on 75 ms later, at the end of this method.
								config = AdjustmentConfigForHueSaturation(initialLoad == false,
										groupIndex);
							}
						}

						break;
					case LayerAdjustmentMode.colorBalance:
						// Color balance always opens on group 1, MIDTONES.
						groupIndex = 1;

						if (_currentAdjustmentMode != mode)
						{
							config = AdjustmentConfigForColorBalance(initialLoad == false, groupIndex);
						}

						break;
					case LayerAdjustmentMode.none:
						break;
				}

				// A null config, from an unchanged mode or mode none, leaves both the view's
				// config and _currentAdjustmentMode untouched.
				if (config != null)
				{
					_layerPropertiesView.SetAdjustmentConfiguration(config);

					switch (mode)
					{
						case LayerAdjustmentMode.brightnessContrast:
							// Only the brightness/contrast config asks the view to wire its slider
							// events after installing the config.
							_layerPropertiesView.SetSlidersEvents();
							break;
						case LayerAdjustmentMode.none:
							break;
						case LayerAdjustmentMode.hueSaturation:
							break;
						case LayerAdjustmentMode.colorBalance:
							break;
					}

					// The cache is updated only after the config is installed, so the comparison
					// above reflects what the view actually shows.
					_currentAdjustmentMode = mode;
				}

				// Every parameter value of the mode is pushed on every refresh, including ones
				// whose config was just built, so the view always shows the layer's current
				// values.
				for (uint i = 0;
						i < _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterCount(mode));
						i++)
				{
					LayerAdjustmentParameter parameter = (LayerAdjustmentParameter)i;

					int value = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterValueForLayer(selectedLayer, parameter));
					_layerPropertiesView.SetAdjustmentParameterValue(parameter, value);
				}

				// The group is reset only on first load or a layer switch. Refreshes caused by
				// edits keep the group the user picked.
				if (initialLoad || layerOrLayerGroupSwitched)
				{
					_layerPropertiesView.SetAdjustmentSelectedGroupIndex(groupIndex);
				}

				_layerPropertiesView.SetAdjustmentPropertiesVisible(true);
			}
			else
			{
				_layerPropertiesView.SetAdjustmentPropertiesVisible(false);
			}

			// For a single layer, motion path visibility comes from the bridge. It is overridden
			// below when the animation feature is off.
			motionPathPropertiesVisible = _bridgeContainer.MotionBridge(bridge => bridge.CanDisplayMotionPathProperties());
		}

		// The blend mode names are set on every refresh, from two lists the bridge returns for the
		// false and true arguments.
		_bridgeContainer.LayersBridge(bridge => {
			_layerPropertiesView.BlendingOptionsViewSource.SetBlendModeNames(
						bridge.AvailableBlendModeName(false),
						bridge.AvailableBlendModeName(true));
		});

		// When properties are not editable, the else branch shows opacity 1.0, no blend mode (-1),
		// an empty placeholder and no mask section.
		if (_bridgeContainer.LayersBridge(bridge => bridge.LayerPropertiesEditable(layerSelection)))
		{
			double newOpacity = _bridgeContainer.LayersBridge(bridge => bridge.LayerSelectionOpacity(layerSelection, false));
			// The view decides whether the new opacity needs writing, so a slider being dragged is
			// not overwritten by an unchanged value.
			if (_layerPropertiesView.BlendingOptionsViewSource.NeedsOpacityUpdate(newOpacity))
			{
				_layerPropertiesView.BlendingOptionsViewSource.BlendOptionsOpacity = newOpacity;
			}

			_bridgeContainer.LayersBridge(bridge => {
				// The mask is read from the selected layer, not from its LayerForFrame counterpart
				// used for the name.
				var maskLayer = selectedLayer.RasterMask;

				if (maskLayer != null)
				{
					bool maskDensityEnabled = bridge.CanSetMaskDensity();

					_layerPropertiesView.SetMaskPropertiesVisible(true);
					// Mask density is shown as the mask layer's opacity, which matches how the
					// mask density handlers edit it through the opacity calls.
					_layerPropertiesView.SetMaskDensity(maskLayer.Opacity);

					if (maskDensityEnabled != _layerPropertiesView.MaskPropertiesViewSource.MaskDensitySliderEnabled)
					{
						_layerPropertiesView.MaskPropertiesViewSource.MaskDensitySliderEnabled = maskDensityEnabled;
					}
				}
				else
				{
					_layerPropertiesView.SetMaskPropertiesVisible(false);
				}
			});

			int blendModeIndex = _bridgeContainer.LayersBridge(bridge => bridge.LayerSelectionBlendModeIndex(layerSelection));
			_layerPropertiesView.BlendingOptionsViewSource.BlendOptionsSelectedBlendModeIndex = blendModeIndex;

			// -1 is the index used for a selection whose layers have different blend modes. The
			// dropdown then shows a localized placeholder instead of a mode.
			if (blendModeIndex == -1)
			{
				_layerPropertiesView.BlendingOptionsViewSource.BlendModeDropdownPlaceholder =
						LocalizationUtils.GetLocalizedString("GEM_MULTIPLE_BLEND_MODES_SELECTED");
			}
		}
		else
		{
			_layerPropertiesView.BlendingOptionsViewSource.BlendOptionsOpacity = 1.0;
			_layerPropertiesView.BlendingOptionsViewSource.BlendOptionsSelectedBlendModeIndex = -1;
			_layerPropertiesView.BlendingOptionsViewSource.BlendModeDropdownPlaceholder = "";
			_layerPropertiesView.SetMaskPropertiesVisible(false);
		}

		// The animation feature flag overrides whatever the bridge reported.
		if (!FeatureAvailabilityBridge.Animation())
		{
			motionPathPropertiesVisible = false;
		}

		_layerPropertiesView.SetMotionPathPropertiesVisible(motionPathPropertiesVisible);

		// Values are filled before listeners are attached. Attaching removes first, so repeated
		// refreshes keep a single subscription per event.
		if (motionPathPropertiesVisible)
		{
			SetMotionEffectsValues();
			AttachMotionEffectsViewListeners();
		}

		// Creates the text container the first time text properties become displayable after
		// construction. It adds watchers and pointer handlers the same way Loaded does for a
		// container that existed at load time.
		if (!lockButtonEnabled && _textPropertiesViewContainer == null)
		{
			_textPropertiesViewContainer = new TextPropertiesViewContainer(_bridgeContainer);
			_layerPropertiesView.AddTextPropertiesView(_textPropertiesViewContainer.TextPropertiesView());
			_textPropertiesViewContainer.Addwatchers();
			_layerPropertiesView.TextPropertiesViewSource.TextFieldElementPointerPressedEvent
					+= OnUIElementPointerPressedHandler;
			_layerPropertiesView.TextPropertiesViewSource.TextFieldElementPointerReleasedEvent
					+= OnUIElementPointerReleasedHandler;
		}

		// The text section is visible exactly when the lock button is disabled.
		_layerPropertiesView.SetTextPropertiesVisible(!lockButtonEnabled);

		// Re-lays out the panel after all the state changes above.
		_layerPropertiesView.UpdateContent();

		// Pairs with the disabled color slider state set when building configs on initial load.
		// groupIndex is the value chosen above.
		if (adjustmentPropertiesViewEnabled && initialLoad)
		{
			UpdateAdjustmentsLayerColorSliderVisibilityForGroup(groupIndex, true);
		}
	}

	/// <summary>
	/// Enables or disables the color slider background and thumb for one group after 75 ms. The
	/// pool timer fires on a background thread, so the work is queued onto the UI dispatcher at
	/// High priority. The weak reference lets the control be collected meanwhile, and then the call
	/// does nothing.
	/// </summary>
	private void UpdateAdjustmentsLayerColorSliderVisibilityForGroup(int groupIndex, bool enable)
	{
		var weakContainer = new WeakReference<LayerPropertiesViewContainer>(this);

		var queueObject = new DispatcherQueueObject();
		var f = new FuncToExecute(() =>
				{
				  if (weakContainer.TryGetTarget(out var container))
				  {
					  container._layerPropertiesView.AdjustmentPropertiesViewSource.UpdateColorSlidersBackgroundAndThumbVisibilityForGroup(groupIndex, enable);
				  }
				  return true;
				});

		ThreadPoolTimer.CreateTimer(
			async source =>
			{
				// execute on ui thread
				await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.High, f);
			},
			TimeSpan.FromMilliseconds(75)
		);
	}

    /// <summary>
    /// Both scale arguments are ignored. Any drawing scale change just makes the view re-lay out
    /// its content.
    /// </summary>
    private void UpdateLayerPropertiesView(double scale, Vector2 compositionScale)
    {
        _layerPropertiesView.UpdateContent();
    }

	/// <summary>
	/// Builds one group with two sliders, brightness and contrast. Each slider's range is asked of
	/// the layers bridge rather than fixed here.
	/// </summary>
	private AdjustmentConfig AdjustmentConfigForBrightnessContrast()
	{
		AdjustmentConfig adjustmentConfig = new AdjustmentConfig();

		// Only one AdjustmentGroupConfig for brightness and contrast
		adjustmentConfig.Groups.Add(new AdjustmentGroupConfig());

		// Add a configuration for a slider
		SliderParameterConfig brightnessConfiguration = new SliderParameterConfig()
				{
						MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.brightnessContrast, LayerAdjustmentParameter.brightnessContrastMode_brightness)),
						MaximumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.brightnessContrast, LayerAdjustmentParameter.brightnessContrastMode_brightness)),
						AdjustmentParameter = LayerAdjustmentParameter.brightnessContrastMode_brightness,
						Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_BRIGHTNESS_PARAMETER"),
						AdjustmentSliderAutomationName =
								LocalizationUtils.GetLocalizedString(
										"GEM_LAYER_ADJUSTMENT_BRIGHTNESS_AUTOMATION_NAME")
				};

		// The group is addressed through the enum, index 0, the only group added above.
		adjustmentConfig.Groups[(int)AdjustmentGroup.BRIGHTNESS_CONTRAST].ParameterConfigs.Add(
			brightnessConfiguration);

		// Add a configuration for a slider
		SliderParameterConfig contrastConfiguration = new SliderParameterConfig()
				{
						MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.brightnessContrast, LayerAdjustmentParameter.brightnessContrastMode_contrast)),
						MaximumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.brightnessContrast, LayerAdjustmentParameter.brightnessContrastMode_contrast)),
						AdjustmentParameter = LayerAdjustmentParameter.brightnessContrastMode_contrast,
						Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_CONTRAST_PARAMETER"),
						AdjustmentSliderAutomationName =
								LocalizationUtils.GetLocalizedString(
										"GEM_LAYER_ADJUSTMENT_CONTRAST_AUTOMATION_NAME")
				};

		adjustmentConfig.Groups[(int)AdjustmentGroup.BRIGHTNESS_CONTRAST].ParameterConfigs.Add(contrastConfiguration);

		// Set the title
		adjustmentConfig.Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_MODE_BRIGHTNESS_CONTRAST");



		// Return the completed object
		return adjustmentConfig;
	}

	/// <summary>
	/// Builds eight groups of hue, saturation and lightness sliders plus a colorize switch. Group i
	/// uses the master parameter plus i * 3. For i = 2, hue is hueSaturationMode_masterHue + 6 and
	/// saturation is hueSaturationMode_masterSaturation + 6. Only the group at
	/// defaultSelectedGroupIndex takes colorSliderBackgroundAndThumbEnable; every other group is
	/// enabled.
	/// </summary>
	private AdjustmentConfig AdjustmentConfigForHueSaturation(bool colorSliderBackgroundAndThumbEnable, int defaultSelectedGroupIndex)
	{
		AdjustmentConfig adjustmentConfig = new AdjustmentConfig();

		// Eight groups are built, although HueSaturationAdjustmentGroup names only seven. Group 7
		// gets parameters from the same formula but no name or color below.
		for (int i = 0; i < 8; i++)
		{
			adjustmentConfig.Groups.Add(new AdjustmentGroupConfig());

			// The hue track has seven stops at sixths of the slider with H going 0, 60 and on up
			// to 360, so the track shows the full hue circle at full saturation and value.
			SliderParameterConfig hueConfiguration = new SliderParameterConfig()
			{
				ColorMode = SpectrumColorType.HSVA,
				AdjustmentParameter = LayerAdjustmentParameter.hueSaturationMode_masterHue + i * 3,
				Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_HUE_PARAMETER"),
				AdjustmentSliderAutomationName =
								LocalizationUtils.GetLocalizedString(
										"GEM_LAYER_ADJUSTMENT_HUE_AUTOMATION_NAME"),
				MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.hueSaturation,
                        LayerAdjustmentParameter.hueSaturationMode_masterHue + i * 3)),
				MaximumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.hueSaturation,
                        LayerAdjustmentParameter.hueSaturationMode_masterHue + i * 3)),
				TrackColors = new Dictionary<double, SpectrumColor>()
				{
					{ 0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 0, S = 100, V = 100} },
					{ 1.0 / 6.0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 60, S = 100, V = 100} },
					{ 1.0 / 3.0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 120, S = 100, V = 100} },
					{ 1.0 / 2.0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 180, S = 100, V = 100} },
					{ 2.0 / 3.0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 240, S = 100, V = 100} },
					{ 5.0 / 6.0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 300, S = 100, V = 100} },
					{ 1, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 360, S = 100, V = 100} }
				},
				IsColorSliderBackgroundAndThumbEnable = i == defaultSelectedGroupIndex ? colorSliderBackgroundAndThumbEnable : true
			};

			adjustmentConfig.Groups[i].ParameterConfigs.Add(hueConfiguration);

			// The saturation track runs S from 0 to 100 at hue 0 and full value, with a stop at 50
			// halfway along.
			SliderParameterConfig saturationConfiguration = new SliderParameterConfig()
			{
				ColorMode = SpectrumColorType.HSVA,
				AdjustmentParameter = LayerAdjustmentParameter.hueSaturationMode_masterSaturation + i * 3,
				Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_SATURATION_PARAMETER"),
				AdjustmentSliderAutomationName =
								LocalizationUtils.GetLocalizedString(
										"GEM_LAYER_ADJUSTMENT_SATURATION_AUTOMATION_NAME"),
				MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.hueSaturation,
                        LayerAdjustmentParameter.hueSaturationMode_masterSaturation + i * 3)),
				MaximumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.hueSaturation,
                        LayerAdjustmentParameter.hueSaturationMode_masterSaturation + i * 3)),
				TrackColors = new Dictionary<double, SpectrumColor>()
				{
					{ 0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 0, S = 0, V = 100} },
					{ 0.5, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 0, S = 50, V = 100} },
					{ 1, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 0, S = 100, V = 100} }
				},
				IsColorSliderBackgroundAndThumbEnable = i == defaultSelectedGroupIndex ? colorSliderBackgroundAndThumbEnable : true
			};

			adjustmentConfig.Groups[i].ParameterConfigs.Add(saturationConfiguration);

			// The lightness track runs V from 0 to 100 with saturation 0, a plain dark-to-light
			// ramp.
			SliderParameterConfig lightnessConfiguration = new SliderParameterConfig()
			{
				ColorMode = SpectrumColorType.HSVA,
				AdjustmentParameter = LayerAdjustmentParameter.hueSaturationMode_masterLightness + i * 3,
				Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_LIGHTNESS_PARAMETER"),
				AdjustmentSliderAutomationName =
								LocalizationUtils.GetLocalizedString(
										"GEM_LAYER_ADJUSTMENT_LIGHTNESS_AUTOMATION_NAME"),
				MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.hueSaturation,
                        LayerAdjustmentParameter.hueSaturationMode_masterLightness + i * 3)),
				MaximumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.hueSaturation,
                        LayerAdjustmentParameter.hueSaturationMode_masterLightness + i * 3)),
				TrackColors = new Dictionary<double, SpectrumColor>()
				{
					{ 0, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 0, S = 0, V = 0} },
					{ 0.5, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 0, S = 0, V = 50} },
					{ 1, new SpectrumColor { ColorType = SpectrumColorType.HSVA, A = 255, H = 0, S = 0, V = 100} }
				},
				IsColorSliderBackgroundAndThumbEnable = i == defaultSelectedGroupIndex ? colorSliderBackgroundAndThumbEnable : true
			};

			adjustmentConfig.Groups[i].ParameterConfigs.Add(lightnessConfiguration);
		}

		// Add a switch for option
		SwitchParameterConfig colorizeSwitchConfiguration = new SwitchParameterConfig()
		{
			Title = LocalizationUtils.GetLocalizedString(
									"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_COLORIZE"),
			AdjustmentSwitchAutomationName = LocalizationUtils.GetLocalizedString(
									"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_COLORIZE_AUTOMATION_NAME"),
			AdjustmentParameter = LayerAdjustmentParameter.hueSaturationMode_colorize_bool
		};

		// The colorize switch is an option switch outside the groups. Turning it on makes
		// AdjustmentParameterValueChanged jump to group 7.
		adjustmentConfig.OptionSwitches.Add(colorizeSwitchConfiguration);

		// Set various group names

		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.MASTER].GroupName = LocalizationUtils.GetLocalizedString(
			"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_MASTER");
		// Group names and colors are assigned through the enum, so they land on groups 0 to 6
		// only.
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.REDS].GroupName = LocalizationUtils.GetLocalizedString(
			"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_REDS");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.YELLOWS].GroupName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_YELLOWS");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.GREENS].GroupName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_GREENS");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.CYANS].GroupName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_CYANS");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.BLUES].GroupName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_BLUES");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.MAGENTAS].GroupName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_MAGENTAS");


		// Set the RadioButtons colors for each of the groups.
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.MASTER].AdjustmentColorAutomationName = LocalizationUtils.GetLocalizedString(
			"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_ALL_COLORS_AUTOMATION_NAME");
		// Automation names give screen readers a label for each group's color button.
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.REDS].AdjustmentColorAutomationName = LocalizationUtils.GetLocalizedString(
			"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_REDS_AUTOMATION_NAME");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.YELLOWS].AdjustmentColorAutomationName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_YELLOWS_AUTOMATION_NAME");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.GREENS].AdjustmentColorAutomationName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_GREENS_AUTOMATION_NAME");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.CYANS].AdjustmentColorAutomationName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_CYANS_AUTOMATION_NAME");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.BLUES].AdjustmentColorAutomationName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_BLUES_AUTOMATION_NAME");
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.MAGENTAS].AdjustmentColorAutomationName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_PURPLE_AUTOMATION_NAME");


		// The master group takes a gray brush from the ThemeManager in application resources. The
		// other groups use fixed opaque RGB brushes.
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.MASTER].RadioButtonColor = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.REDS].RadioButtonColor = new SolidColorBrush(Color.FromArgb(255, 255, 0, 0));
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.YELLOWS].RadioButtonColor = new SolidColorBrush(Color.FromArgb(255, 255, 255, 0));
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.GREENS].RadioButtonColor = new SolidColorBrush(Color.FromArgb(255, 0, 255, 0));
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.CYANS].RadioButtonColor = new SolidColorBrush(Color.FromArgb(255, 0, 255, 255));
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.BLUES].RadioButtonColor = new SolidColorBrush(Color.FromArgb(255, 0, 0, 255));
		adjustmentConfig.Groups[(int)HueSaturationAdjustmentGroup.MAGENTAS].RadioButtonColor = new SolidColorBrush(Color.FromArgb(255,255, 0, 255));

		// Title and grouping title are localized through their keys.
		adjustmentConfig.Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION");
		adjustmentConfig.GroupingTitle = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_MODE_HUE_SATURATION_GROUP_TITLE");

		return adjustmentConfig;
	}

	/// <summary>
	/// Builds three groups, shadows, midtones and highlights, each with cyan-red, magenta-green and
	/// yellow-blue sliders, plus a preserve-luminosity switch. Group i uses the shadows parameter
	/// plus i * 3, so highlights yellow-blue is colorBalance_shadows_yellowBlue + 6. Each track
	/// runs from one color through gray 127 to its opposite.
	/// </summary>
	private AdjustmentConfig AdjustmentConfigForColorBalance(bool colorSliderBackgroundAndThumbEnable, int defaultSelectedGroupIndex)
	{
		AdjustmentConfig adjustmentConfig = new AdjustmentConfig();

		// Three iterations, matching the three ColorBalanceAdjustmentGroup members.
		for (int i = 0; i < 3; i++)
		{
			adjustmentConfig.Groups.Add(new AdjustmentGroupConfig());

			SliderParameterConfig cyanRedConfiguration = new SliderParameterConfig()
			{
				AdjustmentParameter = LayerAdjustmentParameter.colorBalance_shadows_cyanRed + i * 3,
				Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_CYAN_RED_PARAMETER"),
				MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.colorBalance,
                        LayerAdjustmentParameter.colorBalance_shadows_cyanRed + i * 3)),
				MaximumValue = _bridgeContainer.LayersBridge(bridge =>  bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.colorBalance,
                        LayerAdjustmentParameter.colorBalance_shadows_cyanRed + i * 3)),
				TrackColors = new Dictionary<double, SpectrumColor>()
				{
					{ 0, new SpectrumColor { A = 255, R = 0, G = 255, B = 255 } },
					{ 0.5, new SpectrumColor { A = 255, R = 127, G = 127, B = 127 } },
					{ 1, new SpectrumColor { A = 255, R = 255, G = 0, B = 0 } }
				},
				IsColorSliderBackgroundAndThumbEnable = i == defaultSelectedGroupIndex ? colorSliderBackgroundAndThumbEnable : true
			};

			adjustmentConfig.Groups[i].ParameterConfigs.Add(cyanRedConfiguration);

			SliderParameterConfig magentaGreenConfiguration = new SliderParameterConfig()
			{
				AdjustmentParameter = LayerAdjustmentParameter.colorBalance_shadows_magentaGreen + i * 3,
				Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_MAGENTA_GREEN_PARAMETER"),
				MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.colorBalance,
                        LayerAdjustmentParameter.colorBalance_shadows_magentaGreen + i * 3)),
				MaximumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.colorBalance,
                        LayerAdjustmentParameter.colorBalance_shadows_magentaGreen + i * 3)),
				TrackColors = new Dictionary<double, SpectrumColor>()
				{
					{ 0, new SpectrumColor { A = 255, R = 255, G = 0, B = 255 } },
					{ 0.5, new SpectrumColor { A = 255, R = 127, G = 127, B = 127 } },
					{ 1, new SpectrumColor { A = 255, R = 0, G = 255, B = 0 } }
				},
				IsColorSliderBackgroundAndThumbEnable = i == defaultSelectedGroupIndex ? colorSliderBackgroundAndThumbEnable : true
			};

			adjustmentConfig.Groups[i].ParameterConfigs.Add(magentaGreenConfiguration);

			SliderParameterConfig yellowBlueConfiguration = new SliderParameterConfig()
			{
				AdjustmentParameter = LayerAdjustmentParameter.colorBalance_shadows_yellowBlue + i * 3,
				Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_YELLOW_BLUE_PARAMETER"),
				MinimumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMinimum(LayerAdjustmentMode.colorBalance,
                        LayerAdjustmentParameter.colorBalance_shadows_yellowBlue + i * 3)),
				MaximumValue = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentParameterMaximum(LayerAdjustmentMode.colorBalance,
                        LayerAdjustmentParameter.colorBalance_shadows_yellowBlue + i * 3)),
				TrackColors = new Dictionary<double, SpectrumColor>()
				{
					{ 0, new SpectrumColor { A = 255, R = 255, G = 255, B = 0 } },
					{ 0.5, new SpectrumColor { A = 255, R = 127, G = 127, B = 127 } },
					{ 1, new SpectrumColor { A = 255, R = 0, G = 0, B = 255 } }
				},
				IsColorSliderBackgroundAndThumbEnable = i == defaultSelectedGroupIndex ? colorSliderBackgroundAndThumbEnable : true
			};

			adjustmentConfig.Groups[i].ParameterConfigs.Add(yellowBlueConfiguration);
		}

		// Add a switch for option
		SwitchParameterConfig luminositySwitchConfiguration = new SwitchParameterConfig()
		{
			Title = LocalizationUtils.GetLocalizedString(
									"GEM_LAYER_ADJUSTMENT_PRESERVE_LUMINOSITY_PARAMETER"),
			AdjustmentParameter = LayerAdjustmentParameter.colorBalance_preserve_luminosity_bool
		};

		// Preserve luminosity is an option switch, shared by all three groups.
		adjustmentConfig.OptionSwitches.Add(luminositySwitchConfiguration);

		// Names are set through the enum, in loop order.
		adjustmentConfig.Groups[(int)ColorBalanceAdjustmentGroup.SHADOWS].GroupName = LocalizationUtils.GetLocalizedString(
			"GEM_LAYER_ADJUSTMENT_MODE_COLOR_BALANCE_GROUP_SHADOWS");
		adjustmentConfig.Groups[(int)ColorBalanceAdjustmentGroup.MIDTONES].GroupName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_COLOR_BALANCE_GROUP_MIDTONES");
		adjustmentConfig.Groups[(int)ColorBalanceAdjustmentGroup.HIGHLIGHTS].GroupName =
				LocalizationUtils.GetLocalizedString(
						"GEM_LAYER_ADJUSTMENT_MODE_COLOR_BALANCE_GROUP_HIGHLIGHTS");

		adjustmentConfig.Title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_MODE_COLOR_BALANCE");
		adjustmentConfig.GroupingTitle = LocalizationUtils.GetLocalizedString("GEM_LAYER_ADJUSTMENT_MODE_COLOR_BALANCE_GROUP_TITLE");

		return adjustmentConfig;
	}

	/// <summary>
	/// Any press on the control closes open dropdowns and moves focus to the blending options.
	/// </summary>
	private void LayerPropertiesViewContainerPointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
	{
		DismissLayerPropertiesPanelDropdowns();
		_layerPropertiesView.BlendingOptionsViewSource.Focus(FocusState.Programmatic);
	}

    /// <summary>
    /// Throttled to one handled change per 5 ms or more. A handled change sets the changed flag,
    /// then passes the value to the bridge only when it differs from the frame layer's current
    /// opacity. Haptics fire only for pen or touch input, meaning a non-zero pointerId, at exactly
    /// 0 or 1.0.
    /// </summary>
    private void BlendingOptionsOpacityValueChanged(uint pointerId, double opacity)
    {
		if( DateTimeOffset.Now.ToUnixTimeMilliseconds() - _opacityTimeDelay > _opacityLastChangeTime)
        {
			_opacityLastChangeTime = DateTimeOffset.Now.ToUnixTimeMilliseconds();

            _layerOpacityValueChanged = true;

			// Only update the layers panel view if we need to.
			var opacityUpdated = _bridgeContainer.LayersBridge(bridge => 
					opacity != MotionBridge.LayerForFrame(bridge.SelectedLayer).Opacity &&
					!bridge.ContinueLayerOpacityValueChange(bridge.LayerSelection, opacity, false));

			// Reached when the value differed and ContinueLayerOpacityValueChange returned false.
			// Both flags are cleared, so the completion handler skips both Complete and Cancel.
			// When the value equals the current opacity, Continue is not called at all and the
			// flags stay set.
			if (opacityUpdated)
			{
				_layerOpacityValueChanged = false;
				_isLayerOpacityChangeInProgresss = false;
			}

			// Haptic feedback
			if (_layerOpacityValueChanged && pointerId != 0)
			{
				// Feedback is chosen only at the two end stops. Values strictly between 0 and 1
				// give none, and nothing is sent.
				var feedback = HapticFeedback.None;

				if (opacity == 0)
				{
					feedback = ToolsBridge.GetFeedback(SetStatus.Minimum);
				}

				if (opacity == 1.0)
				{
					feedback = ToolsBridge.GetFeedback(SetStatus.Maximum);
				}

				if (feedback != HapticFeedback.None)
				{
					// The pen id is set before feedback so the haptic goes to the device that
					// moved the slider.
					_bridgeContainer.DocBridge(doc =>
					{
						doc.SetHapticPenId(pointerId);
						doc.ProvideHapticFeedback(feedback, 1);
					});
				}
			}
        }
    }

    /// <summary>
    /// Closes the gesture opened by the starting handler. It completes with layer analytics if a
    /// change was handled, cancels if none was, and does nothing if Begin failed or Continue
    /// rejected a value.
    /// </summary>
    private void BlendingOptionsOpacityValueChangeCompleted()
    {
        if (_isLayerOpacityChangeInProgresss)
        {
			if (_layerOpacityValueChanged)
			{
				var analyticsViewData = AnalyticsViewDataModelForLayerOperation();

				_bridgeContainer.LayersBridge(bridge =>
					bridge.CompleteLayerOpacityValueChange(bridge.LayerSelection,
						analyticsViewData, false));

				_layerOpacityValueChanged = false;
			}
			else
			{
				_bridgeContainer.LayersBridge(bridge => bridge.CancelLayerOpacityValueChange(
					bridge.LayerSelection, false));
			}

			_isLayerOpacityChangeInProgresss = false;
		}
    }

	/// <summary>
	/// Applies a blend mode to the whole selection, but only when the index differs from the
	/// LayerForFrame counterpart's current mode, so re-selecting the same mode records nothing. The
	/// hidden-layer toast is shown either way.
	/// </summary>
	private void BlendingOptionsSelectedBlendModeAtIndex(int SelectedIndex)
	{
		_bridgeContainer.LayersBridge(bridge =>
		{
			// Get the index of the frame
			var layer = MotionBridge.LayerForFrame(bridge.SelectedLayer);

			// Do we need to update the blend mode
			if (SelectedIndex != bridge.LayerBlendModeIndex(layer))
			{
				var analyticsViewData = AnalyticsViewDataModelForLayerOperation();

				bridge.SetBlendMode(bridge.LayerSelection,
					SelectedIndex, analyticsViewData);
			}

			// Toasting if the layer is already hidden and go ahead and opacity change
			if (bridge.IsLayerSelectionAncestorHidden(bridge.LayerSelection))
			{
				var toastItem = new ToastItem();
				toastItem.ToastText = "GEM_LAYER_HIDDEN_TOAST_MESSAGE_TEXT";
				ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
			}
		});
	}

	/// <summary>
	/// Records which frame-resolved layer the edit is for. SetLayerName checks it so a title typed
	/// for one layer is not applied to another that became selected meanwhile.
	/// </summary>
	private void LayerNameChangeBegan(PropertiesHeader header)
	{
		DismissLayerPropertiesPanelDropdowns();

		// Save off which ID we were on so that when we are comitting the name change,
		// we know that the layer hasn't changed.
		var layer = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer);
		_layerNameChangeBeganForID = MotionBridge.LayerForFrame(layer).Guid;
	}

	/// <summary>
	/// Called both when header editing ends and from Unloaded. With a valid session it renames only
	/// when the bridge allows the name and the current layer matches the one recorded at edit
	/// start; otherwise the header is reset to the layer's real name. When no edit began, the
	/// recorded id is null, so the title is simply reset.
	/// </summary>
	private void SetLayerName(PropertiesHeader header, string name)
    {
		_bridgeContainer.LayersBridge(bridge =>
		{
			if (bridge.IsSessionValid())
			{
				var layer = MotionBridge.LayerForFrame(bridge.SelectedLayer);
				var identifier = layer.Guid;

				if (bridge.CanSetName(identifier, name) && identifier.Equals(_layerNameChangeBeganForID))
				{
					var analyticsViewData = AnalyticsViewDataModelForLayerOperation();
					bridge.SetName(identifier, name, analyticsViewData);
				}
				else //Reset the title to the layer name
				{
					_layerPropertiesView.Header.Title = layer.Name;
				}
			}
		});
    }

	/// <summary>
	/// Commits the mask density gesture through the opacity Complete call on a selection wrapping
	/// the mask. It passes a default analytics model and does nothing if the selected layer has no
	/// mask.
	/// </summary>
	private void MaskDensityValueChangeCompleted()
    {
		_bridgeContainer.LayersBridge(bridge =>
		{
			var maskLayer = bridge.SelectedLayer.RasterMask;

			if (maskLayer != null)
			{
				var maskLayerSelection = new LayerSelection(maskLayer);
				bridge.CompleteLayerOpacityValueChange(maskLayerSelection.bridge(), new AnalyticsViewDataModel(), false);
			}
		});
    }

    /// <summary>
    /// Sends the density to the mask as an opacity. Haptics at 0 and 1.0 fire only when the bridge
    /// accepts the change.
    /// </summary>
    private void MaskDensityValueChanged(uint pointerId, double maskDensity)
    {
		_bridgeContainer.LayersBridge(bridge =>
		{
			var maskLayer = bridge.SelectedLayer.RasterMask;

			if (maskLayer != null)
			{
				var maskLayerSelection = new LayerSelection(maskLayer);

				if (bridge.ContinueLayerOpacityValueChange(maskLayerSelection.bridge(), maskDensity, false))
				{
					var feedback = HapticFeedback.None;

					if (maskDensity == 0)
					{
						feedback = ToolsBridge.GetFeedback(SetStatus.Minimum);
					}

					if (maskDensity == 1.0)
					{
						feedback = ToolsBridge.GetFeedback(SetStatus.Maximum);
					}

					if (feedback != HapticFeedback.None)
					{
						_bridgeContainer.DocBridge(doc =>
						{
							doc.SetHapticPenId(pointerId);
							doc.ProvideHapticFeedback(feedback, 1);
						});
					}
				}
			}
		});
    }

    /// <summary>
    /// Opens the mask density gesture. The Begin result is not checked here, unlike the layer
    /// opacity start.
    /// </summary>
    private void MaskDensityValueChangeStarting()
	{
		DismissLayerPropertiesPanelDropdowns();

		_bridgeContainer.LayersBridge(bridge =>
		{
			var maskLayer = bridge.SelectedLayer.RasterMask;

			if (maskLayer != null)
			{
				var maskLayerSelection = new LayerSelection(maskLayer);
				bridge.BeginLayerOpacityValueChange(maskLayerSelection.bridge(), false);
			}
		});
	}

	/// <summary>
	/// The text dropdowns are dismissed only when a text view source exists.
	/// </summary>
	private void DismissLayerPropertiesPanelDropdowns()
	{
		_layerPropertiesView.BlendingOptionsViewSource.DismissDropdownPopup();
		_layerPropertiesView.AdjustmentPropertiesViewSource.DismissDropdownPopup();

		if (_layerPropertiesView.TextPropertiesViewSource != null)
		{
			_layerPropertiesView.TextPropertiesViewSource.DismissFontFamilyDropdownPopup();
			_layerPropertiesView.TextPropertiesViewSource.DismissFontStyleDropdownPopup();
		}
	}

    /// <summary>
    /// Passes each slider or switch change to the bridge. When the colorize switch changes in
    /// hue/saturation mode, the view moves to group 0 when it is off and group 7 when it is on.
    /// Haptics follow the SetStatus the slider reports, for pen or touch only.
    /// </summary>
    private void AdjustmentParameterValueChanged(LayerAdjustmentParameter parameter, int value, SetStatus ss, uint pointerId)
    {
		_bridgeContainer.LayersBridge(bridge => bridge.ContinueAdjustmentParameterValueChange(
				bridge.LayerSelection, parameter, value));

		if (_currentAdjustmentMode == LayerAdjustmentMode.hueSaturation &&
				parameter == LayerAdjustmentParameter.hueSaturationMode_colorize_bool)
		{
			_layerPropertiesView.SetAdjustmentSelectedGroupIndex(value == 0 ? 0 : 7);
		}

		if (pointerId != 0)
		{
			HapticFeedback feedback = ToolsBridge.GetFeedback(ss);

			if (feedback != HapticFeedback.None)
			{
				_bridgeContainer.DocBridge(doc =>
				{
					doc.SetHapticPenId(pointerId);
					doc.ProvideHapticFeedback(feedback, 1);
				});
			}
		}
	}

	/// <summary>
	/// Horizontal manipulation on the scroll content is turned off while an adjustment slider is
	/// dragged. Complete and Cancel turn it back on.
	/// </summary>
	private void AdjustmentPropertiesValueChangeStarted(LayerAdjustmentParameter parameter)
	{
		(_layerPropertiesView.ScrollViewer.Content as UIElement).ManipulationMode &= ~ManipulationModes.TranslateX;

		_bridgeContainer.LayersBridge(bridge =>
				bridge.BeginAdjustmentParameterValueChange(bridge.LayerSelection, parameter));
	}

	private void AdjustmentPropertiesValueChangeCompleted(LayerAdjustmentParameter parameter)
	{
		(_layerPropertiesView.ScrollViewer.Content as UIElement).ManipulationMode |= ManipulationModes.TranslateX;

		_bridgeContainer.LayersBridge(bridge =>
				bridge.CompleteAdjustmentParameterValueChange(bridge.LayerSelection, parameter));
	}

	private void AdjustmentPropertiesValueChangeCanceled(LayerAdjustmentParameter parameter)
	{
		(_layerPropertiesView.ScrollViewer.Content as UIElement).ManipulationMode |= ManipulationModes.TranslateX;

		_bridgeContainer.LayersBridge(bridge =>
				bridge.CancelAdjustmentParameterValueChange(bridge.LayerSelection, parameter));
	}

	/// <summary>
	/// Pairs with OnUIElementPointerReleasedHandler. Both are attached only when a text view source
	/// exists.
	/// </summary>
	private void OnUIElementPointerPressedHandler()
	{
		//Disable ManipulationMode.TranslateX on the layer properties scroll view to prevent layer swiping.

		(_layerPropertiesView.ScrollViewer.Content as UIElement).ManipulationMode &= ~ManipulationModes.TranslateX;
	}

	private void OnUIElementPointerReleasedHandler()
	{
		//Re-enable ManipulationMode.TranslateX on the layer properties scroll view.

		(_layerPropertiesView.ScrollViewer.Content as UIElement).ManipulationMode |= ManipulationModes.TranslateX;
	}

	/// <summary>
	/// Every motion slider follows the same pattern: BeginMotionBrushPropertyChange on press,
	/// debounced ContinueMotionBrushPropertyChange while dragging, then
	/// EndMotionBrushPropertyChange with the property and motion analytics on release, followed by
	/// restarting the animation so the result is visible.
	/// </summary>
	private void SpriteNumberSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	/// <summary>
	/// The argument is ignored. The debounced SpritesSliderValueUpdated reads the slider's current
	/// value when it fires.
	/// </summary>
	private void SpriteNumberSliderValueChanged(uint spriteNumber)
	{
		_spritesSliderValueUpdatedDispatcher.Debounce();
	}

	/// <summary>
	/// End is called directly, not through the debouncer, so a Continue still pending in the
	/// debouncer may fire after End.
	/// </summary>
	private void SpriteNumberSliderValueChangeComplete(uint spriteNumber)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.numberOfSprites, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	private void ScatterSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	private void ScatterSliderValueChanged(double value)
	{
		_scatterSliderValueUpdatedDispatcher.Debounce();
	}

	/// <summary>
	/// Same End-then-restart sequence for scatter.
	/// </summary>
	private void ScatterSliderValueChangeComplete(double value)
	{
		_bridgeContainer.MotionBridge(bridge =>
		bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.scatter, AnalyticsViewDataModelForMotionOperation()));
		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	private void VelocitySliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	private void VelocitySliderValueChanged(double value)
	{
		_velocitySliderValueUpdatedDispatcher.Debounce();
	}

	private void VelocitySliderValueChangeComplete(double value)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.velocity, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	/// <summary>
	/// Toggles and dropdowns skip the Begin and End pair. Each change is applied at once for the
	/// selected layer's Guid with motion analytics, then the animation restarts.
	/// </summary>
	private void AlignToPathChanged(double value)
	{
		var analyticsViewData = AnalyticsViewDataModelForMotionOperation();
		var identifier = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);
		_bridgeContainer.MotionBridge(bridge =>
		{
			bridge.SetAlignToPath(value, identifier, analyticsViewData);
			bridge.RestartCurrentAnimation();
		});
	}

	private void PerlinNoiseSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	private void PerlinNoiseSliderValueChanged(double value)
	{
		// The perlin noise slider feeds the debouncer named randomize, whose callback sends
		// MotionBrushProperty.perlinNoise.
		_randomizeSliderValueUpdatedDispatcher.Debounce();
	}

	private void PerlinNoiseSliderValueChangeComplete(double value)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.perlinNoise, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	private void OscillationSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}
	private void OscillationSliderValueChanged(double value)
	{
		_oscillationSliderValueUpdatedDispatcher.Debounce();
	}

	private void OscillationSliderValueChangeComplete(double value)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.oscillation, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	/// <summary>
	/// Applied at once, like the other toggles.
	/// </summary>
	private void RippleEnabledChanged(bool value)
	{
		var analyticsViewData = AnalyticsViewDataModelForMotionOperation();
		var identifier = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);
		_bridgeContainer.MotionBridge(bridge =>
		{
			bridge.SetRippleEnabled(value, identifier, analyticsViewData);
			bridge.RestartCurrentAnimation();
		});
	}

	private void RipplingSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	private void RipplingSliderValueChanged(double value)
	{
		_ripplingSliderValueUpdatedDispatcher.Debounce();
	}

	private void RipplingSliderValueChangeComplete(double value)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.rippling, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	private void RippleCountSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	private void RippleCountSliderValueChanged(uint value)
	{
		_rippleCountSliderValueUpdatedDispatcher.Debounce();
	}

	private void RippleCountSliderValueChangeComplete(uint value)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.rippleCount, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	private void EaseInOutChanged(bool value)
	{
		var analyticsViewData = AnalyticsViewDataModelForMotionOperation();
		var identifier = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);
		_bridgeContainer.MotionBridge(bridge =>
		{
			bridge.SetEaseInOutEnabled(value, identifier, analyticsViewData);
			bridge.RestartCurrentAnimation();
		});
	}

	/// <summary>
	/// Dropdown index 0 maps to vns. Every other index maps to uniform.
	/// </summary>
	private void SpeedOptionsValueChanged(int value)
	{
		var analyticsViewData = AnalyticsViewDataModelForMotionOperation();
		var identifier = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);

		var speedOption = MotionSpeedOption.uniform;
		if (value == 0)
		{
			speedOption = MotionSpeedOption.vns;
		}
		_bridgeContainer.MotionBridge(bridge =>
		{
			bridge.SetSpeedOption(speedOption, identifier, analyticsViewData);
			bridge.RestartCurrentAnimation();
		});
	}

	private void RotateChanged(bool value)
	{
		var analyticsViewData = AnalyticsViewDataModelForMotionOperation();
		var identifier = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);
		_bridgeContainer.MotionBridge(bridge =>
		{
			bridge.SetRotateEnabled(value, identifier, analyticsViewData);
			bridge.RestartCurrentAnimation();
		});
	}

	/// <summary>
	/// Dropdown index 1 maps to sway. Every other index maps to spin.
	/// </summary>
	private void RotateOptionsValueChanged(int value)
	{
		var analyticsViewData = AnalyticsViewDataModelForMotionOperation();
		var identifier = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);

		var rotateOption = MotionRotateOption.spin;
		if (value == 1)
		{
			rotateOption = MotionRotateOption.sway;
		}
		_bridgeContainer.MotionBridge(bridge =>
		{
			bridge.SetRotateOption(rotateOption, identifier, analyticsViewData);
			bridge.RestartCurrentAnimation();
		});
	}

	private void CounterclockwiseChanged(bool value)
	{
		var analyticsViewData = AnalyticsViewDataModelForMotionOperation();
		var identifier = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);
		_bridgeContainer.MotionBridge(bridge =>
		{
			bridge.SetCounterclockwiseEnabled(value, identifier, analyticsViewData);
			bridge.RestartCurrentAnimation();
		});
	}

	private void SwayAngleSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	private void SwayAngleSliderValueChanged(double value)
	{
		_swayAngleSliderValueUpdatedDispatcher.Debounce();
	}

	private void SwayAngleSliderValueChangeComplete(double value)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.oscillation, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	private void OscillationCountSliderValueChangeBegan()
	{
		_bridgeContainer.MotionBridge(bridge => bridge.BeginMotionBrushPropertyChange());
	}

	private void OscillationCountSliderValueChanged(uint value)
	{
		// Debounced in the same way as the other count slider, rippleCount.
		_oscillationCountSliderValueUpdatedDispatcher.Debounce();
	}

	private void OscillationCountSliderValueChangeComplete(uint value)
	{
		_bridgeContainer.MotionBridge(bridge => bridge.EndMotionBrushPropertyChange(
				MotionBrushProperty.oscillationCount, AnalyticsViewDataModelForMotionOperation()));

		_bridgeContainer.MotionBridge(bridge => bridge.RestartCurrentAnimation());
	}

	/// <summary>
	/// Haptic feedback for motion sliders. The pointer id comes from the motion effects view; 0
	/// means no pen or touch device and nothing is sent. The status returned by
	/// ContinueMotionBrushPropertyChange decides the feedback.
	/// </summary>
	private void SendHapticFeedback(SetStatus status)
	{
		var pointerId = _layerPropertiesView.MotionEffectsViewSource.GetPointerId();
		if (pointerId != 0)
		{
			var feedback = ToolsBridge.GetFeedback(status);
			if (feedback != HapticFeedback.None)
			{
				_bridgeContainer.DocBridge(bridge =>
				{
					bridge.SetHapticPenId(pointerId);
					bridge.ProvideHapticFeedback(feedback, 1);
				});
			}
		}
	}

	/// <summary>
	/// Debounced callback. It reads the current sprite count from the view, sends it to the bridge
	/// and passes the returned status to SendHapticFeedback.
	/// </summary>
	private void SpritesSliderValueUpdated()
	{
		var number = _layerPropertiesView.MotionEffectsViewSource.SpriteNumberValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.numberOfSprites, number));
		SendHapticFeedback(status);
	}

	private void ScatterSliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.ScatterValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.scatter, value));
		SendHapticFeedback(status);
	}

	private void VelocitySliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.VelocityValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.velocity, value));
		SendHapticFeedback(status);
	}

	private void RandomizeSliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.PerlinNoiseValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.perlinNoise, value));
		SendHapticFeedback(status);
	}

	private void OscillationSliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.OscillationValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.oscillation, value));
		SendHapticFeedback(status);
	}

	private void RipplingSliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.RipplingValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.rippling, value));
		SendHapticFeedback(status);
	}

	private void OscillationCountSliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.OscillationCountValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.oscillationCount, value));
		SendHapticFeedback(status);
	}

	private void SwayAngleSliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.OscillationValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.oscillation, value));
		SendHapticFeedback(status);
	}

	/// <summary>
	/// Same read, Continue and haptic sequence for the ripple count.
	/// </summary>
	private void RippleCountSliderValueUpdated()
	{
		var value = _layerPropertiesView.MotionEffectsViewSource.RippleCountValue;
		var status = _bridgeContainer.MotionBridge(bridge => bridge.ContinueMotionBrushPropertyChange(
				MotionBrushProperty.rippleCount, value));
		SendHapticFeedback(status);
	}

	/// <summary>
	/// Fills every motion effect control from the bridge for the selected layer. It returns early
	/// when there is no motion brush. All fifteen values are read in one bridge call, and the speed
	/// and rotate options are cast to int to match the dropdown indices. The view call takes them
	/// in its own order, with speedOption third.
	/// </summary>
	private void SetMotionEffectsValues()
	{
		if (_bridgeContainer.MotionBridge(bridge => !bridge.HasMotionBrush()))
		{
			return;
		}

		var selectedLayer = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);
		var (spriteNumber, scatter, velocity, alignToPath, perlinNoise, oscillation, oscillationCount, rippleEnabled, rippling, rippleCount, easeInOutEnabled, speedOption, rotateEnabled, rotateOption, counterclockwiseEnabled) = _bridgeContainer.MotionBridge(bridge =>
		(
			bridge.SpriteNumber(selectedLayer),
			bridge.Scatter(selectedLayer),
			bridge.Velocity(selectedLayer),
			bridge.AlignToPath(selectedLayer),
			bridge.PerlinNoise(selectedLayer),
			bridge.Oscillation(selectedLayer),
			bridge.OscillationCount(selectedLayer),
			bridge.RippleEnabled(selectedLayer),
			bridge.Rippling(selectedLayer),
			bridge.RippleCount(selectedLayer),
			bridge.EaseInOutEnabled(selectedLayer),
			(int)bridge.SpeedOption(selectedLayer),
			bridge.RotateEnabled(selectedLayer),
			(int)bridge.RotateOption(selectedLayer),
			bridge.CounterclockwiseEnabled(selectedLayer)
		));

		_layerPropertiesView.SetMotionEffectsValues(spriteNumber, scatter, speedOption, easeInOutEnabled, velocity,
				alignToPath, perlinNoise, oscillation, oscillationCount, rippleEnabled, rippling, rippleCount,
				rotateEnabled, rotateOption, counterclockwiseEnabled);
	}

	/// <summary>
	/// Each layer operation gets a new analytics model: a click in the Properties subcategory of
	/// the layer operations workflow, from the panel.
	/// </summary>
	private AnalyticsViewDataModel AnalyticsViewDataModelForLayerOperation()
	{
		return new AnalyticsViewDataModel(AnalyticsEventType.Click,
			AnalyticsSubcategoryType.Properties,
			AnalyticsWorkflowType.LayerOperations)
		{ UIViewType = AnalyticsUIViewType.Panel };
	}

	/// <summary>
	/// Motion operations get their own fresh model, tagged with the motion settings subcategory and
	/// the animate workflow.
	/// </summary>
	private AnalyticsViewDataModel AnalyticsViewDataModelForMotionOperation()
	{
		return new AnalyticsViewDataModel(AnalyticsEventType.Click,
			AnalyticsSubcategoryType.MotionSettings,
			AnalyticsWorkflowType.Animate)
		{ UIViewType = AnalyticsUIViewType.Panel };
	}
}
